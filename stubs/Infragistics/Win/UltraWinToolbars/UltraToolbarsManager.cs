// Replacement of Infragistics WinForms (not served by any registry): the toolbars manager; builds the main menu bar and context menus from tools by key, raises ToolClick and handles shortcuts.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
	public class UltraToolbarsManager : Component, ISupportInitialize
	{
		readonly List<UltraToolbarsDockArea> areas = new List<UltraToolbarsDockArea>();
		readonly ShortcutFilter filter;
		bool initializing;

		public UltraToolbarsManager(IContainer container)
		{
			container?.Add(this);
			Tools = new RootToolsCollection(this);
			filter = new ShortcutFilter(this);
			Application.AddMessageFilter(filter);
		}

		public Control DockWithinContainer { get; set; }
		public Type DockWithinContainerBaseType { get; set; }
		public int DesignerFlags { get; set; }
		public int ShowFullMenusDelay { get; set; }
		/// <summary>
		/// Stored only: no toolbars are merged between MDI forms here, whereas Infragistics merges
		/// an MDI child's toolbars into the parent's when this is true.
		/// </summary>
		public bool MdiMergeable { get; set; }
		public RootToolsCollection Tools { get; }
		public UltraToolbarsCollection Toolbars { get; } = new UltraToolbarsCollection();
		public OptionSetsCollection OptionSets { get; } = new OptionSetsCollection();
		public event ToolClickEventHandler ToolClick;

		public void BeginInit() { initializing = true; }
		public void EndInit() { initializing = false; BuildAreas(); }

		internal void Register(UltraToolbarsDockArea area) { if (!areas.Contains(area)) areas.Add(area); if (!initializing) area.Build(); }
		internal void BuildAreas() { foreach (var a in areas) a.Build(); }
		internal void OnSharedPropsChanged(object sender, EventArgs e) { foreach (var a in areas) a.RefreshItems(); }

		/// <summary>Right-click on the control shows the popup menu with this key (built when it opens).</summary>
		public void SetContextMenuUltra(Control control, string popupMenuKey)
		{
			var menu = new ContextMenuStrip();
			menu.Opening += (s, e) =>
			{
				menu.Items.Clear();
				if (Tools.Exists(popupMenuKey) && Tools[popupMenuKey] is PopupMenuTool popup) Fill(menu.Items, popup);
				e.Cancel = menu.Items.Count == 0;
			};
			void Attach(Control c)
			{
				c.ContextMenu = null;
				c.ContextMenuStrip = menu;
				foreach (Control child in c.Controls) Attach(child);
				c.ControlAdded -= Added; c.ControlAdded += Added;
			}
			void Added(object s, ControlEventArgs e) { Attach(e.Control); }
			Attach(control);
		}

		/// <summary>The root tool of the key (carrying caption, state and shortcut), or the instance itself.</summary>
		internal ToolBase Root(ToolBase tool) => Tools.Exists(tool.Key) ? Tools[tool.Key] : tool;

		internal void Fill(ToolStripItemCollection items, PopupMenuTool popup)
		{
			items.Clear();
			var source = Root(popup) as PopupMenuTool ?? popup;
			foreach (var instance in source.Tools)
			{
				var item = CreateItem(instance);
				if (!item.Available) continue;
				if (instance.InstanceProps.IsFirstInGroup && items.Count > 0) items.Add(new ToolStripSeparator());
				items.Add(item);
			}
		}

		internal ToolStripMenuItem CreateItem(ToolBase instance)
		{
			var root = Root(instance);
			var item = new ToolStripMenuItem { Tag = root };
			Update(item);
			if (root is PopupMenuTool p)
			{
				item.DropDownItems.Add(new ToolStripMenuItem("..."));
				item.DropDownOpening += (s, e) => Fill(item.DropDownItems, p);
			}
			else item.Click += (s, e) => Click(root);
			return item;
		}

		internal void Update(ToolStripMenuItem item)
		{
			var root = (ToolBase)item.Tag;
			var sp = root.SharedProps;
			item.Text = (sp.Caption ?? root.Key).Replace("&&", "&");
			item.Enabled = sp.Enabled;
			item.Available = sp.Visible;
			if (sp.Shortcut != Shortcut.None) item.ShortcutKeyDisplayString = new KeysConverter().ConvertToString((Keys)sp.Shortcut);
			if (root is StateButtonTool st) item.Checked = st.Checked;
			var app = sp.AppearancesSmall.Appearance;
			if (app != null) { item.Font = app.FontData.Apply(item.Font); if (app.Image is Image img) item.Image = img; }
		}

		internal void Click(ToolBase root)
		{
			if (!root.SharedProps.Enabled) return;
			if (root is StateButtonTool st) st.Checked = string.IsNullOrEmpty(st.OptionSetKey) ? !st.Checked : true;
			ToolClick?.Invoke(this, new ToolClickEventArgs(root));
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) Application.RemoveMessageFilter(filter);
			base.Dispose(disposing);
		}

		/// <summary>Fires ToolClick for a tool's shortcut while the container's form (or an MDI child of it) is active.</summary>
		sealed class ShortcutFilter : IMessageFilter
		{
			readonly UltraToolbarsManager m;
			public ShortcutFilter(UltraToolbarsManager manager) { m = manager; }

			public bool PreFilterMessage(ref Message msg)
			{
				if (msg.Msg != 0x0100 && msg.Msg != 0x0104) return false;
				var keys = (Keys)((int)msg.WParam.ToInt64() & 0xFFFF) | Control.ModifierKeys;
				var form = m.DockWithinContainer?.FindForm() ?? m.DockWithinContainer as Form;
				var target = Control.FromChildHandle(msg.HWnd)?.FindForm() ?? Form.ActiveForm;
				if (form == null || target == null || !(target == form || target.MdiParent == form || target.ActiveMdiChild == form)) return false;
				if (m.DockWithinContainer is Control c && !c.Visible) return false;
				foreach (var t in m.Tools)
					if (t.SharedProps.Shortcut != Shortcut.None && (Keys)t.SharedProps.Shortcut == keys && t.SharedProps.Enabled)
					{
						m.Click(t);
						return true;
					}
				return false;
			}
		}
	}

	/// <summary>The area of a form where toolbars dock; holds the main menu bar, or stays 0 px when empty.</summary>
	public class UltraToolbarsDockArea : Control
	{
		UltraToolbarsManager manager;
		DockedPosition position;
		MenuStrip strip;

		public UltraToolbarsManager ToolbarsManager { get => manager; set { manager = value; manager?.Register(this); } }
		public DockedPosition DockedPosition
		{
			get => position;
			set { position = value; Dock = value == DockedPosition.Top ? DockStyle.Top : value == DockedPosition.Bottom ? DockStyle.Bottom : value == DockedPosition.Left ? DockStyle.Left : DockStyle.Right; Fit(); }
		}

		internal void Build()
		{
			if (manager == null) return;
			if (strip != null) { Controls.Remove(strip); strip.Dispose(); strip = null; }
			// Only the first toolbar is shown, as a menu strip, and only in a top dock area, while
			// Fit keeps bottom areas at 0 or the strip's height and side areas at 0 width;
			// Infragistics shows each toolbar, with its buttons, in the area it is docked to.
			if (position == DockedPosition.Top)
				foreach (var tb in manager.Toolbars)
				{
					strip = new MenuStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, BackColor = BackColor };
					foreach (var t in tb.NonInheritedTools) strip.Items.Add(manager.CreateItem(t));
					Controls.Add(strip);
					var f = FindForm() ?? manager.DockWithinContainer as Form;
					if (f != null && tb.IsMainMenuBar && f.MainMenuStrip == null) f.MainMenuStrip = strip;
					break;
				}
			Fit();
		}

		internal void RefreshItems()
		{
			if (strip == null) return;
			foreach (ToolStripItem i in strip.Items) if (i is ToolStripMenuItem mi) manager.Update(mi);
		}

		void Fit()
		{
			if (position == DockedPosition.Top || position == DockedPosition.Bottom) Height = strip == null ? 0 : strip.GetPreferredSize(Size.Empty).Height;
			else Width = 0;
		}
	}
}
