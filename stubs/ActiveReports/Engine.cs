// Stand-in of the GrapeCity ActiveReports run-time (plain, not the product): binds records to sections, computes summaries, grows boxes and lays out pages.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace GrapeCity.ActiveReports
{
	internal class Engine
	{
		readonly SectionReport report;
		readonly List<Dictionary<string, object>> records;
		readonly List<GroupHeader> headers;
		readonly List<GroupFooter> footers;
		readonly Section reportHeader, pageHeader, detail, pageFooter, reportFooter;
		readonly Dictionary<Section, float> designHeight = new Dictionary<Section, float>();
		readonly int[] breakLevel;
		readonly Dictionary<string, string> normal;
		readonly Graphics measure;
		const float Dpi = 100F;

		readonly List<Page> pages = new List<Page>();
		Page page;
		float y, limit, width, height, headerTop;
		int pageStart, lastDetail = -1, current;
		bool content;

		internal Engine(SectionReport report, List<Dictionary<string, object>> records)
		{
			this.report = report;
			this.records = records;
			var sections = report.Sections.ToList();
			reportHeader = sections.OfType<ReportHeader>().FirstOrDefault();
			pageHeader = sections.OfType<PageHeader>().FirstOrDefault();
			detail = sections.OfType<Detail>().FirstOrDefault();
			pageFooter = sections.OfType<PageFooter>().FirstOrDefault();
			reportFooter = sections.OfType<ReportFooter>().FirstOrDefault();
			headers = sections.OfType<GroupHeader>().ToList();
			footers = new List<GroupFooter>(sections.OfType<GroupFooter>());
			footers.Reverse();
			foreach (Section s in sections)
			{
				designHeight[s] = s.Height;
				foreach (ARControl c in s.Controls) c.Save();
			}
			breakLevel = new int[records.Count];
			for (int i = 0; i < records.Count; i++)
			{
				int level = 0;
				if (i > 0)
					while (level < headers.Count && Equals(Value(i, headers[level].DataField), Value(i - 1, headers[level].DataField))) level++;
				breakLevel[i] = level;
			}
			normal = Css(report.StyleSheet["Normal"]?.Style ?? "font-family: Arial; font-size: 10pt; color: Black");
			measure = Graphics.FromImage(new Bitmap(1, 1));
		}

		object Value(int record, string field) =>
			record >= 0 && record < records.Count && field != null && records[record].TryGetValue(field, out object v) ? v : null;

		internal List<Page> Layout()
		{
			try
			{
				PageSettings ps = report.PageSettings;
				width = ps.PaperWidth; height = ps.PaperHeight;
				if (ps.Orientation == PageOrientation.Landscape && width < height) { width = ps.PaperHeight; height = ps.PaperWidth; }
				StartPage(0);
				int n = records.Count;
				bool breakPending = false;
				for (int i = 0; i < n; i++)
				{
					for (int g = breakLevel[i]; g < headers.Count; g++) Put(headers[g], i, ref breakPending);
					Put(detail, i, ref breakPending);
					lastDetail = i;
					for (int g = headers.Count - 1; g >= 0; g--)
					{
						if (i < n - 1 && breakLevel[i + 1] > g) continue;
						if (g >= footers.Count) continue;
						if (Put(footers[g], i, ref breakPending) && (footers[g].NewPage == NewPage.After || footers[g].NewPage == NewPage.BeforeAfter))
							breakPending = true;
					}
				}
				Put(reportFooter, n - 1, ref breakPending);
				ClosePage();
				// Only the bare tokens are replaced in this stub, while ActiveReports also formats
				// tokens that carry a format after a colon, such as {RunDateTime:...}.
				for (int p = 0; p < pages.Count; p++)
					foreach (PageItem item in pages[p].Items.Where(item => item.Info))
						item.Text = item.Text.Replace("{PageNumber}", (p + 1).ToString()).Replace("{PageCount}", pages.Count.ToString())
							.Replace("{RunDateTime}", DateTime.Now.ToString());
				return pages;
			}
			finally
			{
				foreach (Section s in report.Sections)
				{
					s.Height = designHeight[s];
					foreach (ARControl c in s.Controls) c.Restore();
				}
				measure.Dispose();
			}
		}

		void StartPage(int record)
		{
			page = new Page(width, height);
			pages.Add(page);
			PageSettings ps = report.PageSettings;
			y = ps.Margins.Top;
			limit = height - ps.Margins.Bottom - (Printed(pageFooter) ? pageFooter.Height : 0F);
			pageStart = lastDetail + 1;
			content = false;
			current = record;
			if (pages.Count == 1 && Printed(reportHeader)) Place(Format(reportHeader, 0));
			headerTop = y;
			if (Printed(pageHeader)) Place(Format(pageHeader, record));
		}

		void ClosePage()
		{
			PageSettings ps = report.PageSettings;
			float footerTop = height - ps.Margins.Bottom;
			if (Printed(pageFooter))
			{
				current = Math.Max(lastDetail, 0);
				var footer = Format(pageFooter, current);
				footerTop -= footer.Height;
				y = footerTop;
				Place(footer);
			}
			if (pageHeader != null)
				foreach (CrossSectionLine c in pageHeader.Controls.OfType<CrossSectionLine>().Where(c => c.Visible))
					page.Items.Add(new PageItem
					{
						IsLine = true, ForeColor = c.LineColor, LineWeight = c.LineWeight,
						P1 = new PointF(ps.Margins.Left + c.Left, headerTop + c.Top),
						P2 = new PointF(ps.Margins.Left + c.Left, footerTop + (Printed(pageFooter) ? c.Bottom : 0F)),
					});
		}

		bool Printed(Section s) => s != null && s.Height > 0F;

		/// <summary>Formats one instance of a body section and places it, breaking the page first when needed. True when something was printed.</summary>
		bool Put(Section s, int record, ref bool breakPending)
		{
			if (s == null) return false;
			current = record;
			var instance = Format(s, record);
			if (instance.Height <= 0F) return false;
			if (breakPending || (content && y + instance.Height > limit + 0.001F))
			{
				breakPending = false;
				ClosePage();
				StartPage(record);
				current = record;
				instance = Format(s, record);
			}
			// A section taller than the room left on a fresh page continues on the next pages.
			for (Instance rest; y + instance.Height > limit + 0.001F && (rest = Split(instance, limit - y)) != null; instance = rest)
			{
				Place(instance);
				ClosePage();
				StartPage(record);
				current = record;
			}
			Place(instance);
			content = true;
			return true;
		}

		/// <summary>Cuts an instance at cut: what lies above stays (a text box keeps the whole lines that fit), the rest moves up into the instance returned, below the lines that a cut text box carries over; null when nothing would move on.</summary>
		Instance Split(Instance instance, float cut)
		{
			var above = new List<PageItem>();
			var moved = new List<PageItem>();
			var rest = new Instance();
			float extra = 0F;
			// Lines last: a line cut in two starts its rest at the top, above the lines that text boxes carry over (extra).
			foreach (PageItem item in instance.Items.OrderBy(item => item.IsLine))
			{
				PointF a = item.P1.Y <= item.P2.Y ? item.P1 : item.P2, b = item.P1.Y <= item.P2.Y ? item.P2 : item.P1;
				float top = item.IsLine ? a.Y : item.Bounds.Top, bottom = item.IsLine ? b.Y : item.Bounds.Bottom;
				if (bottom <= cut + 0.001F) { above.Add(item); continue; }
				PageItem first = item.Copy(), next = item.Copy();
				rest.Items.Add(next);
				if (top >= cut) moved.Add(next);
				else if (item.IsLine)
				{
					var at = new PointF(a.X + (b.X - a.X) * (cut - a.Y) / (b.Y - a.Y), cut);
					Points(first, a, at);
					above.Add(first);
					Points(next, new PointF(at.X, cut - extra), b);
					moved.Add(next);
				}
				else if (item.Image != null)
				{
					next.Bounds = new RectangleF(item.Bounds.X, cut, item.Bounds.Width, item.Bounds.Height);
					moved.Add(next);
				}
				else
				{
					string text = item.Text ?? "";
					Measure(item, text, cut - top, out int fitted);
					first.Text = text.Substring(0, fitted).TrimEnd('\r', '\n');
					first.Bounds = new RectangleF(item.Bounds.X, top, item.Bounds.Width, cut - top);
					above.Add(first);
					next.Text = text.Substring(fitted);
					float height = Math.Max(bottom - cut, next.Text == "" ? 0F : Measure(item, next.Text, 0F, out fitted));
					next.Bounds = new RectangleF(item.Bounds.X, 0F, item.Bounds.Width, height);
					extra = Math.Max(extra, height - (bottom - cut));
				}
			}
			foreach (PageItem next in moved) Move(next, 0F, extra - cut);
			rest.Height = Math.Max(instance.Height - cut + extra, rest.Items.Select(next => next.Bounds.Bottom).DefaultIfEmpty(0F).Max());
			if (rest.Height >= instance.Height - 0.001F) return null;
			instance.Items.Clear();
			instance.Items.AddRange(above);
			instance.Height = cut;
			return rest;
		}

		/// <summary>The height text needs in the item's box, with a little slack (line heights drawn at other resolutions round differently);
		/// fitted: the characters of the whole lines that fit in room (none measured when room is 0).</summary>
		float Measure(PageItem item, string text, float room, out int fitted)
		{
			using (Font font = item.MakeFont(Dpi))
			using (StringFormat format = item.Format())
			{
				float width = Math.Max(item.Bounds.Width, 0.01F) * Dpi;
				fitted = 0;
				if (room > 0F)
				{
					format.FormatFlags |= StringFormatFlags.LineLimit;
					measure.MeasureString(text, font, new SizeF(width, Math.Max((room - 0.01F) / 1.03F * Dpi, 1F)), format, out fitted, out _);
					format.FormatFlags &= ~StringFormatFlags.LineLimit;
				}
				return measure.MeasureString(text, font, new SizeF(width, 100000F), format).Height / Dpi * 1.03F + 0.01F;
			}
		}

		static void Points(PageItem line, PointF p1, PointF p2)
		{
			line.P1 = p1;
			line.P2 = p2;
			line.Bounds = RectangleF.FromLTRB(Math.Min(p1.X, p2.X), Math.Min(p1.Y, p2.Y), Math.Max(p1.X, p2.X), Math.Max(p1.Y, p2.Y));
		}

		class Instance { public float Height; public List<PageItem> Items = new List<PageItem>(); }

		void Place(Instance instance)
		{
			float x = report.PageSettings.Margins.Left;
			foreach (PageItem item in instance.Items)
			{
				Move(item, x, y);
				page.Items.Add(item);
			}
			y += instance.Height;
		}

		static void Move(PageItem item, float x, float y)
		{
			item.Bounds = new RectangleF(item.Bounds.X + x, item.Bounds.Y + y, item.Bounds.Width, item.Bounds.Height);
			item.P1 = new PointF(item.P1.X + x, item.P1.Y + y);
			item.P2 = new PointF(item.P2.X + x, item.P2.Y + y);
		}

		Instance Format(Section s, int record)
		{
			s.Height = designHeight[s];
			var controls = s.Controls.ToList();
			foreach (ARControl c in controls)
			{
				c.Restore();
				if (c is TextBox box && !string.IsNullOrEmpty(box.DataField))
				{
					object value = box.SummaryType == SummaryType.None ? Value(record, box.DataField) : Summary(box, record);
					box.Text = value is IFormattable f && !string.IsNullOrEmpty(box.OutputFormat) ? f.ToString(box.OutputFormat, null) : value?.ToString() ?? "";
				}
			}
			s.OnFormat();
			foreach (ARControl c in controls.Where(c => c.Visible && c.canGrow && (c is TextBox) && !string.IsNullOrEmpty(c.text)))
			{
				float h = Measure(TextItem(c), c.text, 0F, out _);
				if (h > c.Height + 0.005F) c.Height = h;
			}
			s.OnBeforePrint();
			float design = s.Height;
			float baseHeight = Math.Max(design, controls.Where(c => !(c is CrossSectionLine)).Select(c => c.DesignBottom).DefaultIfEmpty(0F).Max());
			float bottom = controls.Where(c => c.Visible && !(c is CrossSectionLine)).Select(c => c is Line l ? Math.Max(l.Y1, l.Y2) : c.Top + c.Height).DefaultIfEmpty(0F).Max();
			var instance = new Instance { Height = s.CanGrow ? Math.Max(design, bottom) : design };
			float growth = instance.Height - baseHeight;
			foreach (ARControl c in controls.Where(c => c.Visible))
			{
				if (c is Line line)
				{
					if (line.AnchorBottom && growth > 0F)
					{
						float max = Math.Max(line.Y1, line.Y2);
						if (line.Y1 == max) line.Y1 += growth;
						if (line.Y2 == max) line.Y2 += growth;
					}
					instance.Items.Add(new PageItem
					{
						IsLine = true, ForeColor = line.LineColor, LineWeight = line.LineWeight,
						P1 = new PointF(line.X1, line.Y1), P2 = new PointF(line.X2, line.Y2),
						Bounds = RectangleF.FromLTRB(Math.Min(line.X1, line.X2), Math.Min(line.Y1, line.Y2), Math.Max(line.X1, line.X2), Math.Max(line.Y1, line.Y2)),
					});
				}
				else if (c is Picture picture)
				{
					if (picture.Image != null)
						instance.Items.Add(new PageItem { Bounds = new RectangleF(c.Left, c.Top, c.Width, c.Height), Image = picture.Image, SizeMode = picture.SizeMode });
				}
				else if (c is ReportInfo info)
				{
					c.text = info.FormatString ?? "{PageNumber}";
					PageItem item = TextItem(c);
					item.Info = true;
					instance.Items.Add(item);
				}
				else if (c is TextBox || c is SectionReportModel.Label)
					instance.Items.Add(TextItem(c));
			}
			s.OnAfterPrint();
			return instance;
		}

		object Summary(TextBox box, int record)
		{
			int from = 0, to = record;
			switch (box.SummaryType)
			{
				case SummaryType.PageTotal:
					from = pageStart; to = lastDetail;
					break;
				case SummaryType.SubTotal:
					int level = headers.FindIndex(h => h.Name == box.SummaryGroup);
					if (level < 0) level = headers.Count - 1;
					if (level < 0) break;
					from = record;
					while (from > 0 && breakLevel[from] > level) from--;
					if (box.SummaryRunning != SummaryRunning.Group)
						while (to + 1 < records.Count && breakLevel[to + 1] > level) to++;
					break;
				default:
					if (box.SummaryRunning == SummaryRunning.None) to = records.Count - 1;
					break;
			}
			var values = new List<object>();
			for (int i = Math.Max(from, 0); i <= to && i < records.Count; i++)
			{
				object v = Value(i, box.DataField);
				if (v != null) values.Add(v);
			}
			if (box.SummaryFunc == SummaryFunc.Count) return values.Count;
			var numbers = values.Select(Number).Where(d => d.HasValue).Select(d => d.Value).ToList();
			switch (box.SummaryFunc)
			{
				case SummaryFunc.Avg: return numbers.Count == 0 ? 0M : numbers.Average();
				case SummaryFunc.Min: return numbers.Count == 0 ? (object)null : numbers.Min();
				case SummaryFunc.Max: return numbers.Count == 0 ? (object)null : numbers.Max();
				default: return numbers.Sum();
			}
		}

		static decimal? Number(object value)
		{
			if (value is string s) return decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out decimal d) ? d : (decimal?)null;
			if (value is bool || value is DateTime || !(value is IConvertible)) return null;
			try { return Convert.ToDecimal(value); } catch (Exception) { return null; }
		}

		/// <summary>The text item of a TextBox, Label or ReportInfo at its section position, with the Normal rule, its Style and its Font/colour/alignment setters applied.</summary>
		PageItem TextItem(ARControl c)
		{
			var css = new Dictionary<string, string>(normal);
			foreach (var pair in Css(c.style)) css[pair.Key] = pair.Value;
			var item = new PageItem { Bounds = new RectangleF(c.Left, c.Top, c.Width, c.Height), Text = c.text ?? "", Wrap = c.wrapMode != WrapMode.NoWrap };
			if (css.TryGetValue("font-family", out string family)) item.FontFamily = family.Trim('"', '\'', ' ');
			if (css.TryGetValue("font-size", out string size) && float.TryParse(size.Replace("pt", "").Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out float pt)) item.FontSize = pt;
			FontStyle style = FontStyle.Regular;
			if (css.TryGetValue("font-weight", out string weight) && weight.StartsWith("bold")) style |= FontStyle.Bold;
			if (css.TryGetValue("font-style", out string italic) && italic == "italic") style |= FontStyle.Italic;
			if (css.TryGetValue("text-decoration", out string deco) && deco.Contains("underline")) style |= FontStyle.Underline;
			item.FontStyle = style;
			item.ForeColor = css.TryGetValue("color", out string color) ? ParseColor(color, Color.Black) : Color.Black;
			item.BackColor = css.TryGetValue("background-color", out string back) ? ParseColor(back, Color.Empty) : Color.Empty;
			css.TryGetValue("text-align", out string align);
			item.Alignment = align == "right" ? TextAlignment.Right : align == "center" ? TextAlignment.Center : align == "justify" ? TextAlignment.Justify : TextAlignment.Left;
			css.TryGetValue("vertical-align", out string valign);
			item.VAlign = valign == "middle" ? StringAlignment.Center : valign == "bottom" ? StringAlignment.Far : StringAlignment.Near;
			if (c.font != null) { item.FontFamily = c.font.FontFamily.Name; item.FontSize = c.font.SizeInPoints; item.FontStyle = c.font.Style; }
			if (!c.foreColor.IsEmpty) item.ForeColor = c.foreColor;
			if (!c.backColor.IsEmpty) item.BackColor = c.backColor;
			if (c.alignment.HasValue) item.Alignment = c.alignment.Value;
			return item;
		}

		static Color ParseColor(string text, Color fallback)
		{
			try { return ColorTranslator.FromHtml(text.Trim()); } catch (Exception) { return fallback; }
		}

		static Dictionary<string, string> Css(string style)
		{
			var result = new Dictionary<string, string>();
			foreach (string part in (style ?? "").Split(';'))
			{
				int colon = part.IndexOf(':');
				if (colon > 0) result[part.Substring(0, colon).Trim().ToLowerInvariant()] = part.Substring(colon + 1).Trim().ToLowerInvariant() == "" ? "" : part.Substring(colon + 1).Trim();
			}
			foreach (string key in new[] { "font-weight", "font-style", "text-decoration", "text-align", "vertical-align" })
				if (result.TryGetValue(key, out string v)) result[key] = v.ToLowerInvariant();
			return result;
		}
	}
}
