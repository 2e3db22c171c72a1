/*
 * Builds a comparison filter on one integer column: equal to, at most, at least, or between two
 * values. OnLoad fills the condition drop-down and selects Equals, and changing the selection
 * shows the second number editor and its label only for Between. Clause and Parameters switch on
 * the same drop-down value and build matching parameter names from the column name plus a
 * per-instance GUID.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ValraLin.Data.Db;
using ValraLin.Search.Enums;

namespace ValraLin.Search.Panels
{
	public partial class IntegerPanel : UserControl, IConditionPanel
	{
		#region Constants

		/// <summary>
		/// Clause and Parameters compare the drop-down's integer value against these four codes.
		/// </summary>
		private const int ConditionEquals = 0;
		private const int ConditionLessThanEquals = 1;
		private const int ConditionGreaterThanEquals = 2;
		private const int ConditionBetween = 3;

		#endregion Constants

		#region Constructors

		public IntegerPanel( string columnName, string tableName, string description )
		{
			this.InitializeComponent();
			this.columnName = columnName;
			this.tableName = tableName;
			hdrTitle.Title = description;
			uniqueCode = Guid.NewGuid().ToString( "N" );
		}

		#endregion Constructors

		#region Instance Variables

		private string columnName;
		private string tableName;
		private string uniqueCode;

		#endregion Instance Variables

		#region Events



		#endregion Events

		#region Event Handlers

		protected override void OnLoad( EventArgs e )
		{
			base.OnLoad( e );
			ddCondition.Populate( RangeCondition.ValuePairs() );
			ddCondition.Value = ConditionEquals;
		}

		private void ddCondition_ValueChanged( object sender, EventArgs e )
		{
			// numTo and lblTo start hidden in the designer, so they appear only while Between is
			// selected.
			bool showTo = ddCondition.Value == ConditionBetween;
			lblTo.Visible = showTo;
			numTo.Visible = showTo;
		}

		#endregion Event Handlers

		#region Public Methods

		#endregion Public Methods

		#region Properties

		public string ColumnName
		{
			get { return columnName; }
		}

		public string Description
		{
			get { return hdrTitle.Title; }
		}

		public bool Empty
		{
			// There is no "no condition" choice; a value is always compared, so the panel never
			// reports itself empty.
			get { return false; }
		}

		public string Table
		{
			get { return tableName; }
		}

		public string Clause
		{
			get
			{
				switch ( (int)ddCondition.Value )
				{
					case ConditionEquals:
						return String.Format( "[{0}].[{1}] = @{1}{2}", tableName, columnName, uniqueCode );

					case ConditionLessThanEquals:
						return String.Format( "[{0}].[{1}] <= @{1}{2}", tableName, columnName, uniqueCode );

					case ConditionGreaterThanEquals:
						return String.Format( "[{0}].[{1}] >= @{1}{2}", tableName, columnName, uniqueCode );

					case ConditionBetween:
						// Between needs two parameters, so the suffixes From and To separate them,
						// e.g. "[T].[C] >= @C<code>From AND [T].[C] <= @C<code>To".
						return String.Format( "[{0}].[{1}] >= @{1}{2}From AND [{0}].[{1}] <= @{1}{2}To", tableName, columnName, uniqueCode );

					// An unknown condition yields no clause, and Parameters adds nothing for it.
					default:
						return String.Empty;
				}
			}
		}

		public DbParameterList Parameters
		{
			get
			{
				DbParameterList parameters = new DbParameterList();
				switch ( (int)ddCondition.Value )
				{
					case ConditionEquals:
					case ConditionLessThanEquals:
					case ConditionGreaterThanEquals:
						parameters.Add( new DbParameterItem( String.Format( "@{0}{1}", columnName, uniqueCode ), DbType.Int32, numFrom.Value ) );
						break;
					case ConditionBetween:
						// The names here must match the From and To placeholders that Clause
						// writes for Between.
						parameters.Add( new DbParameterItem( String.Format( "@{0}{1}From", columnName, uniqueCode ), DbType.Int32, numFrom.Value ) );
						parameters.Add( new DbParameterItem( String.Format( "@{0}{1}To", columnName, uniqueCode ), DbType.Int32, numTo.Value ) );
						break;
				}
				return parameters;
			}
		}

		#endregion Properties
	}
}
