/*
 * Contract for an ActiveReports section report: a Run method, the resulting SectionDocument, and
 * getters for its page header, detail and page footer sections.
 */
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.SectionReportModel;

namespace ValraLin.Print.Reports
{
    public interface IReport
    {
        void Run();
        SectionDocument Document { get;}
        PageHeader GetHeader();
        Detail GetDetail();
        PageFooter GetFooter();
    }
}
