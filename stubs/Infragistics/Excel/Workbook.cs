// Replacement of Infragistics Documents Excel (not served by any registry): a workbook facade over NPOI HSSF that saves real .xls files.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Infragistics.Documents.Excel
{
	public class Workbook
	{
		internal readonly HSSFWorkbook Book = new HSSFWorkbook();
		public Workbook() { Worksheets = new WorksheetCollection(this); WindowOptions = new WindowOptions(this); }
		public WorksheetCollection Worksheets { get; }
		public WindowOptions WindowOptions { get; }

		/// <summary>Writes the workbook as an Excel 97-2003 (.xls) file.</summary>
		public void Save(string fileName)
		{
			if (Worksheets.Items.Count == 0) Worksheets.Add("Sheet1");
			using (var stream = File.Create(fileName)) Book.Write(stream);
		}
	}

	public class WorksheetCollection
	{
		readonly Workbook book;
		internal readonly List<Worksheet> Items = new List<Worksheet>();
		internal WorksheetCollection(Workbook book) { this.book = book; }

		public Worksheet Add(string name)
		{
			var w = new Worksheet(book.Book.CreateSheet(name));
			Items.Add(w);
			return w;
		}
		public Worksheet this[string name] => Items.FirstOrDefault(w => string.Equals(w.Name, name, System.StringComparison.OrdinalIgnoreCase));
		public Worksheet this[int index] => Items[index];
		public int Count => Items.Count;
	}

	public class Worksheet
	{
		internal readonly ISheet Sheet;
		internal Worksheet(ISheet sheet) { Sheet = sheet; }
		public string Name => Sheet.SheetName;
	}

	public class WindowOptions
	{
		readonly Workbook book;
		Worksheet selected;
		internal WindowOptions(Workbook book) { this.book = book; }

		public Worksheet SelectedWorksheet
		{
			get => selected;
			set
			{
				selected = value;
				int i = book.Worksheets.Items.IndexOf(value);
				if (i >= 0) { book.Book.SetActiveSheet(i); book.Book.SetSelectedTab(i); }
			}
		}
	}
}
