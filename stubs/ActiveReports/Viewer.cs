// Stand-in of the GrapeCity ActiveReports WinForms viewer (plain, not the product): a toolbar with the stock item names and a continuous page view that prints.
using System;
using System.Drawing;
using System.Windows.Forms;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;

namespace GrapeCity.Viewer.Common.Model
{
	public enum ViewType { SinglePage, Continuous, MultiPage }
}

namespace GrapeCity.ActiveReports.Viewer.Win
{
	public class ViewerToolbar
	{
		internal ViewerToolbar(ToolStrip strip) { ToolStrip = strip; }
		public ToolStrip ToolStrip { get; }
	}

	public class SidebarPanel
	{
		public ContextMenu ContextMenu { get; set; }
		public int Width { get; set; } = 200;
		public double Zoom { get; set; } = 0.1;
		public bool Expanded { get; set; }
		public string Text { get; set; }
	}

	public class ViewerSidebar
	{
		public int Width { get; set; } = 200;
		/// <summary>
		/// Nothing in Viewer reads the sidebar or its panels, so their settings only sit in memory,
		/// unlike the ActiveReports viewer, whose sidebar shows thumbnails, a table of contents,
		/// search and parameters.
		/// </summary>
		public SidebarPanel ParametersPanel { get; } = new SidebarPanel();
		public SidebarPanel SearchPanel { get; } = new SidebarPanel();
		public SidebarPanel ThumbnailsPanel { get; } = new SidebarPanel();
		public SidebarPanel TocPanel { get; } = new SidebarPanel();
	}

	public class ViewerReportView
	{
		readonly Viewer owner;
		internal ViewerReportView(Viewer owner) { this.owner = owner; }
		GrapeCity.Viewer.Common.Model.ViewType viewType = GrapeCity.Viewer.Common.Model.ViewType.Continuous;
		public GrapeCity.Viewer.Common.Model.ViewType ViewType { get => viewType; set { viewType = value; owner.Relayout(); } }
	}

	/// <summary>Shows Document.Pages one under the other (or the current page alone in SinglePage view); tsbPrint prints them.</summary>
	public class Viewer : UserControl
	{
		class PagePanel : Panel
		{
			public PagePanel() { DoubleBuffered = true; ResizeRedraw = true; AutoScroll = true; BackColor = Color.FromArgb(220, 220, 220); }
		}

		const int Gap = 12;
		readonly ToolStrip strip = new ToolStrip { Name = "toolStrip", GripStyle = ToolStripGripStyle.Hidden };
		readonly PagePanel panel = new PagePanel { Dock = DockStyle.Fill };
		readonly ToolStripLabel pageLabel = new ToolStripLabel { Name = "tsPage" };
		SectionDocument document = new SectionDocument();
		float zoom = 1F;
		int currentPage;

		public Viewer()
		{
			strip.Items.AddRange(new ToolStripItem[]
			{
				new ToolStripButton("Sidebar") { Name = "tsbToogleSidebar" }, new ToolStripSeparator { Name = "tsSep1" },
				new ToolStripButton("Print") { Name = "tsbPrint" },
				new ToolStripButton("Back") { Name = "tsbHistoryBack" }, new ToolStripButton("Forward") { Name = "tsbHistoryForward" },
				new ToolStripSeparator { Name = "tsSep9" }, new ToolStripButton("Refresh") { Name = "tsbRefresh" }, new ToolStripSeparator { Name = "tsSep6" },
				new ToolStripButton("Zoom Out") { Name = "tsbZoomOut" }, new ToolStripButton("Zoom In") { Name = "tsbZoomIn" },
				new ToolStripButton("Previous") { Name = "tsbPrevPage" }, pageLabel, new ToolStripButton("Next") { Name = "tsbNextPage" },
			});
			strip.ItemClicked += Strip_ItemClicked;
			panel.Paint += Panel_Paint;
			Controls.Add(panel);
			Controls.Add(strip);
			Toolbar = new ViewerToolbar(strip);
			ReportViewer = new ViewerReportView(this);
		}

