/*
 * Turns typed text and a chosen match mode into a quoted filter expression for a key. Typing
 * raises FilterChanged through TextChanged. The mode buttons in the editor's right-click menu set
 * the mode through SetFilter and then raise FilterChanged directly. FilterState and SetFilter save
 * and restore the mode and text as a FilterItem, and Clear returns to Like mode with empty text.
 */
using Infragistics.Win.UltraWinToolbars;
using ValraLin.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ValraLin.Filter
{
    public class TextBox : FilterControl
    {
        public TextBox()
            : this(String.Empty)
        { }

        /// <summary>
        /// The value is placed inside the quoted filter expression with each quote doubled. These
        /// characters are dropped as they are typed.
        /// </summary>
        private readonly char[] invalidChars = { '=', '(', ')', '[', ']', '+', '^', '|' };
        public TextBox(string key)
        {
            InitializeComponent();
            this.key = key;
            mode = TextBoxMode.Like;
        }

        public override string FilterString
        {
            get
            {
                // An empty box yields no expression at all, whatever the mode.
                if (txtFilter.Text == String.Empty)
                    return String.Empty;

                string text = txtFilter.Text.Replace("'", "''");
                // With key Name and text O'Neil: Exact gives Name='O''Neil', StartsWith gives
                // Name='O''Neil*', EndsWith gives Name='*O''Neil$', and Like, the default branch,
                // gives Name='*O''Neil*'.
                switch (mode)
                {
                    case TextBoxMode.Exact:
                        return key + "='" + text + "'";
                    case TextBoxMode.StartsWith:
                        return key + "='" + text + "*'";
                    case TextBoxMode.EndsWith:
                        return key + "='*" + text + "$'";
                    default:
                        return key + "='*" + text + "*'";
                }
            }
        }

        public string NullText
        {
            get { return txtFilter.NullText; }
            set { txtFilter.NullText = value; }
        }

        public override FilterItem FilterState(bool includeData)
        {
            // Like with empty text is the state Clear restores, so it yields null and is not
            // saved. Any other mode yields an item even without text, so the chosen mode is kept.
            if (mode == TextBoxMode.Like)
                if (!includeData || txtFilter.Empty())
                    return null;

            // Without data, only the key and mode are stored.
            if (!includeData)
                return new FilterItem() { Key = Key, Mode = mode };

            return new FilterItem() { Key = Key, Mode = mode, DataValues = new List<object>() { txtFilter.Text } };
        }

        public override void SetFilter(FilterItem item)
        {
            mode = item.Mode;

            // Checks the matching button so the menu shows the restored mode. All four mode
            // buttons belong to the FilterMode option set.
            switch (mode)
            {
                case TextBoxMode.Exact:
                    (ToolbarsManager.Tools["ExactMatch"] as StateButtonTool).Checked = true;
                    break;
                case TextBoxMode.Like:
                    (ToolbarsManager.Tools["LikeMatch"] as StateButtonTool).Checked = true;
                    break;
                case TextBoxMode.StartsWith:
                    (ToolbarsManager.Tools["StartsWith"] as StateButtonTool).Checked = true;
                    break;
                case TextBoxMode.EndsWith:
                    (ToolbarsManager.Tools["EndsWith"] as StateButtonTool).Checked = true;
                    break;
            }

            // DataValues is read back as a List<object> whose first element is the text, the shape
            // FilterState builds. Any other shape throws on the cast.
            if (item.HasData)
                txtFilter.Text = (string)((List<object>)item.DataValues)[0];
        }

        public override void Clear()
        {
            mode = TextBoxMode.Like;
            (ToolbarsManager.Tools["LikeMatch"] as StateButtonTool).Checked = true;
            // If the text was not already empty, this also raises TextChanged, so listeners may
            // receive FilterChanged twice.
            txtFilter.Text = String.Empty;
            OnFilterChanged(EventArgs.Empty);
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            OnFilterChanged(EventArgs.Empty);
        }

        private void txtFilter_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking the key press handled stops the character from reaching the editor.
            if (invalidChars.Contains(e.KeyChar))
                e.Handled = true;
        }

        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "ExactMatch":
                    // The item carries only the mode and the text does not change, so no
                    // TextChanged fires. FilterChanged is therefore raised here. The same holds
                    // for the other three mode cases.
                    SetFilter(new FilterItem() { Mode = TextBoxMode.Exact });
                    OnFilterChanged(EventArgs.Empty);
                    break;
                case "LikeMatch":
                    SetFilter(new FilterItem() { Mode = TextBoxMode.Like });
                    OnFilterChanged(EventArgs.Empty);
                    break;
                case "StartsWith":
                    SetFilter(new FilterItem() { Mode = TextBoxMode.StartsWith });
                    OnFilterChanged(EventArgs.Empty);
                    break;
                case "EndsWith":
                    SetFilter(new FilterItem() { Mode = TextBoxMode.EndsWith });
                    OnFilterChanged(EventArgs.Empty);
                    break;
                case "Cut":
                    txtFilter.Cut();
                    break;
                case "Copy":
                    txtFilter.Copy();
                    break;
                case "Paste":
                    txtFilter.Paste();
                    break;
                case "Clear":
                    Clear();
                    break;
                case "ClearAll":
                    OnClearAllClicked(EventArgs.Empty);
                    break;
            }
        }

        #region Windows Forms Designer generated code
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Holds the filter text. Its right-click menu is TextBoxMenu, set in InitializeComponent.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFilter;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Strip_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Strip_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Strip_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Strip_Toolbars_Dock_Area_Top;
        /// <summary>
        /// The menu tools reuse the keys of the root tools, so a menu click reaches ToolClick with
        /// the same key the switch tests. IsFirstInGroup starts new groups at Cut and at Clear.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.OptionSet FilterModeOptionSet = new Infragistics.Win.UltraWinToolbars.OptionSet("FilterMode");
            Infragistics.Win.UltraWinToolbars.ButtonTool ClearTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear");
            Infragistics.Win.UltraWinToolbars.ButtonTool ClearAllTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClearAll");
            Infragistics.Win.UltraWinToolbars.StateButtonTool ExactMatchTool = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ExactMatch", "FilterMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool LikeMatchTool = new Infragistics.Win.UltraWinToolbars.StateButtonTool("LikeMatch", "FilterMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StartsWithTool = new Infragistics.Win.UltraWinToolbars.StateButtonTool("StartsWith", "FilterMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool EndsWithTool = new Infragistics.Win.UltraWinToolbars.StateButtonTool("EndsWith", "FilterMode");
            Infragistics.Win.UltraWinToolbars.ButtonTool CopyTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
            Infragistics.Win.UltraWinToolbars.ButtonTool CutTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cut");
            Infragistics.Win.UltraWinToolbars.ButtonTool PasteTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paste");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool TextBoxMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("TextBoxMenu");
            Infragistics.Win.UltraWinToolbars.StateButtonTool LikeMatchMenuTool = new Infragistics.Win.UltraWinToolbars.StateButtonTool("LikeMatch", "FilterMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool ExactMatchMenuTool = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ExactMatch", "FilterMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StartsWithMenuTool = new Infragistics.Win.UltraWinToolbars.StateButtonTool("StartsWith", "FilterMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool EndsWithMenuTool = new Infragistics.Win.UltraWinToolbars.StateButtonTool("EndsWith", "FilterMode");
            Infragistics.Win.UltraWinToolbars.ButtonTool CutMenuTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cut");
            Infragistics.Win.UltraWinToolbars.ButtonTool CopyMenuTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
            Infragistics.Win.UltraWinToolbars.ButtonTool PasteMenuTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paste");
            Infragistics.Win.UltraWinToolbars.ButtonTool ClearMenuTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear");
            Infragistics.Win.UltraWinToolbars.ButtonTool ClearAllMenuTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClearAll");
            this.txtFilter = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._Strip_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._Strip_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Strip_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Strip_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // txtFilter
            // 
            this.txtFilter.AutoSize = false;
            this.ToolbarsManager.SetContextMenuUltra(this.txtFilter, "TextBoxMenu");
            this.txtFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFilter.Location = new System.Drawing.Point(0, 0);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(100, 18);
            this.txtFilter.TabIndex = 0;
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            this.txtFilter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFilter_KeyPress);
            // 
            // _Strip_Toolbars_Dock_Area_Top
            // 
            this._Strip_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Strip_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._Strip_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._Strip_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Strip_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._Strip_Toolbars_Dock_Area_Top.Name = "_Strip_Toolbars_Dock_Area_Top";
            this._Strip_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(100, 0);
            this._Strip_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
            // 
            // ToolbarsManager
            // 
            this.ToolbarsManager.DesignerFlags = 1;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.OptionSets.Add(FilterModeOptionSet);
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            ClearTool.SharedPropsInternal.Caption = "Clear Filter...";
            ClearAllTool.SharedPropsInternal.Caption = "Clear All...";
            ExactMatchTool.OptionSetKey = "FilterMode";
            ExactMatchTool.SharedPropsInternal.Caption = "Exact Match...";
            LikeMatchTool.OptionSetKey = "FilterMode";
            LikeMatchTool.SharedPropsInternal.Caption = "Like Match...";
            StartsWithTool.OptionSetKey = "FilterMode";
            StartsWithTool.SharedPropsInternal.Caption = "Starts With...";
            EndsWithTool.OptionSetKey = "FilterMode";
            EndsWithTool.SharedPropsInternal.Caption = "Ends With...";
            CopyTool.SharedPropsInternal.Caption = "Copy...";
            CutTool.SharedPropsInternal.Caption = "Cut...";
            PasteTool.SharedPropsInternal.Caption = "Paste...";
            TextBoxMenu.SharedPropsInternal.Caption = "TextBoxMenu";
            CutMenuTool.InstanceProps.IsFirstInGroup = true;
            ClearMenuTool.InstanceProps.IsFirstInGroup = true;
            TextBoxMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
LikeMatchMenuTool,
ExactMatchMenuTool,
StartsWithMenuTool,
EndsWithMenuTool,
CutMenuTool,
CopyMenuTool,
PasteMenuTool,
ClearMenuTool,
ClearAllMenuTool});
            this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
