/*
 * Builds a row of HoverButtons from a list of MenuData and shows each button's children in one
 * shared ToolStripDropDown. Entering a button rebuilds the dropdown and opens it under the strip.
 * Leaving a button or the dropdown starts a 100 ms timer, whose tick closes the dropdown unless
 * the cursor is inside the last-entered button or the dropdown. Clicks on a button and on a
 * dropdown item both raise ItemClick with that entry's Index. The active button gets the
 * "SubTabSelected" style and a one-pixel label over its bottom edge.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.Misc;
using System.ComponentModel;
using System.Windows.Forms.Design;
using Infragistics.Win;
using ValraLin.Controls.DrawFilters;

namespace ValraLin.Controls.MenuStrip
{
    public class HoverPanel : UltraPanel
    {
        #region Constants
        /// <summary>
        /// Buttons are 76 wide but Load places them 75 apart, so neighbours overlap by one pixel.
        /// </summary>
        const int BUTTON_WIDTH = 76;
        #endregion

        #region Fields
        List<HoverButton> buttons;
        /// <summary>
        /// The selected button, or null when none is selected; Active reports -1 for null.
        /// </summary>
        HoverButton active;

        /// <summary>
        /// A 74x1 label in the header style that PositionSmoother lays over the bottom edge of the
        /// active button.
        /// </summary>
        UltraLabel smoother;
        /// <summary>
        /// Set in Button_MouseEnter to the button the mouse last entered; the timer tick tests the
        /// cursor against its bounds.
        /// </summary>
        HoverButton rightClicked;
        UltraLabel leftBorder;

        bool smootherOn;
        bool autoActivate;
        bool hideLeftBorder;

        /// <summary>
        /// A System.Timers.Timer raises Elapsed off the UI thread, which is why subTimer_Elapsed
        /// marshals its work through BeginInvoke.
        /// </summary>
        System.Timers.Timer subTimer;
        ToolStripDropDown dropdown;
        #endregion

        #region Start/Clean Up
        public HoverPanel()
        {
            this.StyleSetName = "SubTab";

            smootherOn = true;
            autoActivate = true;
            hideLeftBorder = true;

            buttons = new List<HoverButton>();

            // A single dropdown is reused for every button; its items are rebuilt each time a
            // button is entered.
            dropdown = new ToolStripDropDown();
            dropdown.Padding = new Padding(10, 4, 25, 4);
            dropdown.MouseLeave += dropdown_MouseLeave;
            dropdown.ItemClicked += dropdown_ItemClicked;

            subTimer = new System.Timers.Timer(100);
            subTimer.Elapsed += subTimer_Elapsed;

            // One-pixel labels docked to the top and bottom edges in the tab style.
            UltraLabel top = new UltraLabel();
            top.Size = new Size(1, 1);
            top.Text = string.Empty;
            top.StyleSetName = "SubTab";
            this.ClientArea.Controls.Add(top);
            top.Dock = DockStyle.Top;

            UltraLabel bottom = new UltraLabel();
            bottom.Size = new Size(1, 1);
            bottom.Text = string.Empty;
            bottom.StyleSetName = "SubTab";
            this.ClientArea.Controls.Add(bottom);
            bottom.Dock = DockStyle.Bottom;

            smoother = new UltraLabel();
            smoother.Size = new Size(74, 1);
            smoother.Text = string.Empty;
            smoother.StyleSetName = "ListingHeader";
            this.ClientArea.Controls.Add(smoother);
            // Starts at y -1, above the visible area, until a button is activated and
            // PositionSmoother moves it.
            this.smoother.Location = new Point(0, -1);

            leftBorder = new UltraLabel();
            // The height is read from this.Height once, at construction.
            leftBorder.Size = new Size(1, this.Height);
            leftBorder.Text = string.Empty;
            leftBorder.StyleSetName = "ListingHeader";
            this.ClientArea.Controls.Add(leftBorder);
            this.leftBorder.Location = new Point(0, 0);
        }
        #endregion

        #region Events
        public event ItemClickHandler ItemClick;

        private void PositionSmoother(HoverButton locator)
        {
            // The position comes from the active field rather than from locator; both callers pass
            // active, so the two agree and active is non-null here.
            if (!smootherOn) return;

            this.smoother.Location = new Point(active.Left + 1, active.Bottom - 1);
            this.smoother.BringToFront();
        }
        private void Button_MouseEnter(object sender, EventArgs e)
        {
            // Stopping the timer keeps a pending close, started by leaving another button, from
            // shutting the dropdown that is about to open.
            subTimer.Stop();

            this.dropdown.Close();

            this.rightClicked = sender as HoverButton;

            HoverButton button = sender as HoverButton;
            Point locationOnScreen = this.PointToScreen(button.Location);

            // A button with no children leaves the dropdown closed, since it was closed above.
            if (button.SubItems.Count > 0)
            {
                dropdown.Items.Clear();
                foreach (MenuData item in button.SubItems)
                {
                    ToolStripButton subButton = new ToolStripButton(item.Caption);
                    // The Tag holds the entry's Index, which dropdown_ItemClicked casts back to
                    // int.
                    subButton.Tag = item.Index;
                    dropdown.Items.Add(subButton);
                }
                // Left equals Location.X, so X reduces to the button's screen X. Y reduces to the
                // button's screen Y plus the panel's Height, which opens the menu just below the
                // strip.
                dropdown.Show(new Point((locationOnScreen.X - this.Location.X) + this.Left, (locationOnScreen.Y - this.Location.Y) + this.Bottom));
            }
        }
        private void Button_MouseLeave(object sender, EventArgs e)
        {
            // Starts the close countdown; moving into the dropdown does not stop it, but the tick
            // leaves the dropdown open while the cursor is over it.
            subTimer.Start();
        }
        private void Button_MouseClick(object sender, EventArgs e)
        {
            // With AutoActivate off, clicks still raise ItemClick but the highlight stays where
            // the Active property put it.
            if (autoActivate)
            {
                if (active != null)
                    active.StyleSetName = "SubTab";
                
                active = sender as HoverButton;
                active.StyleSetName = "SubTabSelected";
                PositionSmoother(active);
            }

            // Here the sender passed on is the clicked HoverButton.
            if (ItemClick != null)
                ItemClick(sender, new ItemClickArgs(((HoverButton)sender).Index));
        }

        private void dropdown_MouseLeave(object sender, EventArgs e)
        {
            subTimer.Start();
        }
        /// <summary>
        /// Here the sender is the dropdown, not a button, and the Index comes from the item's Tag.
        /// </summary>
        private void dropdown_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            this.dropdown.Close();

            if (ItemClick != null)
                ItemClick(sender, new ItemClickArgs((int)e.ClickedItem.Tag));
        }

        /// <summary>
        /// Runs once per Start, because it stops the timer at the end. The dropdown closes unless
        /// Cursor.Position falls inside the last-entered button's Bounds or the dropdown's Bounds.
        /// </summary>
        private void subTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            MethodInvoker invoker = new MethodInvoker(() =>
            {
                Rectangle butBounds = rightClicked.Bounds;
                Rectangle dropBounds = dropdown.Bounds;
                if(!butBounds.Contains(Cursor.Position) && !dropBounds.Contains(Cursor.Position)){
                    dropdown.Close();
                }
            });

            // The tick arrives on a pool thread, so the bounds check and Close are posted to the
            // control's thread.
            if (this.InvokeRequired)
                this.BeginInvoke(invoker);
            else
                invoker();            

            subTimer.Stop();
        }
        #endregion

        #region Properties
        [DefaultValue("SubTab")]
        public string StyleSetName { get => base.StyleSetName; set => base.StyleSetName = value; }

        [DefaultValue("")]
        public int Active
        {
            get { return (active == null ? -1 : active.Index); }
            set
            {
                // Setting the index that is already active does nothing, which avoids a restyle.
                if (active != null && active.Index == value)
                    return;

                if (active != null)
                    active.StyleSetName = "SubTab";

                active = null;
                // Every button with the matching Index is styled as selected, and the last one
                // found becomes active. If there is no match, active stays null and Active reads
                // -1.
                List<HoverButton> found = buttons.FindAll(item => item.Index == value);
                foreach (HoverButton button in found)
                {
                    button.StyleSetName = "SubTabSelected";

                    active = button;
                    PositionSmoother(active);
                }
            }
        }

        [DefaultValue(true), Description("Gets/sets whether the bottom line of the active button is visible")]
        public bool Smoother
        {
            get { return this.smootherOn; }
            set
            {
                // Affects only later calls to PositionSmoother; an underline already shown is not
                // moved or hidden.
                this.smootherOn = value;
            }
        }
        [DefaultValue(true), Description("Gets/sets whether the control automatically sets the active button when an item is clicked")]
        public bool AutoActivate
        {
            get { return this.autoActivate; }
            set { this.autoActivate = value; }
        }
        [DefaultValue(true), Description("Gets/sets whether the bottom line of the active button is visible")]
        public bool HideLeftBorder
        {
            get { return this.hideLeftBorder; }
            set
            {
                this.hideLeftBorder = value;
                // The left border label is shown only while this is false; the constructor sets
                // the field without touching the label's visibility.
                this.leftBorder.Visible = !value;
            }
        }
        [DefaultValue(typeof(Color), "White"), Description("Gets/sets the background colour of the sub menu")]
        public Color SubMenuBackground
        {
            get { return this.dropdown.BackColor; }
            set { this.dropdown.BackColor = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Clear disposes the previous buttons first. Each entry i gets a button at x = i*75 that
        /// spans the panel's height, so entry 2 sits at x 150. Each entry also gets a dropdown item
        /// tagged with its Index; Button_MouseEnter replaces those items before the dropdown is
        /// shown.
        /// </summary>
        public void Load(List<MenuData> buttons)
        {
            Clear();

            for (int i = 0; i < buttons.Count; i++)
            {
                HoverButton newButton = new HoverButton();
                newButton.Index = buttons[i].Index;
                newButton.Text = buttons[i].Caption;
                newButton.Size = new Size(BUTTON_WIDTH, this.Height);
                newButton.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
                newButton.MouseClick += Button_MouseClick;
                newButton.MouseEnter += Button_MouseEnter;
                newButton.MouseLeave += Button_MouseLeave;
                newButton.SubItems = buttons[i].SubItems;
                newButton.DrawFilter = new NoFocusRect();
                this.ClientArea.Controls.Add(newButton);
                newButton.Location = new Point(i * 75, 0);
                this.buttons.Add(newButton);

                ToolStripButton button = new ToolStripButton(buttons[i].Caption);
                button.Tag = buttons[i].Index;
                this.dropdown.Items.Add(button);
            }

            // Keeps the one-pixel left border above the first button, which also starts at x 0.
            this.leftBorder.BringToFront();
        }
        /// <summary>
        /// Disposing each button takes it off the panel. The dropdown items and the underline label
        /// are left as they are.
        /// </summary>
        public void Clear()
        {
            active = null;
            foreach (HoverButton item in buttons)
                item.Dispose();

            buttons.Clear();
        }

        /// <summary>
        /// The dropdown is never added to the panel's Controls, so it is disposed here explicitly
        /// before the base disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            dropdown.Dispose();
            base.Dispose(disposing);
        }
        #endregion
    }

    /// <summary>
    /// Carries the Index of the clicked entry to ItemClick handlers. It does not derive from
    /// EventArgs.
    /// </summary>
    public class ItemClickArgs
    {
        #region Fields
        int index;
        #endregion

        #region Start/Clean Up
        public ItemClickArgs(int index)
        {
            this.index = index;
        }
        #endregion

        #region Properties
        public int Index
        {
            get { return index; }
            set { index = value; }
        }
        #endregion
    }
}
