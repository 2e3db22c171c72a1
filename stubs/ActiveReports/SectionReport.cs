// Stand-in of the GrapeCity ActiveReports SectionReport (plain, not the product): page settings, fields, report events; Run() lays out the pages (see Engine.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace GrapeCity.ActiveReports
{
	public class Margins
	{
		public float Top { get; set; } = 1F;
		public float Bottom { get; set; } = 1F;
		public float Left { get; set; } = 1F;
		public float Right { get; set; } = 1F;
	}

	public class PageSettings
	{
		public Margins Margins { get; } = new Margins();
		public PageOrientation Orientation { get; set; } = PageOrientation.Default;
		public System.Drawing.Printing.PaperKind PaperKind { get; set; } = System.Drawing.Printing.PaperKind.A4;
		public float PaperWidth { get; set; } = 8.267716F;
		public float PaperHeight { get; set; } = 11.69291F;
		public bool DefaultPaperSize { get; set; }
	}

	public class SectionReport : Component, ISupportInitialize
	{
		public delegate void FetchEventHandler(object sender, FetchEventArgs eArgs);

		public class FetchEventArgs : EventArgs
		{
			public FetchEventArgs(bool eof) { EOF = eof; }
			public bool EOF { get; set; }
		}

		public SectionDocument Document { get; } = new SectionDocument();
		public FieldCollection Fields { get; } = new FieldCollection();
		public PageSettings PageSettings { get; } = new PageSettings();
		public float PrintWidth { get; set; } = 6.5F;
		public SectionCollection Sections { get; } = new SectionCollection();
		public DDCssLib.StyleSheet StyleSheet { get; } = new DDCssLib.StyleSheet();
		public bool MasterReport { get; set; }

		public event FetchEventHandler FetchData;
		public event EventHandler ReportStart;
		public event EventHandler DataInitialize;
		public event EventHandler ReportEnd;

		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }

		public void Run() { Run(true); }

		/// <summary>Runs the report on the calling thread and fills Document.Pages.</summary>
		public void Run(bool syncDocument)
		{
			ReportStart?.Invoke(this, EventArgs.Empty);
			DataInitialize?.Invoke(this, EventArgs.Empty);
			var records = new List<Dictionary<string, object>>();
			if (FetchData == null)
				records.Add(new Dictionary<string, object>());
			else
				while (true)
				{
					var e = new FetchEventArgs(true);
					FetchData(this, e);
					if (e.EOF) break;
					records.Add(Fields.ToDictionary(f => f.Name, f => f.Value));
				}
			List<Page> pages = new Engine(this, records).Layout();
			Document.Pages.Clear();
			Document.Pages.AddRange(pages.ToArray());
			ReportEnd?.Invoke(this, EventArgs.Empty);
		}
	}
}

namespace GrapeCity.ActiveReports.Data
{
	public class Field
	{
		public Field(string name) { Name = name; }
		public string Name { get; }
		public object Value { get; set; }
	}

	public class FieldCollection : IEnumerable<Field>
	{
		readonly List<Field> list = new List<Field>();
		public Field Add(string name)
		{
			Field field = this[name];
			if (field == null) list.Add(field = new Field(name));
			return field;
		}
		public int Count => list.Count;
		public Field this[int index] => list[index];
		public Field this[string name] => list.FirstOrDefault(f => f.Name == name);
		public IEnumerator<Field> GetEnumerator() => list.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
	}
}