ClearTool,
ClearAllTool,
ExactMatchTool,
LikeMatchTool,
StartsWithTool,
EndsWithTool,
CopyTool,
CutTool,
PasteTool,
TextBoxMenu});
            this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
            // 
            // _Strip_Toolbars_Dock_Area_Bottom
            // 
            this._Strip_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Strip_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._Strip_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._Strip_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Strip_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 18);
            this._Strip_Toolbars_Dock_Area_Bottom.Name = "_Strip_Toolbars_Dock_Area_Bottom";
            this._Strip_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(100, 0);
            this._Strip_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
            // 
            // _Strip_Toolbars_Dock_Area_Left
            // 
            this._Strip_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Strip_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._Strip_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._Strip_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Strip_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._Strip_Toolbars_Dock_Area_Left.Name = "_Strip_Toolbars_Dock_Area_Left";
            this._Strip_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 18);
            this._Strip_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
            // 
            // _Strip_Toolbars_Dock_Area_Right
            // 
            this._Strip_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Strip_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._Strip_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._Strip_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Strip_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(100, 0);
            this._Strip_Toolbars_Dock_Area_Right.Name = "_Strip_Toolbars_Dock_Area_Right";
            this._Strip_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 18);
            this._Strip_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
            // 
            // TextBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.txtFilter);
            this.Controls.Add(this._Strip_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Strip_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Strip_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Strip_Toolbars_Dock_Area_Top);
            this.Name = "TextBox";
            this.Size = new System.Drawing.Size(100, 18);
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
