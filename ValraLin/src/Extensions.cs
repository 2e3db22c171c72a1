/*
 * Extension methods that configure Infragistics grids, combo editors, buttons and forms in one
 * call each. Most grid helpers come in pairs: one overload acts on every column in a band, and the
 * other acts only on the columns named by key, leaving the rest untouched. The editor factories
 * build two controls per call, one to draw cells and one to edit them. They add both controls to
 * the grid's Controls and, when the grid is a CyvirenEditGrid, forward key events to it. The
 * AddColumn helpers add icon columns that are read-only, skipped by Tab and pinned to 24 pixels
 * through StaticWidth. The error helpers pass calls to the BaseDialog that hosts a user control,
 * and do nothing when there is none.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Images.Size16x16;
using ValraLin.Controls.NumberEditors;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win;

namespace ValraLin
{
    public static class Extensions
    {
        /// <summary>
        /// Returns a new BindingSource whose DataSource is the given list. Each call creates a
        /// separate BindingSource over the same list instance.
        /// </summary>
        public static BindingSource CreateBindingSource<T>(this System.ComponentModel.BindingList<T> list)
        {
            var bind = new BindingSource();

            bind.DataSource = list;

            return bind;
        }
       
        /// <summary>
        /// The normal image shows at rest, and the hot image shows while the pointer is over the
        /// button, through its hot-track appearance.
        /// </summary>
        public static void LoadImages(this UltraButton button, System.Drawing.Bitmap normal, System.Drawing.Bitmap hot)
        {
            button.Appearance.Image = normal;
            button.HotTrackAppearance.Image = hot;
        }

        /// <summary>
        /// Gives the named columns visible positions 1, 2, 3 and so on in argument order. For
        /// ("Name", "Date"), Name gets 1 and Date gets 2. Columns that are not named keep their
        /// current VisiblePosition.
        /// </summary>
        public static void OrderColumns(this UltraGridBand source, params string[] columns)
        {
            int vp = 0;
            foreach (string key in columns)
            {
                // The pre-increment makes the first position 1 rather than 0.
                source.Columns[key].Header.VisiblePosition = ++vp;
            }
        }

        /// <summary>
        /// Sets Hidden on every column in the band. The overload below does the same for the listed
        /// keys only.
        /// </summary>
        public static void ColumnsHidden(this UltraGridBand source, bool hidden)
        {
            foreach (UltraGridColumn column in source.Columns)
            {
                column.Hidden = hidden;
            }
        }

        public static void ColumnsHidden(this UltraGridBand source, bool hidden, params string[] columns)
        {
            foreach (string column in columns)
            {
                source.Columns[column].Hidden = hidden;
            }
        }

        /// <summary>
        /// Applies one activation value to every column. The next overload limits it to the listed
        /// keys and leaves other columns as they were.
        /// </summary>
        public static void CellActivation(this UltraGridBand source, Activation activation)
        {
            foreach (UltraGridColumn column in source.Columns)
            {
                column.CellActivation = activation;
            }
        }

        public static void CellActivation(this UltraGridBand source, Activation activation, params string[] columns)
        {
            foreach (string column in columns)
            {
                source.Columns[column].CellActivation = activation;
            }
        }

        /// <summary>
        /// Puts all columns in or out of the Tab order. The next overload does this for the named
        /// keys only.
        /// </summary>
        public static void TabStopColumns(this UltraGridBand source, bool tabStop)
        {
            foreach (UltraGridColumn col in source.Columns)
            {
                col.TabStop = tabStop;
            }
        }

        public static void TabStopColumns(this UltraGridBand source, bool tabStop, params string[] columns)
        {
            foreach (string col in columns)
            {
                source.Columns[col].TabStop = tabStop;
            }
        }

        /// <summary>
        /// Makes every column NoEdit and removes it from the Tab order. This is the same as calling
        /// CellActivation(Activation.NoEdit) and then TabStopColumns(false).
        /// </summary>
        public static void ViewOnly(this UltraGridBand source)
        {
            foreach (UltraGridColumn column in source.Columns)
            {
                column.CellActivation = Activation.NoEdit;
                column.TabStop = false;
            }
        }

        /// <summary>
        /// Named-column form of ViewOnly. Columns that are not listed keep their activation and tab
        /// settings.
        /// </summary>
        public static void ViewOnly(this UltraGridBand source, params string[] columns)
        {
            foreach (string column in columns)
            {
                source.Columns[column].CellActivation = Activation.NoEdit;
                source.Columns[column].TabStop = false;
            }
        }

        /// <summary>
        /// Assigns the given appearance object to every column. The next overload assigns it to the
        /// listed keys only.
        /// </summary>
        public static void CellAppearance(this UltraGridBand source, Infragistics.Win.Appearance appearance)
        {
            foreach (UltraGridColumn column in source.Columns)
            {
                column.CellAppearance = appearance;
            }
        }

        public static void CellAppearance(this UltraGridBand source, Infragistics.Win.Appearance appearance, params string[] columns)
        {
            foreach (string column in columns)
            {
                source.Columns[column].CellAppearance = appearance;
            }
        }

        /// <summary>
        /// Each call adds one new appearance to the layout's Appearances collection, sets its back
        /// colour and horizontal text alignment, and assigns that single object to each listed
        /// column. Calling this repeatedly adds another appearance each time instead of reusing
        /// one.
        /// </summary>
        public static void CellAppearance(this UltraGridBand source, System.Drawing.Color colour, HAlign alignment, params string[] columns)
        {
            var appearance = source.Layout.Appearances.Add();

            appearance.BackColor = colour;
            appearance.TextHAlign = alignment;

            foreach (string column in columns)
            {
                source.Columns[column].CellAppearance = appearance;
            }
        }

        /// <summary>
        /// Sums the widths of visible columns only. For widths 100, 50 (hidden) and 24, the result
        /// is 124. If every column is hidden or the band has none, the result is 0.
        /// </summary>
        public static int CombinedWidth(this UltraGridBand source)
        {
            return source.Columns.OfType<UltraGridColumn>()
                            .Where(item => !item.Hidden)
                            .Select(item => item.Width)
                            .DefaultIfEmpty(0)
                            .Sum(item => item);
        }

        /// <summary>
        /// Works like the overload above, but also skips columns whose Key is in exclude. Keys are
        /// compared with ordinary case-sensitive string equality, so excluding "name" does not skip
        /// a column keyed "Name".
        /// </summary>
        public static int CombinedWidth(this UltraGridBand source, params string[] exclude)
        {
            return source.Columns.OfType<UltraGridColumn>()
                            .Where(item => !item.Hidden && !exclude.Contains(item.Key))
                            .Select(item => item.Width)
                            .DefaultIfEmpty(0)
                            .Sum(item => item);
        }

        /// <summary>
        /// Builds a whole-number cell editor. DecimalLength 0 allows no fraction digits, and
        /// MaxLength is 9; nine digits reach at most 999999999, which fits in an int (maximum
        /// 2147483647). Minimum is 0, or int.MinValue when allowNegative is set.
        /// </summary>
        public static UltraControlContainerEditor CreateIntegerEditor(this UltraGridBand source, bool allowNegative = false, bool autoUpdate = false)
        {
            // Two separately built editors with the same settings are needed because the container
            // editor uses one control to draw cells and a different one to edit them.
            NumberEditor edit = new NumberEditor()
            {
                BorderStyle = UIElementBorderStyle.Solid, Minimum = allowNegative ? int.MinValue : 0,
                DecimalLength = 0, MaxLength = 9, UseAppStyling = false, UseOsThemes = DefaultableBoolean.False,
                AllowNegative = allowNegative
            };
            NumberEditor shown = new NumberEditor()
            {
                BorderStyle = UIElementBorderStyle.Solid, Minimum = allowNegative ? int.MinValue : 0,
                DecimalLength = 0, MaxLength = 9, UseAppStyling = false, UseOsThemes = DefaultableBoolean.False,
                AllowNegative = allowNegative
            };

            // The container editor draws cells that are not being edited with the rendering
            // control and hosts the editing control while a cell is in edit mode. Both exchange
            // the cell value through their Value property.
            UltraControlContainerEditor editor = new UltraControlContainerEditor();

            editor.RenderingControl = shown;
            editor.RenderingControlPropertyName = "Value";
            editor.EditingControl = edit;
            editor.EditingControlPropertyName = "Value";

            // Each call adds two new child controls to the grid. These controls are not shared
            // with any other editor this method returns.
            source.Layout.Grid.Controls.Add(edit);
            source.Layout.Grid.Controls.Add(shown);

            // The key hooks are added only for CyvirenEditGrid. On other grids the editor works
            // without them.
            if (source.Layout.Grid is ValraLin.Grid.CyvirenEditGrid)
            {
                ValraLin.Grid.CyvirenEditGrid grid = source.Layout.Grid as ValraLin.Grid.CyvirenEditGrid;

                // Key presses inside the cell editor are passed to the grid's ExternalKeyDown
                // handler.
                edit.KeyDown += new KeyEventHandler(grid.ExternalKeyDown);

                // With autoUpdate, every key release also calls ExternalUpdateData. Only the
                // integer editor offers this option.
                if (autoUpdate)
                {
                    edit.KeyUp += new KeyEventHandler(grid.ExternalUpdateData);
                }
            }

            return editor;
        }

        /// <summary>
        /// Same pattern as the integer editor, but with two decimal places and no MaxLength.
        /// Minimum is still the int value 0 or int.MinValue. There is no autoUpdate option, so only
        /// KeyDown is forwarded.
        /// </summary>
        public static UltraControlContainerEditor CreatreCurrencyEditor(this UltraGridBand source, bool allowNegative = false)
        {
            NumberEditor edit = new NumberEditor()
            {
                BorderStyle = UIElementBorderStyle.Solid, Minimum = allowNegative ? int.MinValue : 0,
                DecimalLength = 2, UseAppStyling = false, UseOsThemes = DefaultableBoolean.False,
                AllowNegative = allowNegative
            };
            NumberEditor shown = new NumberEditor()
            {
                BorderStyle = UIElementBorderStyle.Solid, Minimum = allowNegative ? int.MinValue : 0,
                DecimalLength = 2, UseAppStyling = false, UseOsThemes = DefaultableBoolean.False,
                AllowNegative = allowNegative
            };

            UltraControlContainerEditor editor = new UltraControlContainerEditor();

            editor.RenderingControl = shown;
            editor.RenderingControlPropertyName = "Value";
            editor.EditingControl = edit;
            editor.EditingControlPropertyName = "Value";

            source.Layout.Grid.Controls.Add(edit);
            source.Layout.Grid.Controls.Add(shown);

            if (source.Layout.Grid is ValraLin.Grid.CyvirenEditGrid)
            {
                ValraLin.Grid.CyvirenEditGrid grid = source.Layout.Grid as ValraLin.Grid.CyvirenEditGrid;

                edit.KeyDown += new KeyEventHandler(grid.ExternalKeyDown);
            }

            return editor;
        }

        /// <summary>
        /// Lets the caller choose the number of decimal places, with 2 as the default. With default
        /// arguments, the editors get exactly the settings of CreatreCurrencyEditor.
        /// </summary>
        public static UltraControlContainerEditor CreateDecimalEditor(this UltraGridBand source, bool allowNegative = false, int decimalLength = 2)
        {
            NumberEditor edit = new NumberEditor()
            {
                BorderStyle = UIElementBorderStyle.Solid, Minimum = allowNegative ? int.MinValue : 0,
                DecimalLength = decimalLength, UseAppStyling = false, UseOsThemes = DefaultableBoolean.False,
                AllowNegative = allowNegative
            };
            NumberEditor shown = new NumberEditor()
            {
                BorderStyle = UIElementBorderStyle.Solid, Minimum = allowNegative ? int.MinValue : 0,
                DecimalLength = decimalLength, UseAppStyling = false, UseOsThemes = DefaultableBoolean.False,
                AllowNegative = allowNegative
            };

            UltraControlContainerEditor editor = new UltraControlContainerEditor();

            editor.RenderingControl = shown;
            editor.RenderingControlPropertyName = "Value";
            editor.EditingControl = edit;
            editor.EditingControlPropertyName = "Value";

            source.Layout.Grid.Controls.Add(edit);
            source.Layout.Grid.Controls.Add(shown);

            if (source.Layout.Grid is ValraLin.Grid.CyvirenEditGrid)
            {
                ValraLin.Grid.CyvirenEditGrid grid = source.Layout.Grid as ValraLin.Grid.CyvirenEditGrid;

                edit.KeyDown += new KeyEventHandler(grid.ExternalKeyDown);
            }

            return editor;
        }

        /// <summary>
        /// Uses HoldingEditor controls bound through their Formatted property instead of Value,
        /// with AllowEmptyString set on both. No minimum or negative-number settings apply.
        /// Pairing, grid registration and the KeyDown hook follow the numeric editors.
        /// </summary>
        public static UltraControlContainerEditor CreateHoldingNumberEditor(this UltraGridBand source)
        {
            Controls.Editors.HoldingEditor edit = new ValraLin.Controls.Editors.HoldingEditor() 
            {
                BorderStyle = UIElementBorderStyle.Solid, UseAppStyling = false, UseOsThemes = DefaultableBoolean.False,
                AllowEmptyString = true
            };
            Controls.Editors.HoldingEditor shown = new ValraLin.Controls.Editors.HoldingEditor()
            {
                BorderStyle = UIElementBorderStyle.Solid, UseAppStyling = false, UseOsThemes = DefaultableBoolean.False,
                AllowEmptyString = true
            };

            UltraControlContainerEditor editor = new UltraControlContainerEditor();

            editor.RenderingControl = shown;
            editor.RenderingControlPropertyName = "Formatted";
            editor.EditingControl = edit;
            editor.EditingControlPropertyName = "Formatted";

            source.Layout.Grid.Controls.Add(edit);
            source.Layout.Grid.Controls.Add(shown);

            if (source.Layout.Grid is ValraLin.Grid.CyvirenEditGrid)
            {
                ValraLin.Grid.CyvirenEditGrid grid = source.Layout.Grid as ValraLin.Grid.CyvirenEditGrid;

                edit.KeyDown += new KeyEventHandler(grid.ExternalKeyDown);
            }

            return editor;
        }

        /// <summary>
        /// Adds an unbound column keyed "Errors" with an empty caption. Unlike the other icon
        /// columns, no image and no hand cursor are set here; only centred image alignment is
        /// applied, so the image is left unset.
        /// </summary>
        public static UltraGridColumn AddColumnErrors(this UltraGridBand band)
        {
            UltraGridColumn column = band.Columns.Add("Errors", "");

            column.DataType = typeof(Data.EmptyType);
            // StaticWidth pins the column at 24 by making its width, minimum and maximum equal, so
            // the user cannot resize it.
            column.StaticWidth(24);
            column.CellActivation = Activation.NoEdit;
            column.TabStop = false;
            column.CellAppearance.ImageHAlign = HAlign.Center;

            return column;
        }

        /// <summary>
        /// Icon column keyed "OpenFolder" that shows the open-folder image with a hand cursor.
        /// Because it is NoEdit, clicking does not start editing, and nothing in this method reacts
        /// to clicks.
        /// </summary>
        public static UltraGridColumn AddColumnOpenFolder(this UltraGridBand band)
        {
            UltraGridColumn column = band.Columns.Add("OpenFolder", "");

            column.DataType = typeof(Data.EmptyType);
            column.StaticWidth(24);
            column.CellActivation = Activation.NoEdit;
            column.TabStop = false;
            column.CellAppearance.Image = Normal.OpenFolder;
            column.CellAppearance.ImageHAlign = HAlign.Center;
            column.CellAppearance.Cursor = Cursors.Hand;

            return column;
        }

        /// <summary>
        /// Same layout as AddColumnOpenFolder, keyed "EidReader" with the EidReader image.
        /// </summary>
        public static UltraGridColumn AddColumnEidReader(this UltraGridBand band)
        {
            UltraGridColumn column = band.Columns.Add("EidReader", "");

            column.DataType = typeof(Data.EmptyType);
            column.StaticWidth(24);
            column.CellActivation = Activation.NoEdit;
            column.TabStop = false;
            column.CellAppearance.Image = Normal.EidReader;
            column.CellAppearance.ImageHAlign = HAlign.Center;
            column.CellAppearance.Cursor = Cursors.Hand;

            return column;
        }

        /// <summary>
        /// Same icon-column layout, keyed "Edit" with the Edit image.
        /// </summary>
        public static UltraGridColumn AddColumnEdit(this UltraGridBand band)
        {
            UltraGridColumn column = band.Columns.Add("Edit", "");

            column.DataType = typeof(Data.EmptyType);
            column.StaticWidth(24);
            column.CellActivation = Activation.NoEdit;
            column.TabStop = false;
            column.CellAppearance.Image = Normal.Edit;
            column.CellAppearance.ImageHAlign = HAlign.Center;
            column.CellAppearance.Cursor = Cursors.Hand;

            return column;
        }

        /// <summary>
        /// Same icon-column layout, keyed "Remove", but it shows the Trash image.
        /// </summary>
        public static UltraGridColumn AddColumnRemove(this UltraGridBand band)
        {
            UltraGridColumn column = band.Columns.Add("Remove", "");

            column.DataType = typeof(Data.EmptyType);
            column.StaticWidth(24);
            column.CellActivation = Activation.NoEdit;
            column.TabStop = false;
            column.CellAppearance.Image = Normal.Trash;
            column.CellAppearance.ImageHAlign = HAlign.Center;
            column.CellAppearance.Cursor = Cursors.Hand;

            return column;
        }

        /// <summary>
        /// Same icon-column layout, keyed "Play" with the Play image.
        /// </summary>
        public static UltraGridColumn AddColumnPlay(this UltraGridBand band)
        {
            UltraGridColumn column = band.Columns.Add("Play", "");

            column.DataType = typeof(Data.EmptyType);
            column.StaticWidth(24);
            column.CellActivation = Activation.NoEdit;
            column.TabStop = false;
            column.CellAppearance.Image = Normal.Play;
            column.CellAppearance.ImageHAlign = HAlign.Center;
            column.CellAppearance.Cursor = Cursors.Hand;

            return column;
        }


        /// <summary>
        /// Same icon-column layout, keyed "Tick" with the Tick image.
        /// </summary>
        public static UltraGridColumn AddColumnTick(this UltraGridBand band)
        {
            UltraGridColumn column = band.Columns.Add("Tick", "");

            column.DataType = typeof(Data.EmptyType);
            column.StaticWidth(24);
            column.CellActivation = Activation.NoEdit;
            column.TabStop = false;
            column.CellAppearance.Image = Normal.Tick;
            column.CellAppearance.ImageHAlign = HAlign.Center;
            column.CellAppearance.Cursor = Cursors.Hand;

            return column;
        }


        /// <summary>
        /// Same icon-column layout, keyed "Info" with the Info image.
        /// </summary>
        public static UltraGridColumn AddColumnInfo(this UltraGridBand band)
        {
            UltraGridColumn column = band.Columns.Add("Info", "");

            column.DataType = typeof(Data.EmptyType);
            column.StaticWidth(24);
            column.CellActivation = Activation.NoEdit;
            column.TabStop = false;
            column.CellAppearance.Image = Normal.Info;
            column.CellAppearance.ImageHAlign = HAlign.Center;
            column.CellAppearance.Cursor = Cursors.Hand;

            return column;
        }

        /// <summary>
        /// Same icon-column layout, keyed "Download" with the Download image.
        /// </summary>
        public static UltraGridColumn AddColumnDownload(this UltraGridBand band)
        {
            UltraGridColumn column = band.Columns.Add("Download", "");

            column.DataType = typeof(Data.EmptyType);
            column.StaticWidth(24);
            column.CellActivation = Activation.NoEdit;
            column.TabStop = false;
            column.CellAppearance.Image = Normal.Download;
            column.CellAppearance.ImageHAlign = HAlign.Center;
            column.CellAppearance.Cursor = Cursors.Hand;

            return column;
        }

        /// <summary>
        /// Returns true only if the whole form fits inside the working area of a single screen. A
        /// form that straddles two monitors, or sticks partly off every screen, returns false.
        /// </summary>
        public static bool IsOnScreen(this Form form)
        {
            foreach (Screen screen in Screen.AllScreens)
            {
                System.Drawing.Rectangle formRect = new System.Drawing.Rectangle(form.Left, form.Top, form.Width, form.Height);

                // The working area excludes the taskbar. For example, a form at x 1800 with width
                // 300 on a 1920-wide screen reaches 2100 and fails, even if a second screen lies
                // to its right.
                if (screen.WorkingArea.Contains(formRect))
                {
                    return true;
                }
            }

            // Reached when no single screen holds the whole form rectangle.
            return false;
        }

        /// <summary>
        /// Clears the list first, so calling again replaces the items rather than appending. Each
        /// pair's DataValue becomes the item value and DisplayValue its text.
        /// </summary>
        public static void Populate<T>(this UltraComboEditor dropDown, DisplayPairList<T> values)
        {
            dropDown.Items.Clear();

            foreach (var item in values)
            {
                dropDown.Items.Add(item.DataValue, item.DisplayValue);
            }
        }

        public static void Populate<T>(this UltraComboEditor dropDown, DisplayPairList<T> values, string emptyText)
        {
            dropDown.Items.Clear();
            // The placeholder has data value -1 and comes before all real items.
            dropDown.Items.Add(-1, emptyText);

            foreach (var item in values)
            {
                dropDown.Items.Add(item.DataValue, item.DisplayValue);
            }
        }

        /// <summary>
        /// For plain strings, each text serves as both the data value and the display text.
        /// </summary>
        public static void Populate(this UltraComboEditor dropDown, System.Collections.Generic.List<string> values)
        {
            dropDown.Items.Clear();

            foreach (var item in values)
            {
                dropDown.Items.Add(item, item);
            }
        }

        public static void Populate(this UltraComboEditor dropDown, System.Collections.Generic.List<string> values, string emptyText)
        {
            dropDown.Items.Clear();
            // The placeholder's value is the int -1, while every other item's value is a string.
            dropDown.Items.Add(-1, emptyText);

            foreach (var item in values)
            {
                dropDown.Items.Add(item, item);
            }
        }

        /// <summary>
        /// enumType must be an enum type, or Enum.GetValues throws ArgumentException. The (int)
        /// unboxing works only when the enum's underlying type is int; otherwise it throws
        /// InvalidCastException. Each item's text is the member name.
        /// </summary>
        public static void Populate(this UltraComboEditor dropDown, Type enumType)
        {
            dropDown.Items.Clear();

            foreach (var item in Enum.GetValues(enumType))
            {
                dropDown.Items.Add((int)item, item.ToString());
            }
        }

        /// <summary>
        /// Null, empty and whitespace-only text all count as empty.
        /// </summary>
        public static bool Empty(this UltraTextEditor editor)
        {
            return string.IsNullOrWhiteSpace(editor.Text);
        }

        /// <summary>
        /// FindForm finds the form that contains the control. If there is no form, or it is not a
        /// BaseDialog, the error is dropped without notice, so this has an effect only once the
        /// control sits on a BaseDialog.
        /// </summary>
        public static void AddError(this System.Windows.Forms.UserControl ctrl, int page, ValraLin.Validation.ValidationItem item)
        {
            var dlg = ctrl.FindForm() as BaseDialog;

            if (dlg != null)
            {
                dlg.AddError(page, item);
            }
        }

        /// <summary>
        /// Same lookup as above, but also passes the editor control and its label to the dialog
        /// along with the page and item.
        /// </summary>
        public static void AddError(this System.Windows.Forms.UserControl ctrl, int page, ValraLin.Validation.ValidationItem item, System.Windows.Forms.Control editor, Infragistics.Win.Misc.UltraLabel label)
        {
            var dlg = ctrl.FindForm() as BaseDialog;

            if (dlg != null)
            {
                dlg.AddError(page, item, editor, label);
            }
        }

        /// <summary>
        /// Clears the error for one editor on the given page through the hosting BaseDialog. Does
        /// nothing when the control is not on one.
        /// </summary>
        public static void ClearError(this System.Windows.Forms.UserControl ctrl, int page, System.Windows.Forms.Control editor)
        {
            var dlg = ctrl.FindForm() as BaseDialog;

            if (dlg != null)
            {
                dlg.ClearError(page, editor);
            }
        }

        /// <summary>
        /// Adds a new ValueList to the layout on every call and assigns it to this column,
        /// replacing the column's previous list. When empty is given, it comes first with the same
        /// string as value and text. values must not be null, because the foreach would throw.
        /// </summary>
        public static void CreateValueList(this UltraGridColumn source, System.Collections.Generic.IList<string> values, string empty = null)
        {
            Infragistics.Win.ValueList valueList = source.Layout.ValueLists.Add();

            if (empty != null)
            {
                valueList.ValueListItems.Add(empty, empty);
            }

            foreach (var item in values)
            {
                valueList.ValueListItems.Add(item, item);
            }

            source.ValueList = valueList;
        }

        /// <summary>
        /// Generic form of the method above. The optional empty pair comes first, with its
        /// DataValue and DisplayValue used as given.
        /// </summary>
        public static void CreateValueList<T>(this UltraGridColumn source, DisplayPairList<T> pairs, DisplayPair<T> empty = null)
        {
            Infragistics.Win.ValueList valueList = source.Layout.ValueLists.Add();

            if (empty != null)
            {
                valueList.ValueListItems.Add(empty.DataValue, empty.DisplayValue);
            }

            foreach (var item in pairs)
            {
                valueList.ValueListItems.Add(item.DataValue, item.DisplayValue);
            }

            source.ValueList = valueList;
        }

        /// <summary>
        /// Maps true to a filled square character and false to a single space, so a bool column
        /// shows a mark only for true values.
        /// </summary>
        public static void CreateCheckMarkValueList(this UltraGridColumn source)
        {
            Infragistics.Win.ValueList valueList = source.Layout.ValueLists.Add();

            valueList.ValueListItems.Add(true, "■");
            valueList.ValueListItems.Add(false, " ");

            source.ValueList = valueList;
        }

        /// <summary>
        /// The chained assignment runs right to left: MaxWidth is set first, then MinWidth, then
        /// Width, all to the same value.
        /// </summary>
        public static void StaticWidth(this UltraGridColumn source, int width)
        {
            source.Width = source.MinWidth = source.MaxWidth = width;
        }
    }
}