		public ViewerToolbar Toolbar { get; }
		public ViewerSidebar Sidebar { get; } = new ViewerSidebar();
		public ViewerReportView ReportViewer { get; }
		public int PreviewPages { get; set; }
		public SectionDocument Document { get => document; set { document = value ?? new SectionDocument(); currentPage = 0; Relayout(); } }
		public int CurrentPage
		{
			get => currentPage;
			set
			{
				currentPage = Math.Max(0, Math.Min(value, document.Pages.Count - 1));
				if (ReportViewer != null && ReportViewer.ViewType != GrapeCity.Viewer.Common.Model.ViewType.SinglePage && document.Pages.Count > 0)
					panel.AutoScrollPosition = new Point(0, PageTop(currentPage));
				Relayout();
			}
		}

		float PixelsPerInch => DeviceDpi() * zoom;
		float DeviceDpi() { using (Graphics g = CreateGraphics()) return g.DpiX; }
		/// <summary>
		/// Only SinglePage is tested, so MultiPage is laid out and painted the same as Continuous
		/// here, unlike the ActiveReports viewer, which shows several pages side by side in that
		/// mode.
		/// </summary>
		bool Single => ReportViewer.ViewType == GrapeCity.Viewer.Common.Model.ViewType.SinglePage;

		int PageTop(int index)
		{
			int top = Gap;
			for (int i = 0; i < index; i++) top += (int)(document.Pages[i].Height * PixelsPerInch) + Gap;
			return top;
		}

		internal void Relayout()
		{
			float ppi = PixelsPerInch;
			int w = 0, h = Gap;
			for (int i = 0; i < document.Pages.Count; i++)
			{
				if (Single && i != currentPage) continue;
				w = Math.Max(w, (int)(document.Pages[i].Width * ppi));
				h += (int)(document.Pages[i].Height * ppi) + Gap;
			}
			panel.AutoScrollMinSize = new Size(w + 2 * Gap, h);
			pageLabel.Text = document.Pages.Count == 0 ? "" : (currentPage + 1) + " / " + document.Pages.Count;
			panel.Invalidate();
		}

		void Panel_Paint(object sender, PaintEventArgs e)
		{
			float ppi = PixelsPerInch;
			int top = Gap + panel.AutoScrollPosition.Y;
			for (int i = 0; i < document.Pages.Count; i++)
			{
				if (Single && i != currentPage) continue;
				Page page = document.Pages[i];
				int w = (int)(page.Width * ppi), h = (int)(page.Height * ppi);
				int left = Math.Max(Gap, (panel.ClientSize.Width - w) / 2) + panel.AutoScrollPosition.X;
				var rect = new Rectangle(left, top, w, h);
				if (rect.IntersectsWith(e.ClipRectangle))
				{
					e.Graphics.FillRectangle(Brushes.White, rect);
					page.Draw(e.Graphics, rect);
					e.Graphics.DrawRectangle(Pens.Gray, rect);
				}
				top += h + Gap;
			}
		}

		void Strip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			// The Sidebar, Back, Forward and Refresh buttons match no case and do nothing in this
			// stub, unlike the ActiveReports viewer, where they toggle the sidebar, move through
			// the navigation history and refresh the view.
			switch (e.ClickedItem.Name)
			{
				case "tsbPrint": document.Print(true, false, true); break;
				case "tsbZoomIn": zoom = Math.Min(zoom * 1.25F, 4F); Relayout(); break;
				case "tsbZoomOut": zoom = Math.Max(zoom / 1.25F, 0.25F); Relayout(); break;
				case "tsbPrevPage": CurrentPage = currentPage - 1; break;
				case "tsbNextPage": CurrentPage = currentPage + 1; break;
			}
		}
	}
}
