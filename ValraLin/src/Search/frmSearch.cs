/*
 * Lets the user choose a table and column, shows the matching condition panel in a scrolling list,
 * and turns the non-empty panels into a SQL filter on the primary key of sourceTable. Search and
 * Check build the same subquery: Check runs a COUNT against it and shows the number in
 * lblCheckResult, while Search stores an unexecuted command in DatabaseCommand and closes the
 * dialog with OK. The constructor leaves GetConnection, selectStatement, primaryKey, sourceTable
 * and tables null, and never assigns panels, so these must all be set before Add, Search or Check
 * runs.
 */
using ValraLin.Controls.Buttons;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Forms;
using ValraLin.Search.Panels;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Images = ValraLin.Images;

namespace ValraLin.Search
{
    public partial class frmSearch : BaseDialog
    {
        #region Fields

        /// <summary>
        /// Called once per Search or Check, and the connection it returns is disposed at the end of
        /// that call's using block.
        /// </summary>
        protected Func<CyvirenConnection> GetConnection;
        protected string selectStatement;
        protected string primaryKey;
        protected string sourceTable;
        /// <summary>
        /// Maps a table name to the join text appended after the growing FROM expression. Every
        /// table a panel reports, other than sourceTable, needs an entry here, or the indexer
        /// throws KeyNotFoundException.
        /// </summary>
        protected Dictionary<string, string> tables;
        protected DbCommand databaseCommand;
        /// <summary>
        /// Condition panels grouped by table name. Add reuses these instances rather than creating
        /// new ones, which is why it checks whether a panel is already shown.
        /// </summary>
        protected Dictionary<string, List<IConditionPanel>> panels;

        #endregion

        #region Constructors

        public frmSearch()
        {
            InitializeComponent();
            this.GetConnection = null;
            this.selectStatement = null;
            this.primaryKey = null;
            this.sourceTable = null;
            this.tables = null;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Null until Search succeeds. The command then holds the full text and parameters but has
        /// not been executed.
        /// </summary>
        public DbCommand DatabaseCommand
        {
            get
            {
                return this.databaseCommand;
            }
        }

        #endregion

        #region Protected Methods

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.btnAdd.Appearance.Image = Images.Size16x16.Normal.Add;
            this.btnAdd.HotTrackAppearance.Image = Images.Size16x16.Hot.Add;
            this.btnClear.Appearance.Image = Images.Size16x16.Normal.Remove;
            this.btnClear.HotTrackAppearance.Image = Images.Size16x16.Hot.Remove;
        }

        protected override void OnDispose(bool disposing)
        {
            base.OnDispose(disposing);
            this.databaseCommand = null;
        }

        /// <summary>
        /// Empty hook raised by ddTable_ValueChanged whenever the table drop-down changes.
        /// </summary>
        protected virtual void OnTableChanged(EventArgs e)
        {

        }

        #endregion

        /// <summary>
        /// Returns silently when the table is unknown, no panel in it has this column, or the panel
        /// is already on screen.
        /// </summary>
        public void Add(string tableName, string columnName)
        {
            if (!this.panels.TryGetValue(tableName, out var list))
            {
                return;
            }

            if (!list.TryFirst(item => item.ColumnName == columnName, out var panel))
            {
                return;
            }

            if (this.pnlConditions.ClientArea.Controls.OfType<IConditionPanel>().Contains(panel))
            {
                return;
            }

            var control = panel as Control;
            this.pnlConditions.ClientArea.Controls.Add(control);
            control.Dock = DockStyle.Top;
            // With Top docking, the front-most control is docked last, so BringToFront places the
            // new panel below the ones already shown.
            control.BringToFront();
            this.pnlConditions.ClientArea.ScrollControlIntoView(control);
            this.pnlConditions.Focus();
        }

        #region Private Methods

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (this.ddTable.Value == null || this.ddColumn.Value == null)
            {
                return;
            }

            // Expects the column item's value to be the condition panel itself.
            var panel = this.ddColumn.Value as IConditionPanel;

            if (this.pnlConditions.ClientArea.Controls.OfType<IConditionPanel>().Contains(panel))
            {
                return;
            }

            var control = panel as Control;
            this.pnlConditions.ClientArea.Controls.Add(control);
            control.Dock = DockStyle.Top;
            control.BringToFront();
            this.pnlConditions.ClientArea.ScrollControlIntoView(control);
            this.pnlConditions.Focus();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Only detaches the panels, so they stay in panels and can be added again later.
            this.pnlConditions.ClientArea.Controls.Clear();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.lblCheckResult.Text = "Searching...";

