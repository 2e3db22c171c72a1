// Replacement of Infragistics WinForms (not served by any registry): toolbar tools (root tools by key, instance tools in menus and toolbars).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
	public enum DockedPosition { Top, Bottom, Left, Right }
	public enum GrabHandleStyle { Default, None }

	public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);
	public class ToolClickEventArgs : EventArgs
	{
		public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
		public ToolBase Tool { get; }
	}

	public class AppearancesSmall { public Appearance Appearance { get; set; } }

	/// <summary>Properties shared by a root tool and every instance of its key.</summary>
	public class SharedProps
	{
		string caption;
		bool enabled = true, visible = true;
		internal event EventHandler Changed;
		void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
		public string Caption { get => caption; set { caption = value; OnChanged(); } }
		public bool Enabled { get => enabled; set { enabled = value; OnChanged(); } }
		public bool Visible { get => visible; set { visible = value; OnChanged(); } }
		public Shortcut Shortcut { get; set; }
		public AppearancesSmall AppearancesSmall { get; } = new AppearancesSmall();
	}

	public class InstanceProps { public bool IsFirstInGroup { get; set; } }

	public abstract class ToolBase
	{
		protected ToolBase(string key) { Key = key; }
		public string Key { get; }
		public SharedProps SharedProps { get; } = new SharedProps();
		public SharedProps SharedPropsInternal => SharedProps;
		public InstanceProps InstanceProps { get; } = new InstanceProps();
		internal UltraToolbarsManager Manager { get; set; }
		internal abstract ToolBase CreateInstance();
	}

	public class ButtonTool : ToolBase
	{
		public ButtonTool(string key) : base(key) { }
		internal override ToolBase CreateInstance() => new ButtonTool(Key);
	}

	public class StateButtonTool : ToolBase
	{
		bool isChecked;
		public StateButtonTool(string key, string optionSetKey) : base(key) { OptionSetKey = optionSetKey; }
		public string OptionSetKey { get; set; }
		/// <summary>Checking a tool of an option set unchecks the other root tools of that set.</summary>
		public bool Checked
		{
			get => isChecked;
			// Setting Checked here raises no ToolClick and leaves menu items already built showing
			// the old check until they are rebuilt; in Infragistics, setting Checked in code fires
			// ToolClick, and InitializeChecked is the way to set it without the event.
			set
			{
				isChecked = value;
				if (value && !string.IsNullOrEmpty(OptionSetKey) && Manager != null)
					foreach (var t in Manager.Tools)
						if (t != this && t is StateButtonTool s && s.OptionSetKey == OptionSetKey) s.isChecked = false;
			}
		}
		internal override ToolBase CreateInstance() => new StateButtonTool(Key, OptionSetKey);
	}

	public class PopupMenuTool : ToolBase
	{
		public PopupMenuTool(string key) : base(key) { Tools = new ToolsCollection(this); }
		public ToolsCollection Tools { get; }
		internal override ToolBase CreateInstance() => new PopupMenuTool(Key);
	}

	public class OptionSet
	{
		public OptionSet(string key) { Key = key; }
		internal string Key { get; }
	}

	public class OptionSetsCollection
	{
		readonly List<OptionSet> sets = new List<OptionSet>();
		public void Add(OptionSet set) { sets.Add(set); }
	}

	/// <summary>Instance tools of a popup menu or toolbar.</summary>
	public class ToolsCollection : IEnumerable<ToolBase>
	{
		readonly List<ToolBase> tools = new List<ToolBase>();
		readonly PopupMenuTool owner;
		internal ToolsCollection(PopupMenuTool owner) { this.owner = owner; }
		public void AddRange(ToolBase[] range) { tools.AddRange(range); }
		/// <summary>Adds an instance of the root tool with this key.</summary>
		public ToolBase AddTool(string key)
		{
			var root = owner?.Manager != null && owner.Manager.Tools.Exists(key) ? owner.Manager.Tools[key] : null;
			// For a toolbar's collection (owner null) or a key the manager lacks, this stub adds a
			// plain ButtonTool; Infragistics adds an instance of the root tool's own type.
			var tool = root != null ? root.CreateInstance() : new ButtonTool(key);
			tools.Add(tool);
			return tool;
		}
		public IEnumerator<ToolBase> GetEnumerator() => tools.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => tools.GetEnumerator();
	}

	/// <summary>The manager's root tools, one per key.</summary>
	public class RootToolsCollection : IEnumerable<ToolBase>
	{
		readonly List<ToolBase> tools = new List<ToolBase>();
		readonly UltraToolbarsManager manager;
		internal RootToolsCollection(UltraToolbarsManager manager) { this.manager = manager; }
		public void Add(ToolBase tool)
		{
			// A second tool with a key already present silently replaces the first here;
			// Infragistics refuses a duplicate key in its keyed collections.
			tools.RemoveAll(t => t.Key == tool.Key);
			tools.Add(tool);
			tool.Manager = manager;
			tool.SharedProps.Changed += manager.OnSharedPropsChanged;
		}
		public void AddRange(ToolBase[] range) { foreach (var t in range) Add(t); }
		public bool Exists(string key) => tools.Exists(t => t.Key == key);
		public ToolBase this[string key] => tools.Find(t => t.Key == key) ?? throw new KeyNotFoundException("Tool '" + key + "' does not exist.");
		public IEnumerator<ToolBase> GetEnumerator() => tools.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => tools.GetEnumerator();
	}

	public class UltraToolbarSettings { public GrabHandleStyle GrabHandleStyle { get; set; } }

	public class UltraToolbar
	{
		public UltraToolbar(string key) { Key = key; NonInheritedTools = new ToolsCollection(null); }
		internal string Key { get; }
		public int DockedColumn { get; set; }
		public int DockedRow { get; set; }
		public bool IsMainMenuBar { get; set; }
		public string Text { get; set; }
		public ToolsCollection NonInheritedTools { get; }
		public UltraToolbarSettings Settings { get; } = new UltraToolbarSettings();
	}

	public class UltraToolbarsCollection : IEnumerable<UltraToolbar>
	{
		readonly List<UltraToolbar> toolbars = new List<UltraToolbar>();
		public void AddRange(UltraToolbar[] range) { toolbars.AddRange(range); }
		public IEnumerator<UltraToolbar> GetEnumerator() => toolbars.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => toolbars.GetEnumerator();
	}
}
