/*
 * Lets a form report which actions it allows and carry them out; five of the Allow flags match a
 * same-named action method.
 */
namespace Dranovio.Common
{
    public interface IDranovioForm
    {
        bool AllowDownload { get; }
        bool AllowOpen { get; }	
        bool AllowSave { get; }
        bool AllowPrintGrid { get; }
        bool AllowPrintTags { get; }
        bool AllowExcelExport { get; }
        bool AllowChangeLayout { get; }

        void Save();
        void PrintGrid();
        void PrintTags();
        void ExcelExport();
        void ChangeLayout();
    }
}
