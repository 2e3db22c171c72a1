/*
 * An editing grid built on BriteBex that keeps the arrow keys moving between cells while editing
 * and shows validation messages as cell tooltips. AddError and AddTip store an UltraToolTipInfo in
 * a cell's Tag and keep the message list in that tooltip's own Tag. The mouse-enter handler shows
 * whatever tooltip the hovered cell holds. RemoveTip and ClearErrors dispose that tooltip and
 * reset the cell's Tag and Appearance. Every tooltip created is also kept in toolTips so Dispose
 * can release it along with the manager.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using Images = ValraLin.Images;
using Skins = ValraLin.Skins;

namespace ValraLin.Grid
{
    public class CyvirenEditGrid : BriteBex
    {
        protected UltraToolTipManager toolTipManager;
        protected List<UltraToolTipInfo> toolTips;

        protected Appearance errorAppearance;
        protected Appearance warningAppearance;

        /// <summary>
        /// One line of a cell's tooltip. For AddError, Severity 0 marks an error and 1 a warning.
        /// The default of 2 changes neither the appearance nor the image.
        /// </summary>
        private class ToolTipMessage
        {
            public ToolTipMessage()
            {
                Severity = 2;
                Message = string.Empty;
            }

            public int Severity { get; set; }
            public string Message { get; set; }
        }

        public CyvirenEditGrid()
            : base()
        {
            toolTipManager = new UltraToolTipManager();
            toolTips = new List<UltraToolTipInfo>();

            // A short initial delay and a long auto-pop delay make a tip appear quickly on hover
            // and stay up for a long while.
            toolTipManager.InitialDelay = 40;
            toolTipManager.AutoPopDelay = 30000;

            errorAppearance = new Appearance
            {
                BackColor = Skins::Runtime.GetResourceBackColor("R1Background"),
                Image = Images::Size16x16.Normal.Error,
                ImageHAlign = HAlign.Center,
                Cursor = Cursors.Help,
            };
            // Both appearances are added to the layout once and shared by every flagged cell, so
            // changing one restyles all of those cells.
            DisplayLayout.Appearances.Add(errorAppearance);

            warningAppearance = new Appearance
            {
                BackColor = Skins::Runtime.GetResourceBackColor("Y2Background"),
                Image = Images::Size16x16.Normal.Warning,
                ImageHAlign = HAlign.Center,
                Cursor = Cursors.Help,
            };
            DisplayLayout.Appearances.Add(warningAppearance);
        }

        protected override void OnAfterCellUpdate(CellEventArgs e)
        {
            base.OnAfterCellUpdate(e);

            // Re-firing InitializeRow after each cell update lets InitializeRow handlers recompute
            // the whole row from the new value.
            e.Cell.Row.Refresh(RefreshRow.FireInitializeRow);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Each arrow key leaves edit mode, moves one cell in its direction and re-enters edit
            // mode, so the user keeps editing while navigating. Other keys go straight to the base
            // handler.
            switch (e.KeyCode)
            {
                case Keys.Up:
                    PerformAction(UltraGridAction.ExitEditMode, false, false);
                    PerformAction(UltraGridAction.AboveCell, false, false);
                    e.Handled = true;
                    PerformAction(UltraGridAction.EnterEditMode, false, false);
                    break;
                case Keys.Down:
                    PerformAction(UltraGridAction.ExitEditMode, false, false);
                    PerformAction(UltraGridAction.BelowCell, false, false);
                    e.Handled = true;
                    PerformAction(UltraGridAction.EnterEditMode, false, false);
                    break;
                case Keys.Right:
                    PerformAction(UltraGridAction.ExitEditMode, false, false);
                    PerformAction(UltraGridAction.NextCell, false, false);
                    e.Handled = true;
                    PerformAction(UltraGridAction.EnterEditMode, false, false);
                    break;
                case Keys.Left:
                    PerformAction(UltraGridAction.ExitEditMode, false, false);
                    PerformAction(UltraGridAction.PrevCell, false, false);
                    e.Handled = true;
                    PerformAction(UltraGridAction.EnterEditMode, false, false);
                    break;
            }
            base.OnKeyDown(e);
        }

        protected override void OnMouseEnterElement(UIElementEventArgs e)
        {
            base.OnMouseEnterElement(e);

            // Only cell elements are considered, and a cell with no UltraToolTipInfo in its Tag
            // shows nothing. Leaving any element clears the manager's tip for the grid.
            if (!(e.Element is CellUIElement)) return;
            var cell = e.Element.GetContext(typeof(UltraGridCell)) as UltraGridCell;

            var tip = cell?.Tag as UltraToolTipInfo;
            if (tip == null) return;

            toolTipManager.SetUltraToolTip(this, tip);
            toolTipManager.ShowToolTip(this);
        }

        protected override void OnMouseLeaveElement(UIElementEventArgs e)
        {
            base.OnMouseLeaveElement(e);

            toolTipManager.SetUltraToolTip(this, null);
        }

        public void AddError(UltraGridRow row, int severity, string message, string columnKey = "Errors")
        {
            // The cell's existing tooltip is reused, so repeated calls append lines to one tip
            // instead of replacing it.
            var cell = row.Cells[columnKey];
            var toolTip = cell.Tag as UltraToolTipInfo;
            if (toolTip == null)
            {
                toolTip = new UltraToolTipInfo();
                toolTips.Add(toolTip);
            }

            var messages = (toolTip.Tag as List<ToolTipMessage>) ?? new List<ToolTipMessage>();
            messages.Add(new ToolTipMessage
            {
                Severity = severity,
                Message = message
            });
            toolTip.ToolTipText = string.Join(Environment.NewLine, messages.Select(item => item.Message));
            // The image is Warning if any message has severity 0, and Info otherwise, while the
            // lowest severity picks the appearance. Example: severities 1 then 0 give a minimum of
            // 0, so the cell gets the error appearance and the Warning image. A lone severity 2
            // message leaves the appearance unchanged.
            toolTip.ToolTipImage = messages.Exists(item => item.Severity == 0) ? ToolTipImage.Warning : ToolTipImage.Info;
            toolTip.ToolTipTitle = " Validation";
            toolTip.Tag = messages;

            switch (messages.Min(item => item.Severity))
            {
                case 0:
                    cell.Appearance = errorAppearance;
                    break;
                case 1:
                    cell.Appearance = warningAppearance;
                    break;
            }
            cell.Tag = toolTip;
        }

        /// <summary>
        /// Add a tooltip to a grid cell
        /// </summary>
        public void AddTip(UltraGridRow row, string title, string message, string columnKey = "Errors")
        {
            var cell = row.Cells[columnKey];
            var toolTip = cell.Tag as UltraToolTipInfo;
            if (toolTip == null)
            {
                toolTip = new UltraToolTipInfo();
                toolTips.Add(toolTip);
            }

            // AddTip shares the message list with AddError. On a cell that already has errors, its
            // line is appended, the image and title are replaced, and the error appearance stays.
            var messages = (toolTip.Tag as List<ToolTipMessage>) ?? new List<ToolTipMessage>();
            messages.Add(new ToolTipMessage
            {
                Message = message
            });
            toolTip.ToolTipText = string.Join(Environment.NewLine, messages.Select(item => item.Message));
            toolTip.ToolTipImage = ToolTipImage.Custom;
            toolTip.ToolTipTitle = " " + title;
            toolTip.Tag = messages;

            cell.Tag = toolTip;
        }

        /// <summary>
        /// Remove a tooltip
        /// </summary>
        public void RemoveTip(UltraGridRow row, string columnKey = "Errors")
        {
            var cell = row.Cells[columnKey];

            (cell.Tag as UltraToolTipInfo)?.Dispose();
            cell.Tag = null;
            // Clearing Appearance as well as Tag removes any error or warning colouring set by
            // AddError.
            cell.Appearance = null;
        }

        /// <summary>
        /// Remove messages
        /// </summary>
        public void ClearErrors(string key = "Errors")
        {
            // Only top-level rows are visited, and each one is expected to have a cell with the
            // given key.
            foreach (UltraGridRow row in Rows)
            {
                var cell = row.Cells[key];
                (cell.Tag as UltraToolTipInfo)?.Dispose();
                cell.Tag = null;
                cell.Appearance = null;
            }
        }

        public void ExternalKeyDown(object sender, KeyEventArgs e)
        {
            // Lets another control forward its key events so the arrow-key handling applies to
            // them too.
            OnKeyDown(e);
        }

        public void ExternalUpdateData(object sender, EventArgs e)
        {
            // The EventHandler signature lets this be attached to any event to commit pending cell
            // edits through UpdateData.
            UpdateData();
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        protected override void Dispose(bool disposing)
        {
            // The base grid is disposed first, then the manager and each stored tooltip. ToList
            // copies the list before the loop.
            base.Dispose(disposing);

            toolTipManager?.Dispose();

            foreach (var item in toolTips.Where(item => item != null).ToList())
            {
                item.Dispose();
            }
        }
    }
}
