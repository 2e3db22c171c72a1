/*
 * Turns a yes/no choice into one SQL equality condition on a table column plus a matching boolean
 * parameter. Each constructor builds the layout, stores the column and table names and sets the
 * header text, and one also relabels both options. A random per-instance suffix gives the
 * parameter name its own identity.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ValraLin.Controls;
using ValraLin.Controls.Editors;
using ValraLin.Data.Db;

namespace ValraLin.Search.Panels
{
    public partial class BooleanPanel : UserControl, IConditionPanel
    {
	string columnName;
	string tableName;
	string uniqueCode;

	public BooleanPanel(string columnName, string tableName, string description)
	{
	    this.InitializeComponent();

	    this.columnName = columnName;
	    this.tableName = tableName;

	    this.hdrTitle.Title = description;

	    // Format "N" gives 32 hex digits with no hyphens, so the suffix can sit inside a parameter
	    // name.
	    this.uniqueCode = System.Guid.NewGuid().ToString("N");
	}

	public BooleanPanel(string columnName, string tableName, string description, string trueText, string falseText)
	{
	    this.InitializeComponent();

	    this.columnName = columnName;
	    this.tableName = tableName;

	    this.hdrTitle.Title = description;

	    this.optValue.Items[0].DisplayText = trueText;
	    this.optValue.Items[1].DisplayText = falseText;

	    this.uniqueCode = System.Guid.NewGuid().ToString("N");
	}

	public string ColumnName { get { return this.columnName; } }

	public string Description { get { return this.hdrTitle.Title; } }

	public bool Empty { get { return this.optValue.IsEmpty; } }

	public string Table { get { return this.tableName; } }


	public string Clause { get { return string.Format("[{0}].[{1}] = @{1}{2}", this.tableName, this.columnName, this.uniqueCode); } }

	public DbParameterList Parameters { get
	    {
		DbParameterList items = new DbParameterList();

		// A new list is built on every read, holding the radio's current value.
		items.Add(new DbParameterItem(string.Format("@{0}{1}", this.columnName, this.uniqueCode), DbType.Boolean, this.optValue.Value));
		return items;
	    }
	}
    }
}
