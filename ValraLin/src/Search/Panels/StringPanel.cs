/*
 * Provides a search-condition panel for one text column of one table. The user picks a match mode
 * in ddCondition and enters text in txtParameter. Clause emits [table].[column] compared with a
 * named parameter, and Parameters returns that parameter with % wildcards placed according to the
 * mode. Both switch on the same dropdown value and derive the same parameter name, so their
 * outputs only pair up if the selection does not change between the two reads.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using ValraLin.Data;

namespace ValraLin.Search.Panels
{
    public class StringPanel : UserControl, IConditionPanel
    {
        string columnName;
        string tableName;
        /// <summary>
        /// A random GUID in hex form without hyphens is appended to the parameter name, so several
        /// panels on one column do not clash.
        /// </summary>
        string uniqueCode;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Controls.DialogSectionHeader hdrTitle;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtParameter;
        private ValraLin.Controls.DropDowns.IntDropDown ddCondition;

        public StringPanel(string columnName, string tableName, string description)
        {
            InitializeComponent();
            this.columnName = columnName;
            this.tableName = tableName;
            // The caller's description overrides the designer title, and Description returns it.
            this.hdrTitle.Title = description;
            this.uniqueCode = Guid.NewGuid().ToString("N");
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.ddCondition.Populate(Enums.StringCondition.ValuePairs());
            // Reset to 0 on load, so a fresh panel searches with %text% unless the user changes
            // the mode.
            this.ddCondition.Value = 0;
        }

        #region IConditionPanel Members
        public string ColumnName
        {
            get { return this.columnName; }
        }

        public string Description
        {
            get { return this.hdrTitle.Title; }
        }

        public bool Empty
        {
            // This depends only on the typed text, not on the chosen mode.
            get { return this.txtParameter.Text.Empty(); }
        }

        public string Table
        {
            get { return this.tableName; }
        }

        public string Clause
        {
            get
            {
                switch (this.ddCondition.Value)
                {
                    case 1:
                        // Column Name in table Animal gives [Animal].[Name] = @Name followed by
                        // uniqueCode. {1} is used twice, once as the column and once as the
                        // parameter prefix.
                        return string.Format("[{0}].[{1}] = @{1}{2}", this.tableName, this.columnName, this.uniqueCode);
                    case 0:
                        // Cases 0, 2 and 3 emit identical SQL; the mode only shows in the
                        // parameter value.
                        return string.Format("[{0}].[{1}] LIKE @{1}{2}", this.tableName, this.columnName, this.uniqueCode);
                    case 2:
                        return string.Format("[{0}].[{1}] LIKE @{1}{2}", this.tableName, this.columnName, this.uniqueCode);
                    case 3:
                        return string.Format("[{0}].[{1}] LIKE @{1}{2}", this.tableName, this.columnName, this.uniqueCode);
                    default:
                        // Unknown modes produce no clause, and Parameters then adds nothing.
                        return string.Empty;
                }
            }
        }

        public Data.Db.DbParameterList Parameters
        {
            get
            {
                Data.Db.DbParameterList parms = new Data.Db.DbParameterList();
                // The parameter name must equal the one written by Clause. Typed text abc becomes
                // %abc% in mode 0, abc% in mode 2, %abc in mode 3, and abc in mode 1.
                switch (this.ddCondition.Value)
                {
                    case 1:
                        parms.Add(new Data.Db.DbParameterItem(string.Format("@{0}{1}", this.columnName, uniqueCode), DbType.String, this.txtParameter.Text));
                        break;
                    case 0:
                        parms.Add(new Data.Db.DbParameterItem(string.Format("@{0}{1}", this.columnName, uniqueCode), DbType.String, "%" + this.txtParameter.Text + "%"));
                        break;
                    case 2:
                        parms.Add(new Data.Db.DbParameterItem(string.Format("@{0}{1}", this.columnName, uniqueCode), DbType.String, this.txtParameter.Text + "%"));
                        break;
                    case 3:
                        parms.Add(new Data.Db.DbParameterItem(string.Format("@{0}{1}", this.columnName, uniqueCode), DbType.String, "%" + this.txtParameter.Text));
                        break;
                }
                return parms;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This lays out the header at the top, the dropdown at the left and a right-anchored text
        /// editor at y 32, and a divider line at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.txtParameter = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ddCondition = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.hdrTitle = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtParameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCondition)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraPanel1.ClientArea.Controls.Add(this.txtParameter);
            this.ultraPanel1.ClientArea.Controls.Add(this.ddCondition);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.hdrTitle);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(562, 64);
            this.ultraPanel1.StyleSetName = "DialogPanelCustom";
            this.ultraPanel1.TabIndex = 1;
            // 
            // txtParameter
            // 
            this.txtParameter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtParameter.Location = new System.Drawing.Point(128, 32);
            this.txtParameter.MaxLength = 1000;
            this.txtParameter.Name = "txtParameter";
            this.txtParameter.Size = new System.Drawing.Size(424, 21);
            this.txtParameter.TabIndex = 628;
            // 
            // ddCondition
            // 
            this.ddCondition.AutoSize = false;
            this.ddCondition.DefaultValue = 0;
            this.ddCondition.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddCondition.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddCondition.Location = new System.Drawing.Point(8, 32);
            this.ddCondition.Name = "ddCondition";
            this.ddCondition.Size = new System.Drawing.Size(112, 23);
            this.ddCondition.TabIndex = 627;
            this.ddCondition.Value = 0;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 63);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(562, 1);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 626;
            // 
            // hdrTitle
            // 
            this.hdrTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrTitle.Location = new System.Drawing.Point(0, 0);
            this.hdrTitle.Name = "hdrTitle";
            this.hdrTitle.Size = new System.Drawing.Size(562, 24);
            this.hdrTitle.TabIndex = 625;
            this.hdrTitle.Title = "Select calving result";
            this.hdrTitle.TopLine = false;
            // 
            // StringPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.ultraPanel1);
            this.Name = "StringPanel";
            this.Size = new System.Drawing.Size(562, 64);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtParameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCondition)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