            var tables = new HashSet<string>();
            var parameters = new DbParameterList();
            var clauses = new List<string>();

            // Panels marked Empty contribute nothing. Table names are deduplicated by the set, and
            // clauses keep the on-screen order.
            foreach (var item in this.pnlConditions.ClientArea.Controls.OfType<IConditionPanel>().Where(item => !item.Empty))
            {
                tables.Add(item.Table);
                clauses.Add(item.Clause);
                parameters.AddRange(item.Parameters);
            }

            if (clauses.Count == 0)
            {
                this.lblCheckResult.Text = "No Conditions Specified";
                return;
            }

            // The source table is already the base of the FROM expression, so it is not joined
            // again.
            tables.Remove(this.sourceTable);

            string sql;

            if (tables.Count == 0)
            {
                sql = "SELECT DISTINCT " + this.primaryKey + " FROM " + this.sourceTable + " ";
            }
            else
            {
                // Each extra table wraps the expression in parentheses. For source A and tables B
                // and C with joins jB and jC, the result is ((A jB) jC), in the set's enumeration
                // order.
                sql = this.sourceTable;

                foreach (var item in tables)
                {
                    sql += " " + this.tables[item] + ")";
                    sql = sql.Insert(0, "(");
                }

                sql = sql.Insert(0, "SELECT DISTINCT " + this.primaryKey + " FROM ");
            }

            using (var connection = this.GetConnection())
            {
                connection.Open();
                this.databaseCommand = connection.CreateCommand();

                // Resulting shape: selectStatement WHERE [src].[pk] IN (SELECT DISTINCT pk FROM …
                // WHERE c1 AND c2).
                this.databaseCommand.CommandText = this.selectStatement + " WHERE [" + this.sourceTable + "].[" + this.primaryKey + "] IN (" + sql + " WHERE " + string.Join(" AND ", clauses) + ")";

                this.databaseCommand.AddParameters(parameters);
            }

            // Setting DialogResult closes the modal dialog, and the caller then reads
            // DatabaseCommand.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Repeats Search's query building but only counts the matches. It leaves the dialog open
        /// and DatabaseCommand unchanged.
        /// </summary>
        private void btnCheck_Click(object sender, EventArgs e)
        {
            this.lblCheckResult.Text = "Searching...";

            var tables = new HashSet<string>();
            var parameters = new DbParameterList();
            var clauses = new List<string>();

            foreach (var item in this.pnlConditions.ClientArea.Controls.OfType<IConditionPanel>().Where(item => !item.Empty))
            {
                tables.Add(item.Table);
                clauses.Add(item.Clause);
                parameters.AddRange(item.Parameters);
            }

            if (clauses.Count == 0)
            {
                this.lblCheckResult.Text = "No Conditions Specified";
                return;
            }

            tables.Remove(this.sourceTable);

            string sql;

            if (tables.Count == 0)
            {
                sql = "SELECT DISTINCT " + this.primaryKey + " FROM " + this.sourceTable + " ";
            }
            else
            {
                sql = this.sourceTable;

                foreach (var item in tables)
                {
                    sql += " " + this.tables[item] + ")";
                    sql = sql.Insert(0, "(");
                }

                sql = sql.Insert(0, "SELECT DISTINCT " + this.primaryKey + " FROM ");
            }

            using (var connection = this.GetConnection())
            {
                connection.Open();

                using (var command = connection.CreateCommand())
                {
                    command.CommandText = "SELECT COUNT(1) FROM " + this.sourceTable + " WHERE " + this.primaryKey + " IN (" + sql + " WHERE " + string.Join(" AND ", clauses) + ")";

                    command.AddParameters(parameters);

                    object result = command.ExecuteScalar();

                    // A missing or DBNull scalar is reported as zero matches.
                    if (result == null || result == DBNull.Value)
                    {
                        this.lblCheckResult.Text = "0 Matches Found";
                    }
                    else
                    {
                        this.lblCheckResult.Text = Convert.ToInt32(result) + " Matches Found";
                    }
                }
            }

        }

        private void ddTable_ValueChanged(object sender, EventArgs e)
        {
            this.OnTableChanged(e);
        }

        #endregion
    }
}
