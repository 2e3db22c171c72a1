/*
 * A search-condition panel for one date column. The user picks a comparison in ddCondition and one
 * or two dates. Clause and Parameters both switch on that value and build names from columnName
 * plus uniqueCode, so the placeholders in the SQL fragment always match the DateTime parameters
 * returned.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ValraLin.Search.Enums;
using ValraLin.Data.Db;

namespace ValraLin.Search.Panels
{
	public partial class DatePanel : UserControl, IConditionPanel
	{
		private string columnName;
		private string tableName;
		/// <summary>
		/// A 32-hex-digit suffix, new for each instance, added to parameter names so that two
		/// panels on the same column never produce clashing names.
		/// </summary>
		private string uniqueCode;

		public DatePanel(string columnName, string tableName, string description)
		{
			InitializeComponent();
			this.columnName = columnName;
			this.tableName = tableName;
			hdrTitle.Title = description;
			// Replaces the designer's fixed dates so both pickers start at today's date.
			dtpFrom.Value = dtpTo.Value = DateTime.Today;
			uniqueCode = Guid.NewGuid().ToString("N");
		}

		#region Overrides

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			ddCondition.Populate(RangeCondition.ValuePairs());
			// Selects case 0 (equality), so a new panel searches one exact date.
			ddCondition.Value = 0;
		}

		#endregion

		#region Public Properties

		public string ColumnName { get { return columnName; } }

		public string Description { get { return hdrTitle.Title; } }

		public bool Empty { get { return false; } }

		public string Table { get { return tableName; } }

		#region IConditionPanel

		/// <summary>
		/// Return a string that specific what WHERE condition is to be searched
		/// </summary>
		public string Clause
		{
			get
			{
				// Example for table Animal, column BirthDate and case 3: "[Animal].[BirthDate] >=
				// @BirthDate<code>From AND [Animal].[BirthDate] <= @BirthDate<code>To". Any value
				// outside 0–3 yields an empty string.
				switch (ddCondition.Value)
				{
					case 0:
						return String.Format("[{0}].[{1}] = @{1}{2}", tableName, columnName, uniqueCode);
					case 1:
						return String.Format("[{0}].[{1}] <= @{1}{2}", tableName, columnName, uniqueCode);
					case 2:
						return String.Format("[{0}].[{1}] >= @{1}{2}", tableName, columnName, uniqueCode);
					case 3:
						return String.Format("[{0}].[{1}] >= @{1}{2}From AND [{0}].[{1}] <= @{1}{2}To", tableName, columnName, uniqueCode);
					default:
						return String.Empty;
				}
			}
		}

		/// <summary>
		/// Return a parameter that contains any parameter needed for the Clause property
		/// </summary>
		public DbParameterList Parameters
		{
			get
			{
				DbParameterList parameters = new DbParameterList();

				// Must stay in step with Clause. Cases 0–2 bind only dtpFrom under the plain name,
				// and case 3 binds both dates with From and To suffixes.
				switch (ddCondition.Value)
				{
					case 0:
					case 1:
					case 2:
						parameters.Add(new DbParameterItem(String.Format("@{0}{1}", columnName, uniqueCode), System.Data.DbType.DateTime, dtpFrom.Value));
						break;
					case 3:
						parameters.Add(new DbParameterItem(String.Format("@{0}{1}From", columnName, uniqueCode), System.Data.DbType.DateTime, dtpFrom.Value));
						parameters.Add(new DbParameterItem(String.Format("@{0}{1}To", columnName, uniqueCode), System.Data.DbType.DateTime, dtpTo.Value));
						break;
				}

				return parameters;
			}
		}

		#endregion

		#endregion

		#region Control Events

		private void ddCondition_ValueChanged(object sender, EventArgs e)
		{
			// The second date and its label are shown only for the range case.
			bool visible = ddCondition.Value == 3;
			lblTo.Visible = visible;
			dtpTo.Visible = visible;
		}

		#endregion
	}
}
