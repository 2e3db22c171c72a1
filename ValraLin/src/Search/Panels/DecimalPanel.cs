/*
 * Builds a WHERE fragment and matching Decimal parameters for one numeric column from a chosen
 * comparison and one or two numbers. The constructor fixes the table, the column and a
 * per-instance code, and OnLoad fills and resets the comparison list. Clause and Parameters then
 * read ddCondition on each access and must agree on parameter names.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ValraLin.Search.Enums;
using ValraLin.Data.Db;

namespace ValraLin.Search.Panels
{
	public partial class DecimalPanel : UserControl, IConditionPanel
	{
		private string columnName;
		private string tableName;
		/// <summary>
		/// A GUID without hyphens, added to parameter names so that several panels on one column do
		/// not clash.
		/// </summary>
		private string uniqueCode;

		public DecimalPanel(string columnName, string tableName, string description)
		{
			InitializeComponent();
			this.columnName = columnName;
			this.tableName = tableName;
			hdrTitle.Title = description;
			uniqueCode = Guid.NewGuid().ToString("N");
		}

		public DecimalPanel(string columnName, string tableName, string description, int decimalAccuracy)
		{
			InitializeComponent();
			this.columnName = columnName;
			this.tableName = tableName;
			hdrTitle.Title = description;
			// Applies the requested number of decimal places to both editors. The other
			// constructor keeps the designer's value of 2.
			this.numFrom.DecimalLength = this.numTo.DecimalLength = decimalAccuracy;
			uniqueCode = Guid.NewGuid().ToString("N");
		}

		#region Overrides

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			ddCondition.Populate(RangeCondition.ValuePairs());
			// Selects case 0, so a new panel matches one exact number.
			ddCondition.Value = 0;
		}

		#endregion

		#region Public Properties

		public string ColumnName { get { return columnName; } }

		public string Description { get { return hdrTitle.Title; } }

		/// <summary>
		/// Always false, so the panel contributes a condition even while the editors still hold
		/// 0.00.
		/// </summary>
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
				// Cases 0–2 compare against @column+code with =, <= or >=. Case 3 is an inclusive
				// range. For column Weight it gives "[t].[Weight] >= @Weight<code>From AND
				// [t].[Weight] <= @Weight<code>To".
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

				// numFrom supplies the single value and the lower bound, and numTo only the upper
				// bound. Values outside 0–3 give an empty list, matching Clause's empty string.
				switch (ddCondition.Value)
				{
					case 0:
					case 1:
					case 2:
						parameters.Add(new DbParameterItem(String.Format("@{0}{1}", columnName, uniqueCode), System.Data.DbType.Decimal, numFrom.Value));
						break;
					case 3:
						parameters.Add(new DbParameterItem(String.Format("@{0}{1}From", columnName, uniqueCode), System.Data.DbType.Decimal, numFrom.Value));
						parameters.Add(new DbParameterItem(String.Format("@{0}{1}To", columnName, uniqueCode), System.Data.DbType.Decimal, numTo.Value));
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
			// Only the range case needs a second number, so numTo and its label are hidden
			// otherwise.
			bool visible = ddCondition.Value == 3;
			lblTo.Visible = visible;
			numTo.Visible = visible;
		}

		#endregion
	}
}
