// Stand-in of the GrapeCity ActiveReports section-report model (plain, not the product): sections and controls, positions in inches.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using GrapeCity.ActiveReports.Document.Section;

namespace GrapeCity.ActiveReports.SectionReportModel
{
	/// <summary>
	/// This stub has five summary functions; the ActiveReports enum also has variance and
	/// standard-deviation kinds.
	/// </summary>
	public enum SummaryFunc { Sum, Avg, Count, Min, Max }
	public enum SummaryType { None, GrandTotal, PageTotal, SubTotal, PageCount }
	public enum SummaryRunning { None, Group, All }
	public enum NewPage { None, Before, After, BeforeAfter }
	public enum SizeModes { Clip, Stretch, Zoom }
	public enum PictureAlignment { TopLeft, TopRight, Center, BottomLeft, BottomRight }

	public abstract class ARControl : ISupportInitialize
	{
		public string Name { get; set; }
		public virtual float Left { get; set; }
		public virtual float Top { get; set; }
		public virtual float Width { get; set; }
		public virtual float Height { get; set; }
		public bool Visible { get; set; } = true;
		public PointF Location { get => new PointF(Left, Top); set { Left = value.X; Top = value.Y; } }
		public SizeF Size { get => new SizeF(Width, Height); set { Width = value.Width; Height = value.Height; } }
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }

		// Text-control state (TextBox, Label, ReportInfo expose it).
		internal string text, style;
		internal Font font;
		internal Color foreColor = Color.Empty, backColor = Color.Empty;
		internal TextAlignment? alignment;
		internal WrapMode wrapMode = WrapMode.WordWrap;
		internal bool canGrow = true;

		object[] design;
		internal virtual void Save() { design = new object[] { Left, Top, Width, Height, Visible, text }; }
		internal virtual void Restore()
		{
			if (design == null) return;
			Left = (float)design[0]; Top = (float)design[1]; Width = (float)design[2]; Height = (float)design[3];
			Visible = (bool)design[4]; text = (string)design[5];
		}
		internal float DesignBottom => design == null ? Top + Height : (float)design[1] + (float)design[3];
	}

	public class TextBox : ARControl
	{
		public string DataField { get; set; }
		public string Text { get => text; set => text = value; }
		public string Style { get => style; set => style = value; }
		public Font Font { get => font; set => font = value; }
		public Color ForeColor { get => foreColor; set => foreColor = value; }
		public Color BackColor { get => backColor; set => backColor = value; }
		public TextAlignment Alignment { get => alignment ?? TextAlignment.Left; set => alignment = value; }
		public WrapMode WrapMode { get => wrapMode; set => wrapMode = value; }
		public bool CanGrow { get => canGrow; set => canGrow = value; }
		public string OutputFormat { get; set; }
		public SummaryFunc SummaryFunc { get; set; }
		public SummaryType SummaryType { get; set; }
		public SummaryRunning SummaryRunning { get; set; }
		public string SummaryGroup { get; set; }
	}

	public class Label : ARControl
	{
		public Label() { canGrow = false; }
		public string Text { get => text; set => text = value; }
		public string Style { get => style; set => style = value; }
		public Font Font { get => font; set => font = value; }
		public string HyperLink { get; set; }
	}

	public class ReportInfo : ARControl
	{
		public string FormatString { get; set; }
		public bool CanGrow { get => canGrow; set => canGrow = value; }
		public string Style { get => style; set => style = value; }
		public Font Font { get => font; set => font = value; }
	}

	public class Line : ARControl
	{
		public float X1 { get; set; }
		public float Y1 { get; set; }
		public float X2 { get; set; }
		public float Y2 { get; set; }
		public float LineWeight { get; set; } = 1F;
		public Color LineColor { get; set; } = Color.Black;
		public bool AnchorBottom { get; set; }
		float[] xy;
		internal override void Save() { base.Save(); xy = new[] { X1, Y1, X2, Y2 }; }
		internal override void Restore() { base.Restore(); if (xy != null) { X1 = xy[0]; Y1 = xy[1]; X2 = xy[2]; Y2 = xy[3]; } }
	}

	public class CrossSectionLine : ARControl
	{
		public float Bottom { get; set; }
		public float LineWeight { get; set; } = 1F;
		public Color LineColor { get; set; } = Color.Black;
	}

	public class Picture : ARControl
	{
		public Image Image { get; set; }
		public Stream ImageData
		{
			set
			{
				if (value == null) { Image = null; return; }
				var copy = new MemoryStream();
				value.CopyTo(copy);
				copy.Position = 0;
				Image = Image.FromStream(copy);
			}
		}
		public SizeModes SizeMode { get; set; }
		public PictureAlignment PictureAlignment { get; set; }
		public string HyperLink { get; set; }
	}

	public class ControlCollection : IEnumerable<ARControl>
	{
		readonly List<ARControl> list = new List<ARControl>();
		public void Add(ARControl control) { list.Add(control); }
		public void AddRange(ARControl[] controls) { list.AddRange(controls); }
		public int Count => list.Count;
		public ARControl this[int index] => list[index];
		public ARControl this[string name] => list.FirstOrDefault(c => c.Name == name);
		public IEnumerator<ARControl> GetEnumerator() => list.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
	}

	public abstract class Section
	{
		public string Name { get; set; }
		public float Height { get; set; } = 0.25F;
		public bool CanGrow { get; set; } = true;
		public ControlCollection Controls { get; } = new ControlCollection();
		public event EventHandler Format;
		public event EventHandler BeforePrint;
		public event EventHandler AfterPrint;
		internal void OnFormat() => Format?.Invoke(this, EventArgs.Empty);
		internal void OnBeforePrint() => BeforePrint?.Invoke(this, EventArgs.Empty);
		internal void OnAfterPrint() => AfterPrint?.Invoke(this, EventArgs.Empty);
	}

	public class PageHeader : Section { }
	public class PageFooter : Section { }
	public class ReportHeader : Section { }
	public class ReportFooter : Section { }
	public class Detail : Section
	{
		public bool KeepTogether { get; set; }
		public float ColumnSpacing { get; set; }
	}
	public class GroupHeader : Section { public string DataField { get; set; } }
	public class GroupFooter : Section { public NewPage NewPage { get; set; } }

	public class SectionCollection : IEnumerable<Section>
	{
		readonly List<Section> list = new List<Section>();
		public void Add(Section section) { list.Add(section); }
		public int Count => list.Count;
		public Section this[int index] => list[index];
		public IEnumerator<Section> GetEnumerator() => list.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
	}
}
