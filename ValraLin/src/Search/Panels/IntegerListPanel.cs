/*
 * Turns the user's picks from a fixed list of integer options into a SQL filter on one column. The
 * constructor wraps each supplied pair in a BindablePair and binds the list to the grid, and
 * InitializeLayout then adds an unbound check-box column named Include beside each option. Empty,
 * Clause and Parameters all read the grid afresh on each call, keeping only the DataValue of rows
 * whose Include cell is true. Clause and Parameters follow the same one-match-or-many rule, so
 * they agree on the parameter name.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Controls;
using ValraLin.Data;
using ValraLin.Data.Db;
using Infragistics.Win;

namespace ValraLin.Search.Panels
{
	public partial class IntegerListPanel : UserControl, IConditionPanel
	{
		#region Constructors

		public IntegerListPanel( string columnName, string tableName, string description, DisplayPairList<int> pairs )
		{
			this.InitializeComponent();
			this.columnName = columnName;
			this.tableName = tableName;
			hdrTitle.Title = description;
			// A GUID in "N" format is 32 hex digits with no hyphens, so it fits inside a parameter
			// name and keeps names from two panels on the same column distinct.
			uniqueCode = Guid.NewGuid().ToString( "N" );

			BindingList<BindablePair> bindingSource = new BindingList<BindablePair>();
			foreach ( DisplayPair<int> pair in pairs )
			{
				bindingSource.Add( new BindablePair( pair.DataValue, pair.DisplayValue ) );
			}
			gridOptions.DataSource = bindingSource;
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

		private void gridOptions_InitializeLayout( object sender, InitializeLayoutEventArgs e )
		{
			UltraGridBand band = e.Layout.Bands[ 0 ];
			// Include is not part of BindablePair, so its cells start with no value and count as
			// unchecked until the user ticks them.
			band.Columns.Add( "Include", String.Empty ).DataType = typeof( bool );
			band.Columns[ "DataValue" ].Hidden = true;
			band.Columns[ "Include" ].Width = 24;
			band.Columns[ "Include" ].Header.VisiblePosition = 1;
			band.Columns[ "DisplayValue" ].Header.VisiblePosition = 2;
			// The option text is read-only and skipped by Tab, so only the check box takes input.
			band.Columns[ "DisplayValue" ].CellActivation = Activation.NoEdit;
			band.Columns[ "DisplayValue" ].TabStop = false;
			band.ColHeadersVisible = false;
			e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
			e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
		}

		private void gridOptions_BeforeRowsDeleted( object sender, BeforeRowsDeletedEventArgs e )
		{
			// Cancelling every delete keeps the option list fixed at what the constructor bound.
			e.Cancel = true;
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
			get
			{
				foreach ( UltraGridRow row in gridOptions.Rows )
				{
					// true.Equals is false for a null or unset cell, so only ticked rows count.
					if ( true.Equals( row.GetCellValue( "Include" ) ) )
					{
						return false;
					}
				}
				return true;
			}
		}

		public string Table
		{
			get { return tableName; }
		}

		public string Clause
		{
			get
			{
				var matches = gridOptions.Rows.Where( item => true.Equals( item.GetCellValue( "Include" ) ) ).Select( item => (int)item.GetCellValue( "DataValue" ) );
				if ( matches.Count() == 1 )
				{
					// With exactly one pick the value goes through a parameter named like the one
					// Parameters builds, e.g. "[T].[C] = @C" followed by uniqueCode.
					return String.Format( "[{0}].[{1}] = @{1}{2}", tableName, columnName, uniqueCode );
				}
				// With several picks the integers are written straight into the list, e.g.
				// DataValues 2 and 5 give "[T].[C] IN (2,5)", and Parameters returns an empty
				// list.
				return String.Format( "[{0}].[{1}] IN (" + String.Join( ",", matches ) + ")", tableName, columnName );
			}
		}

		public DbParameterList Parameters
		{
			get
			{
				DbParameterList parameters = new DbParameterList();
				var matches = gridOptions.Rows.Where( item => true.Equals( item.GetCellValue( "Include" ) ) ).Select( item => (int)item.GetCellValue( "DataValue" ) );
				if ( matches.Count() == 1 )
				{
					parameters.Add( new DbParameterItem( String.Format( "@{0}{1}", columnName, uniqueCode ), DbType.Int32, matches.First() ) );
				}
				return parameters;
			}
		}

		#endregion Properties

		#region Nested Types

		/// <summary>
		/// The grid takes its DataValue and DisplayValue columns from these property names, which
		/// the layout and the filter code look up by string.
		/// </summary>
		private class BindablePair
		{
			private int dataValue;
			private string displayValue;

			public BindablePair( int dataValue, string displayValue )
			{
				this.dataValue = dataValue;
				this.displayValue = displayValue;
			}

			public int DataValue
			{
				get { return dataValue; }
				set { dataValue = value; }
			}

			public string DisplayValue
			{
				get { return displayValue; }
				set { displayValue = value; }
			}
		}

		#endregion Nested Types
	}
}
