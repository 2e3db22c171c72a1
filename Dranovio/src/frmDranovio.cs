/*
 * Main MDI window: it runs the startup sequence (splash, registration, licence and database
 * checks, subscription authentication) and then hosts one borderless, docked sub-form at a time
 * under a header of image buttons and a menu toolbar. Preparation must run before the window is
 * used, because it creates the forms cache that LoadSubForm, the button handlers and the toolbar
 * handler all depend on. It returns false whenever startup stops or hands off to a restart or an
 * update. Sub-forms are created on first use, cached by an integer key and reused, and each button
 * or menu action is forwarded to the current one through IDranovioForm. After a handset download,
 * a background worker compares the handset's firmware version with the latest one fetched through
 * RalveLiaClient and shows a banner when the handset is behind.
 */
using ValraLin;
using ValraLin.Controls.Buttons;
using static ValraLin.Data.Logs;
using ValraLin.Data.Net;
using ValraLin.Dialogs;
using ValraLin.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Dranovio;
using Dranovio.Common;
using Dranovio.Common.DataSecurity;
using Dranovio.Common.Restrictions;
using Dranovio.Common.Update;
using Dranovio.Contacts.HoldingItems;
using Dranovio.Contacts.PersonItems;
using Dranovio.Data;
using Dranovio.Data.Handset;
using Dranovio.Data.Handset.Enums;
using Dranovio.Data.Membership;
using Dranovio.Data.Sheep.EventHandlers;
using Dranovio.Data.Subscription;
using Dranovio.Handset;
using Dranovio.Membership;
using Dranovio.Reports;
using Dranovio.Sheep.EventItems;
using Constants = ValraLin.Data.Constants;
using Images = Dranovio.Common.Images;
using UserProfile = ValraLin.Data.UserProfile;

namespace Dranovio
{
    public class frmDranovio : Form
    {
        #region Variables

        /// <summary>
        /// Sub-form cache keyed by LoadSubForm's formType: 1 holds a frmHandset, 2 a frmEvent, and
        /// any other key a frmBlank. It stays null until Preparation gets past authentication.
        /// </summary>
        Dictionary<int, SubForm> forms;
        /// <summary>
        /// The sub-form now shown. The toolbar handlers cast it to IDranovioForm, and btnDownload
        /// and btnOpen cast it to frmHandset right after loading key 1.
        /// </summary>
        SubForm currentForm;

        #endregion Variables

        #region Constructors

        public frmDranovio()
        {
            this.InitializeComponent();
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Runs the startup checks in a fixed order and returns false as soon as one of them ends
        /// startup. The splash stays up for the whole sequence and is disposed before the first
        /// sub-form loads.
        /// </summary>
        public Boolean Preparation()
        {
            using (frmSplash splash = new frmSplash())
            {
                splash.Status = "Loading";

                splash.Show();
                splash.Refresh();

                // software options
                UserProfile.Instance.SoftwareId = 12;
                UserProfile.Instance.Version = Settings.Software.Version;

                this.Icon = Images.Software.Product.FormIcon;

                picShieldLogo.Image = Images.Software.Product.ShieldLogo;

                // logo
                picDranovio.Image = Images.Logos.Normal.Dranovio373x69;
                picRalveLia.Image = Images.Logos.Normal.RalveLia483x91;

                // button images
                btnState.LoadImages(Images.Size32x32.Normal.RecordBook, Images.Size32x32.Hot.RecordBook);
                btnDownload.LoadImages(Images.Size32x32.Normal.Download, Images.Size32x32.Hot.Download);
                btnOpen.LoadImages(Images.Size32x32.Normal.Open, Images.Size32x32.Hot.Open);
                btnSave.LoadImages(Images.Size32x32.Normal.Save, Images.Size32x32.Hot.Save);
                btnPrint.LoadImages(Images.Size32x32.Normal.Print, Images.Size32x32.Hot.Print);
                btnPrintTags.LoadImages(Images.Size32x32.Normal.TagYellow, Images.Size32x32.Hot.TagYellow);
                btnExcel.LoadImages(Images.Size32x32.Normal.Excel, Images.Size32x32.Hot.Excel);
                btnGridLayout.LoadImages(Images.Size32x32.Normal.GridSetup, Images.Size32x32.Hot.GridSetup);
                btnHoldingRegister.LoadImages(Images.Size32x32.Normal.BookLibrary, Images.Size32x32.Hot.BookLibrary);
                btnContacts.LoadImages(Images.Size32x32.Normal.Customers, Images.Size32x32.Hot.Customers);
                btnHelp.LoadImages(Images.Size32x32.Normal.RedPlay, Images.Size32x32.Hot.RedPlay);

                // fix up inbox images
                ValraLin.Skins.Runtime.SetInboxFormIcon(Images.Software.Product.FormIcon);

                Boolean active;
                String messages;
                Int32 versionCheck;

                // Only the active flag and the username are read here. Authentication reloads the
                // credentials separately to update them.
                using (Credentials credentials = Credentials.Load())
                {
                    active = credentials.Active;

                    UserProfile.Instance.Username = credentials.Username;
                }

                // check to see if we have never registered
                if (!active)
                {
                    splash.Hide();
                    using (frmSubscribe subscribe = new frmSubscribe())
                    {
                        if (subscribe.ShowDialog() == DialogResult.OK)
                            Common.Management.Restart(true);

                        return false;
                    }
                }

                if (!Common.Licence.Version.Check())
                    return false;

                // Done before any sub-form is docked, so the MDI client area already has no sunken
                // edge when the first child appears.
                RemoveMDIBorder();

                // A missing database file is created empty and then given its schema by
                // Database.Build.
                if (!System.IO.File.Exists(Settings.Application.DbPath))
                {
                    splash.Status = "Creating database";

                    ValraLin.Data.IO.CreateMdb(Settings.Application.DbPath);

                    Database.Build();
                }

                // check version of database to see if it needs updating

                splash.Status = "Checking database version";

                // VersionCheck gives -1 when the database is older than the software, so it is
                // rebuilt in place. It gives 1 when the database is newer, so startup is refused.
                // Any other value carries on. In the newer case, messages holds the database
                // version shown to the user.
                versionCheck = Database.VersionCheck(out messages);

                if (versionCheck == -1)
                {
                    splash.Status = "Updating database";
                    Database.Build();
                }
                else if (versionCheck == 1)
                {
                    MessageDialog.Show(
                        "Database",
                        String.Format(
                            "Your database version, {0}, is newer than the software version, {1}.{2}You must update to the latest version of the software.",
                            messages,
                            Settings.Software.Version,
                            Environment.NewLine),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);

                    Updater.ForceUpdate();

                    return false;
                }

                // new subscription checking

                splash.Status = "Checking subscription status";

                // Authentication can switch the app into read-only mode, which the update
                // registration below reads.
                if (!Authentication(splash))
                    return false;

                // Must exist before LoadSubForm(0) below, because LoadSubForm reads and fills this
                // dictionary.
                this.forms = new Dictionary<Int32, SubForm>();

                this.lblVersion.Text = "v " + Settings.Software.Version;

                this.Text = Settings.Software.Product.Name + " by RalveLia - Helpline: " + Settings.Software.Support.Telephone;
            }

            // Key 0 matches no named case in LoadSubForm, so the window starts with a frmBlank.
            this.LoadSubForm(0);

            // Read-only sessions get no update callback, so UpdateCheck is never called for them.
            if (!Globals.IsReadOnly)
                Updater.Instance.Add(Guid.Empty, this.UpdateCheck, true);

            return true;
        }

        /// <summary>
        /// Turns the result of the subscription check into saved credentials and then applies a
        /// 30-day grace rule on the expiry date. Returns false only when the user cancels the login
        /// dialog or chooses to restart from the read-only dialog.
        /// </summary>
        public Boolean Authentication(frmSplash splash)
        {
            FmSubscription result;
            DateTime expiry = Constants.BLANK_DATE;

            using (Authentication authentication = new Authentication())
            {
                result = authentication.Authenticate();
            }

            switch (result.CheckStatus)
            {
                // A successful check stores the new expiry and marks the install active. It also
                // saves the company, support and product indexes the check returned.
                case 0:

                    using (Credentials credentials = Credentials.Load())
                    {
                        credentials.SubscriptionExpiry = expiry = result.Expiry;
                        credentials.Active = true;
                        credentials.Save();
                    }

                    // update global locations
                    Settings.Software.Company.Index = result.Company;
                    Settings.Software.Support.Index = result.Support;
                    Settings.Software.Product.Index = result.Product;
                    Settings.Software.Save();

                    // check for outstanding invoices
                    if (result.Invoices > 0)
                    {
                        PaymentDue due = new PaymentDue();
                        due.Anchor = AnchorStyles.None;
                        // Centred horizontally, with its bottom edge at the vertical centre. For
                        // example, on a 917x600 form with a 300x100 panel, it lands at (308, 200).
                        due.Location = new Point((this.Width / 2) - (due.Width / 2), (this.Height / 2) - (due.Height));
                        this.Controls.Add(due);
                        due.BringToFront();
                    }

                    break;

                case 1:

                    using (frmLogin login = new frmLogin())
                    {
                        splash.Hide();
                        // Cancelling the login ends startup. On OK, the login's subscription
                        // replaces the result and is processed as a success.
                        if (login.ShowDialog() != DialogResult.OK)
                            return false;

                        splash.Show();

                        result = login.Subscription;
                    }

                    goto case 0;

                // Statuses 2 and 3 are logged with the server's instructions and fall back to the
                // stored expiry. A previously active install continues on that stored date;
                // otherwise the user is sent to the login dialog.
                case 2:
                case 3:

                    Error.Add(new Exception(result.Instructions));

                    using (Credentials credentials = Credentials.Load())
                    {
                        expiry = credentials.SubscriptionExpiry;

                        // This break exits the switch, not just the using block, so the stored
                        // expiry goes on to the grace check below.
                        if (credentials.Active)
                            break;
                    }

                    goto case 1;
            }

            // The install goes read-only only after 30 whole days past expiry. With expiry day E,
            // day E+30 still passes and day E+31 does not. Retry in the dialog restarts the app;
            // any other answer continues in read-only mode.
            if (DateTime.Today > expiry.AddDays(30))
            {
                Globals.IsReadOnly = true;

                splash.Hide();
                using (frmReadOnly readOnly = new frmReadOnly())
                {
                    if (readOnly.ShowDialog() == DialogResult.Retry)
                    {
                        Management.Restart(false);
                        return false;
                    }
                }
                splash.Show();
            }

            return true;
        }

        /// <summary>
        /// Update callback registered in Preparation. Only exit code 2 shows the update panel, and
        /// any other code is ignored.
        /// </summary>
        public void UpdateCheck(Int32 exitCode)
        {
            if (exitCode != 2)
                return;

            MethodInvoker method = () =>
            {
                UpdatePanel panel = new UpdatePanel();
                panel.Anchor = AnchorStyles.None;
                panel.Location = new Point((this.Width / 2) - (panel.Width / 2), (this.Height / 2) - (panel.Height));
                this.Controls.Add(panel);
                panel.BringToFront();
            };

            // The callback may arrive off the UI thread. In that case, BeginInvoke queues the
            // panel creation on the window's thread instead of touching Controls directly.
            if (this.InvokeRequired)
                this.BeginInvoke(method);
            else
                method();
        }

        /// <summary>
        /// A check already running is not restarted, so a second download while the worker is busy
        /// gets no firmware check of its own.
        /// </summary>
        private void CheckFirmware(String firmware)
        {
            if (!this.firmwareWorker.IsBusy)
                this.firmwareWorker.RunWorkerAsync(firmware);
        }

        #endregion Methods

        #region Buttons and Boxes

        private void btnState_Click(object sender, EventArgs e)
        {
            // Toggles between the sheep records view and the handset view. Leaving the records
            // view goes back to the handset form only if it has already been created, otherwise to
            // the blank form.
            if (this.currentForm.FormIndex == 2)
            {
                // handset data
                this.LoadSubForm(this.forms.ContainsKey(1) ? 1 : 0);
                return;
            }

            // sheep records
            this.LoadSubForm(2);
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            using (frmDownload form = new frmDownload())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // Key 1 always holds a frmHandset, so this cast is valid once LoadSubForm(1)
                    // has made it current.
                    this.LoadSubForm(1);

                    ((frmHandset)this.currentForm).LoadData(form.Data, false);

                    // The firmware string from the download is checked in the background and only
                    // affects the banner.
                    this.CheckFirmware(form.FirmwareVersion);
                }
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            using (frmLoad form = new frmLoad())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    this.LoadSubForm(1);

                    ((frmHandset)this.currentForm).LoadData(DranovioData.Load(form.Filename), true);
                }
            }
        }

        /// <summary>
        /// These header buttons forward straight to the current sub-form. LoadSubForm enables each
        /// one only when that form allows the action.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            ((IDranovioForm)this.currentForm).Save();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            ((IDranovioForm)this.currentForm).PrintGrid();
        }

        private void btnPrintTags_Click(object sender, EventArgs e)
        {
            ((IDranovioForm)this.currentForm).PrintTags();
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            ((IDranovioForm)this.currentForm).ExcelExport();
        }

        private void btnGridLayout_Click(object sender, EventArgs e)
        {
            ((IDranovioForm)this.currentForm).ChangeLayout();
        }

        private void btnHoldingRegister_Click(object sender, EventArgs e)
        {
            Create.HoldingRegister();
        }

        private void btnContacts_Click(object sender, EventArgs e)
        {
            using (frmPerson person = new frmPerson(true))
            {
                person.ShowDialog();
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // show the tutorial video
            new HelpVideo("dranovio/tutorial").Show();
        }

        #endregion Buttons and Boxes

        #region Event Handlers

        private void picDranovio_Click(Object sender, EventArgs e)
        {
            Internet.OpenLink("http://www.vendor.example");
        }

        private void picRalveLia_Click(Object sender, EventArgs e)
        {
            Internet.OpenLink("http://www.vendor.example");
        }

        /// <summary>
        /// Raised by the handset form. New events are pushed into the records grid only if that
        /// grid has already been created, and nothing is forwarded otherwise.
        /// </summary>
        private void Handset_SheepAdded(Object sender, SheepAddedEventArgs e)
        {
            if (this.forms.ContainsKey(2))
            {
                // add sheep record to already loaded event grid
                ((frmEvent)this.forms[2]).AddEvent(e.SheepEvent);
            }
        }

        private void EditHoldings()
        {
            using (frmHolding holdings = new frmHolding())
            {
                holdings.ShowDialog();
            }
        }

        private void Options()
        {
            using (frmOptions options = new frmOptions())
            {
                options.ShowDialog();
            }
        }

        #endregion Event Handlers

        #region Sub Form Management

        /// <summary>
        /// Selects the <see cref="SubForm"/> to load into the main window.
        /// </summary>
        private void LoadSubForm(Int32 formType)
        {
            // The shield panel covers the client area while sub-forms are swapped. Refresh paints
            // it before the possibly slow creation of a new form, and the finally block hides it
            // again even if a step throws.
            this.Cursor = Cursors.WaitCursor;
            this.pnlShield.Visible = true;
            this.pnlShield.BringToFront();
            this.Refresh();

            try
            {
                if (this.currentForm != null)
                    this.currentForm.Visible = false;

                // On a miss, TryGetValue sets currentForm to null, and the switch then creates the
                // form, stores it and makes it current in one step.
                if (!this.forms.TryGetValue(formType, out this.currentForm))
                {
                    switch (formType)
                    {
                        // Handset Form
                        case 1:
                            {
                                frmHandset handset = new frmHandset();
                                handset.SheepAdded += this.Handset_SheepAdded;
                                this.forms.Add(formType, this.currentForm = handset);
                            }
                            break;

                        // Sheep Event Form
                        case 2:
                            this.forms.Add(formType, this.currentForm = new frmEvent());
                            break;

                        default:
                            this.forms.Add(formType, this.currentForm = new frmBlank());
                            break;
                    }
                }

                // The state button always offers the other view: on the records form (key 2) it
                // offers handset data, and on any other form it offers sheep records.
                if (formType == 2)
                {
                    this.ToolTipManager.SetUltraToolTip(this.btnState, new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo() { ToolTipText = "View Handset Data" });

                    this.btnState.LoadImages(Images.Size32x32.Normal.Dranovio4, Images.Size32x32.Hot.Dranovio4);
                }
                else
                {
                    this.ToolTipManager.SetUltraToolTip(this.btnState, new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo() { ToolTipText = "View Sheep Records" });

                    this.btnState.LoadImages(Images.Size32x32.Normal.RecordBook, Images.Size32x32.Hot.RecordBook);
                }

                // Every sub-form, frmBlank included, must implement IDranovioForm, or this cast
                // throws.
                IDranovioForm currentDranovioForm = (IDranovioForm)this.currentForm;

                // pass through the enabled options
                this.btnDownload.Enabled = currentDranovioForm.AllowDownload;
                this.btnOpen.Enabled = currentDranovioForm.AllowOpen;
                this.btnSave.Enabled = currentDranovioForm.AllowSave;
                this.btnPrint.Enabled = currentDranovioForm.AllowPrintGrid;
                this.btnPrintTags.Enabled = currentDranovioForm.AllowPrintTags;
                this.btnExcel.Enabled = currentDranovioForm.AllowExcelExport;
                this.btnGridLayout.Enabled = currentDranovioForm.AllowChangeLayout;

                // main toolbar options
                this.currentForm.MdiParent = this;
                this.currentForm.FormBorderStyle = FormBorderStyle.None;
                this.currentForm.WindowState = FormWindowState.Normal;
                this.currentForm.ControlBox = false;
                this.currentForm.Show();
                this.currentForm.Dock = DockStyle.Fill;
                this.currentForm.BringToFront();

                // AllowSelectAll comes from SubForm itself; the other flags come from the
                // IDranovioForm cast.
                this.ToolbarsManager.Tools["SelectAll"].SharedProps.Enabled = this.currentForm.AllowSelectAll;
                this.ToolbarsManager.Tools["FilePrint"].SharedProps.Enabled = currentDranovioForm.AllowPrintGrid;
                this.ToolbarsManager.Tools["ExcelExport"].SharedProps.Enabled = currentDranovioForm.AllowExcelExport;
                this.ToolbarsManager.Tools["ChangeLayout"].SharedProps.Enabled = currentDranovioForm.AllowChangeLayout;
            }
            finally
            {
                this.pnlShield.Visible = false;
                this.Cursor = Cursors.Default;
            }
        }

        private void lblVersion_Click(Object sender, EventArgs e)
        {
            using (frmOptions options = new frmOptions())
            {
                options.ShowDialog();
            }
        }

        /// <summary>
        /// Runs on the worker thread. The argument is a handset type and version separated by ':'.
        /// The result is true when the handset's version sorts below the latest, and stays unset
        /// when there is no version part and the type is not 4.
        /// </summary>
        private void firmwareWorker_DoWork(Object sender, DoWorkEventArgs e)
        {
            String[] handsetData = ((String)e.Argument).Split(':');

            // Type 4 chooses DranovioFirmwareT4 below, and any other type chooses
            // DranovioFirmwareT2.
            Int32 type = HandsetType.Parse(handsetData[0]);

            if (handsetData.Length < 2 && type != 4)
                return;

            // A type-4 handset that reports no version part is flagged as out of date without
            // asking the server.
            if (handsetData.Length < 2)
            {
                e.Result = true;
                return;
            }

            RalveLiaClient subscription = new RalveLiaClient();

            // fetch new version
            String current = type == 4 ? subscription.DranovioFirmwareT4() : subscription.DranovioFirmwareT2();

            List<Char> verNo = new List<Char>();
            List<Char> subVerNo = new List<Char>();

            // extract latest version
            Int32 index = handsetData[1].Length - 1;

            while (index >= 0 && char.IsDigit(handsetData[1], index))
                subVerNo.Add(handsetData[1][index--]);

            while (index >= 0 && !char.IsDigit(handsetData[1], index))
                index--;

            while (index >= 0 && char.IsDigit(handsetData[1], index))
                verNo.Add(handsetData[1][index--]);

            // Characters were collected right to left, so both lists are reversed back to reading
            // order.
            verNo.Reverse();
            subVerNo.Reverse();

            // form readable version number
            String actual = new String(verNo.ToArray()).PadLeft(5, '0') + '.' + new String(subVerNo.ToArray());

            e.Result = actual.CompareTo(current) < 0;
        }

        /// <summary>
        /// Runs back on the UI thread. A failed check hides the banner, and an unset result also
        /// leaves it hidden; only a boxed true shows it.
        /// </summary>
        private void firmwareWorker_RunWorkerCompleted(Object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                this.pnlFirmwareAlert.Visible = false;
                return;
            }

            this.pnlFirmwareAlert.Visible = e.Result is Boolean && (Boolean)e.Result;
        }

        #endregion Sub Form Management

        #region Borders and Toolbars

        /// <summary>
        /// Strips the sunken border Windows gives the MDI client window, so docked sub-forms sit
        /// flush with the header and footer.
        /// </summary>
        private void RemoveMDIBorder()
        {
            if (Type.GetType("Mono.Runtime") != null) return; // Mono's user32 lacks SetWindowLong: the MDI client keeps its border
            const Int32
                GWL_STYLE = -16,
                GWL_EXSTYLE = -20,
                WS_BORDER = 0x00800000,
                WS_EX_CLIENTEDGE = 0x00000200;

            MdiClient client = null;

            // IsMdiContainer adds an MdiClient to Controls, and the first one found is the one
            // restyled.
            for (Int32 i = 0; i < this.Controls.Count; i++)
            {
                client = this.Controls[i] as MdiClient;

                if (client != null)
                    break;
            }

            // remove border from window
            Int32 winStyle = GetWindowLong(client.Handle, GWL_STYLE);
            Int32 winStyleEx = GetWindowLong(client.Handle, GWL_EXSTYLE);

            // WS_BORDER is cleared from the normal style and WS_EX_CLIENTEDGE from the extended
            // style, leaving every other style bit as it was.
            winStyle = winStyle & ~WS_BORDER;
            winStyleEx = winStyleEx & ~WS_EX_CLIENTEDGE;

            SetWindowLong(client.Handle, GWL_STYLE, winStyle);
            SetWindowLong(client.Handle, GWL_EXSTYLE, winStyleEx);

            // update window
            const UInt32
                SWP_NOSIZE = 0x0001,
                SWP_NOMOVE = 0x0002,
                SWP_NOZORDER = 0x0004,
                SWP_NOREDRAW = 0x0008,
                SWP_NOACTIVATE = 0x0010,
                SWP_FRAMECHANGED = 0x0020,
                SWP_SHOWWINDOW = 0x0040,
                SWP_HIDEWINDOW = 0x0080,
                SWP_NOCOPYBITS = 0x0100,
                SWP_NOOWNERZORDER = 0x0200,
                SWP_NOSENDCHANGING = 0x0400;

            // SWP_FRAMECHANGED makes Windows recompute and redraw the frame after the style
            // change; without it the old border can stay on screen. NOMOVE and NOSIZE make the
            // zero position and size arguments ignored, and NOZORDER keeps the stacking order.
            const UInt32
                flags = SWP_NOZORDER | SWP_NOOWNERZORDER | SWP_FRAMECHANGED | SWP_NOACTIVATE | SWP_NOMOVE | SWP_NOSIZE;

            SetWindowPos(client.Handle, IntPtr.Zero, 0, 0, 0, 0, flags);
        }

        [DllImport("user32.dll", EntryPoint = "GetWindowLong", CharSet = CharSet.Auto)]
        private extern static int GetWindowLong(IntPtr hWnd, int Index);

        [DllImport("user32.dll", EntryPoint = "SetWindowLong", CharSet = CharSet.Auto)]
        private extern static int SetWindowLong(IntPtr hWnd, int Index, int Value);

        [DllImport("user32.dll", EntryPoint = "SetWindowPos", ExactSpelling = true)]
        private static extern int SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter,
           int X, int Y, int cx, int cy, UInt32 uFlags);

        /// <summary>
        /// Dispatches menu items by the tool keys assigned in InitializeComponent, so a renamed key
        /// there needs the same change here.
        /// </summary>
        private void ToolbarsManager_ToolClick(Object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "EditHoldings":
                    this.EditHoldings();
                    break;

                case "ExcelExport":
                    ((IDranovioForm)this.currentForm).ExcelExport();
                    break;

                case "FilePrint":
                    ((IDranovioForm)this.currentForm).PrintGrid();
                    break;

                case "FileExit":
                    Management.Exit(true);
                    break;

                case "SelectAll":
                    this.currentForm?.SelectAll();
                    break;

                case "Backup":
                    Controller.Backup();
                    break;

                case "RestoreBackup":
                    // Restore is skipped for read-only users, and the app restarts only when
                    // Controller.Restore reports success.
                    if (!Authorisation.IsReadOnly() && Controller.Restore())
                        Management.Restart(true);
                    break;

                case "ChangeLayout":
                    this.currentForm?.ChangeLayout();
                    break;

                case "MyAccount":
                    using (frmInvoice invoice = new frmInvoice())
                    {
                        invoice.ShowDialog();
                    }
                    break;

                case "Options":
                    this.Options();
                    break;
            }
        }

        #endregion Borders and Toolbars

        #region Designer

        private IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlHeader;
        private ImageButton btnDownload;
        private ImageButton btnSave;
        private ImageButton btnPrint;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picDranovio;
        private Infragistics.Win.Misc.UltraPanel pnlFooter;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picRalveLia;
        private ImageButton btnGridLayout;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private ImageButton btnPrintTags;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private ImageButton btnHelp;
        private ImageButton btnOpen;
        private ImageButton btnExcel;
        private Label lblVersion;
        private Infragistics.Win.Misc.UltraPanel pnlFirmwareAlert;
        private Infragistics.Win.Misc.UltraLabel ultraLabel50;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel7;
        /// <summary>
        /// Runs the firmware comparison off the UI thread. It is started only by CheckFirmware, and
        /// its completion handler drives pnlFirmwareAlert.
        /// </summary>
        private BackgroundWorker firmwareWorker;
        private ImageButton btnContacts;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private ImageButton btnState;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmDranovio_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmDranovio_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmDranovio_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmDranovio_Toolbars_Dock_Area_Top;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        /// <summary>
        /// Overlay shown by LoadSubForm while a sub-form is created and docked. It holds the
        /// product logo set in Preparation.
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel pnlShield;
        private Infragistics.Win.Misc.UltraPanel pnlShieldContent;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picShieldLogo;
        private ImageButton btnHoldingRegister;

        /// <summary>
        /// components owns the tooltip and toolbar managers created with it in InitializeComponent,
        /// so disposing it releases them together with the form.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the header buttons, footer, firmware banner, shield overlay and the menu toolbar,
        /// whose File, Edit, Database, Tools and Help tool keys are the ones
        /// ToolbarsManager_ToolClick switches on. Save, Print, Print Tags, Excel and Grid Setup
        /// start disabled until LoadSubForm applies the current form's flags.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("View Contacts", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Export to Excel", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Open Session", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Ear Tags", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Holding Register", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Grid Setup", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("View Sheep Records", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Download Data from Tag-ie Handset", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo9 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Save Session", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo10 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Grid", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo11 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Help Video", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDranovio));
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainToolbar");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Edit");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Database");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditHoldings");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExcelExport");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FilePrint");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileExit");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Edit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectAll");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Database");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Backup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RestoreBackup");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ChangeLayout");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MyAccount");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Options");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditHoldings");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExcelExport");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FilePrint");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileExit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Backup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RestoreBackup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ChangeLayout");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MyAccount");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Options");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            this.pnlHeader = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.btnContacts = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.btnExcel = new ValraLin.Controls.Buttons.ImageButton();
            this.btnOpen = new ValraLin.Controls.Buttons.ImageButton();
            this.btnPrintTags = new ValraLin.Controls.Buttons.ImageButton();
            this.btnHoldingRegister = new ValraLin.Controls.Buttons.ImageButton();
            this.btnGridLayout = new ValraLin.Controls.Buttons.ImageButton();
            this.btnState = new ValraLin.Controls.Buttons.ImageButton();
            this.btnDownload = new ValraLin.Controls.Buttons.ImageButton();
            this.btnSave = new ValraLin.Controls.Buttons.ImageButton();
            this.btnPrint = new ValraLin.Controls.Buttons.ImageButton();
            this.btnHelp = new ValraLin.Controls.Buttons.ImageButton();
            this.lblVersion = new System.Windows.Forms.Label();
            this.picDranovio = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pnlFooter = new Infragistics.Win.Misc.UltraPanel();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.picRalveLia = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.pnlFirmwareAlert = new Infragistics.Win.Misc.UltraPanel();
            this.ultraFormattedLinkLabel7 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel50 = new Infragistics.Win.Misc.UltraLabel();
            this.firmwareWorker = new System.ComponentModel.BackgroundWorker();
            this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._frmDranovio_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmDranovio_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmDranovio_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmDranovio_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.pnlShield = new Infragistics.Win.Misc.UltraPanel();
            this.pnlShieldContent = new Infragistics.Win.Misc.UltraPanel();
            this.picShieldLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pnlHeader.ClientArea.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            this.pnlFooter.ClientArea.SuspendLayout();
            this.pnlFooter.SuspendLayout();
            this.pnlFirmwareAlert.ClientArea.SuspendLayout();
            this.pnlFirmwareAlert.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
            this.pnlShield.ClientArea.SuspendLayout();
            this.pnlShield.SuspendLayout();
            this.pnlShieldContent.ClientArea.SuspendLayout();
            this.pnlShieldContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlHeader.ClientArea.Controls.Add(this.btnContacts);
            this.pnlHeader.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlHeader.ClientArea.Controls.Add(this.btnExcel);
            this.pnlHeader.ClientArea.Controls.Add(this.btnOpen);
            this.pnlHeader.ClientArea.Controls.Add(this.btnPrintTags);
            this.pnlHeader.ClientArea.Controls.Add(this.btnHoldingRegister);
            this.pnlHeader.ClientArea.Controls.Add(this.btnGridLayout);
            this.pnlHeader.ClientArea.Controls.Add(this.btnState);
            this.pnlHeader.ClientArea.Controls.Add(this.btnDownload);
            this.pnlHeader.ClientArea.Controls.Add(this.btnSave);
            this.pnlHeader.ClientArea.Controls.Add(this.btnPrint);
            this.pnlHeader.ClientArea.Controls.Add(this.btnHelp);
            this.pnlHeader.ClientArea.Controls.Add(this.lblVersion);
            this.pnlHeader.ClientArea.Controls.Add(this.picDranovio);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 50);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(917, 64);
            this.pnlHeader.StyleSetName = "SubTab";
            this.pnlHeader.TabIndex = 0;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(917, 1);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 14;
            // 
            // btnContacts
            // 
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnContacts.Appearance = appearance1;
            this.btnContacts.ImageSize = new System.Drawing.Size(32, 32);
            this.btnContacts.Location = new System.Drawing.Point(520, 8);
            this.btnContacts.Name = "btnContacts";
            this.btnContacts.Size = new System.Drawing.Size(48, 48);
            this.btnContacts.TabIndex = 12;
            ultraToolTipInfo1.ToolTipText = "View Contacts";
            this.ToolTipManager.SetUltraToolTip(this.btnContacts, ultraToolTipInfo1);
            this.btnContacts.Click += new System.EventHandler(this.btnContacts_Click);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(64, 0);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(1, 64);
            this.ultraLabel3.StyleSetName = "CustomControlDivider";
            this.ultraLabel3.TabIndex = 11;
            // 
            // btnExcel
            // 
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnExcel.Appearance = appearance2;
            this.btnExcel.Enabled = false;
            this.btnExcel.ImageSize = new System.Drawing.Size(32, 32);
            this.btnExcel.Location = new System.Drawing.Point(352, 8);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(48, 48);
            this.btnExcel.TabIndex = 9;
            ultraToolTipInfo2.ToolTipText = "Export to Excel";
            this.ToolTipManager.SetUltraToolTip(this.btnExcel, ultraToolTipInfo2);
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnOpen
            // 
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnOpen.Appearance = appearance3;
            this.btnOpen.ImageSize = new System.Drawing.Size(32, 32);
            this.btnOpen.Location = new System.Drawing.Point(128, 8);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(48, 48);
            this.btnOpen.TabIndex = 8;
            ultraToolTipInfo3.ToolTipText = "Open Session";
            this.ToolTipManager.SetUltraToolTip(this.btnOpen, ultraToolTipInfo3);
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnPrintTags
            // 
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrintTags.Appearance = appearance4;
            this.btnPrintTags.Enabled = false;
            this.btnPrintTags.ImageSize = new System.Drawing.Size(32, 32);
            this.btnPrintTags.Location = new System.Drawing.Point(296, 8);
            this.btnPrintTags.Name = "btnPrintTags";
            this.btnPrintTags.Size = new System.Drawing.Size(48, 48);
            this.btnPrintTags.TabIndex = 6;
            ultraToolTipInfo4.ToolTipText = "Print Ear Tags";
            this.ToolTipManager.SetUltraToolTip(this.btnPrintTags, ultraToolTipInfo4);
            this.btnPrintTags.Click += new System.EventHandler(this.btnPrintTags_Click);
            // 
            // btnHoldingRegister
            // 
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnHoldingRegister.Appearance = appearance5;
            this.btnHoldingRegister.ImageSize = new System.Drawing.Size(32, 32);
            this.btnHoldingRegister.Location = new System.Drawing.Point(464, 8);
            this.btnHoldingRegister.Name = "btnHoldingRegister";
            this.btnHoldingRegister.Size = new System.Drawing.Size(48, 48);
            this.btnHoldingRegister.TabIndex = 5;
            ultraToolTipInfo5.ToolTipText = "Print Holding Register";
            this.ToolTipManager.SetUltraToolTip(this.btnHoldingRegister, ultraToolTipInfo5);
            this.btnHoldingRegister.Click += new System.EventHandler(this.btnHoldingRegister_Click);
            // 
            // btnGridLayout
            // 
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnGridLayout.Appearance = appearance6;
            this.btnGridLayout.Enabled = false;
            this.btnGridLayout.ImageSize = new System.Drawing.Size(32, 32);
            this.btnGridLayout.Location = new System.Drawing.Point(408, 8);
            this.btnGridLayout.Name = "btnGridLayout";
            this.btnGridLayout.Size = new System.Drawing.Size(48, 48);
            this.btnGridLayout.TabIndex = 5;
            ultraToolTipInfo6.ToolTipText = "Grid Setup";
            this.ToolTipManager.SetUltraToolTip(this.btnGridLayout, ultraToolTipInfo6);
            this.btnGridLayout.Click += new System.EventHandler(this.btnGridLayout_Click);
            // 
            // btnState
            // 
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnState.Appearance = appearance7;
            this.btnState.ImageSize = new System.Drawing.Size(32, 32);
            this.btnState.Location = new System.Drawing.Point(8, 8);
            this.btnState.Name = "btnState";
            this.btnState.Size = new System.Drawing.Size(48, 48);
            this.btnState.TabIndex = 4;
            ultraToolTipInfo7.ToolTipText = "View Sheep Records";
            this.ToolTipManager.SetUltraToolTip(this.btnState, ultraToolTipInfo7);
            this.btnState.Click += new System.EventHandler(this.btnState_Click);
            // 
            // btnDownload
            // 
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnDownload.Appearance = appearance8;
            this.btnDownload.ImageSize = new System.Drawing.Size(32, 32);
            this.btnDownload.Location = new System.Drawing.Point(72, 8);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(48, 48);
            this.btnDownload.TabIndex = 4;
            ultraToolTipInfo8.ToolTipText = "Download Data from Tag-ie Handset";
            this.ToolTipManager.SetUltraToolTip(this.btnDownload, ultraToolTipInfo8);
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // btnSave
            // 
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnSave.Appearance = appearance9;
            this.btnSave.Enabled = false;
            this.btnSave.ImageSize = new System.Drawing.Size(32, 32);
            this.btnSave.Location = new System.Drawing.Point(184, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(48, 48);
            this.btnSave.TabIndex = 3;
            ultraToolTipInfo9.ToolTipText = "Save Session";
            this.ToolTipManager.SetUltraToolTip(this.btnSave, ultraToolTipInfo9);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnPrint
            // 
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrint.Appearance = appearance10;
            this.btnPrint.Enabled = false;
            this.btnPrint.ImageSize = new System.Drawing.Size(32, 32);
            this.btnPrint.Location = new System.Drawing.Point(240, 8);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(48, 48);
            this.btnPrint.TabIndex = 2;
            ultraToolTipInfo10.ToolTipText = "Print Grid";
            this.ToolTipManager.SetUltraToolTip(this.btnPrint, ultraToolTipInfo10);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnHelp
            // 
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnHelp.Appearance = appearance11;
            this.btnHelp.ImageSize = new System.Drawing.Size(32, 32);
            this.btnHelp.Location = new System.Drawing.Point(576, 8);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(48, 48);
            this.btnHelp.TabIndex = 7;
            ultraToolTipInfo11.ToolTipText = "Help Video";
            this.ToolTipManager.SetUltraToolTip(this.btnHelp, ultraToolTipInfo11);
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // lblVersion
            // 
            this.lblVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVersion.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.Location = new System.Drawing.Point(688, 48);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(216, 13);
            this.lblVersion.TabIndex = 10;
            this.lblVersion.Text = "v 2015.0.0";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblVersion.Click += new System.EventHandler(this.lblVersion_Click);
            // 
            // picDranovio
            // 
            this.picDranovio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance12.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance12.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.picDranovio.Appearance = appearance12;
            this.picDranovio.BorderShadowColor = System.Drawing.Color.Empty;
            this.picDranovio.Location = new System.Drawing.Point(688, 8);
            this.picDranovio.Name = "picDranovio";
            this.picDranovio.Size = new System.Drawing.Size(216, 36);
            this.picDranovio.StyleSetName = "Borderless";
            this.picDranovio.TabIndex = 0;
            this.picDranovio.Click += new System.EventHandler(this.picDranovio_Click);
            // 
            // pnlFooter
            // 
            this.pnlFooter.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.pnlFooter.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlFooter.ClientArea.Controls.Add(this.picRalveLia);
            this.pnlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFooter.Location = new System.Drawing.Point(0, 512);
            this.pnlFooter.Name = "pnlFooter";
            this.pnlFooter.Size = new System.Drawing.Size(917, 49);
            this.pnlFooter.StyleSetName = "SubTab";
            this.pnlFooter.TabIndex = 1;
            // 
            // ultraFormattedLinkLabel1
            // 
            this.ultraFormattedLinkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(223)))), ((int)(((byte)(234)))));
            this.ultraFormattedLinkLabel1.Appearance = appearance13;
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(312, 8);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(288, 32);
            this.ultraFormattedLinkLabel1.StyleSetName = "Custom";
            this.ultraFormattedLinkLabel1.TabIndex = 8;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel2.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(917, 1);
            this.ultraLabel2.StyleSetName = "CustomControlDivider";
            this.ultraLabel2.TabIndex = 7;
            // 
            // picRalveLia
            // 
            appearance14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picRalveLia.Appearance = appearance14;
            this.picRalveLia.BorderShadowColor = System.Drawing.Color.Empty;
            this.picRalveLia.Location = new System.Drawing.Point(8, 4);
            this.picRalveLia.Name = "picRalveLia";
            this.picRalveLia.Size = new System.Drawing.Size(232, 40);
            this.picRalveLia.StyleSetName = "Borderless";
            this.picRalveLia.TabIndex = 0;
            this.picRalveLia.Click += new System.EventHandler(this.picRalveLia_Click);
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl = this;
            this.ToolTipManager.InitialDelay = 250;
            // 
            // pnlFirmwareAlert
            // 
            appearance15.BackColor = System.Drawing.Color.PaleGreen;
            this.pnlFirmwareAlert.Appearance = appearance15;
            this.pnlFirmwareAlert.ClientArea.Controls.Add(this.ultraFormattedLinkLabel7);
            this.pnlFirmwareAlert.ClientArea.Controls.Add(this.ultraLabel50);
            this.pnlFirmwareAlert.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFirmwareAlert.Location = new System.Drawing.Point(0, 114);
            this.pnlFirmwareAlert.Name = "pnlFirmwareAlert";
            this.pnlFirmwareAlert.Size = new System.Drawing.Size(917, 24);
            this.pnlFirmwareAlert.StyleSetName = "Custom";
            this.pnlFirmwareAlert.TabIndex = 665;
            this.pnlFirmwareAlert.Visible = false;
            // 
            // ultraFormattedLinkLabel7
            // 
            this.ultraFormattedLinkLabel7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            appearance16.BackColor = System.Drawing.Color.PaleGreen;
            appearance16.ForeColor = System.Drawing.Color.Black;
            this.ultraFormattedLinkLabel7.Appearance = appearance16;
            this.ultraFormattedLinkLabel7.Location = new System.Drawing.Point(78, 4);
            this.ultraFormattedLinkLabel7.Name = "ultraFormattedLinkLabel7";
            this.ultraFormattedLinkLabel7.Size = new System.Drawing.Size(760, 16);
            this.ultraFormattedLinkLabel7.StyleSetName = "Custom";
            this.ultraFormattedLinkLabel7.TabIndex = 13;
            this.ultraFormattedLinkLabel7.TabStop = true;
            this.ultraFormattedLinkLabel7.Value = resources.GetString("ultraFormattedLinkLabel7.Value");
            this.ultraFormattedLinkLabel7.LinkClicked += (s, e) => { e.OpenLink = false; using (frmFirmware firmware = new frmFirmware()) firmware.ShowDialog(); };
            // 
            // ultraLabel50
            // 
            this.ultraLabel50.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel50.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel50.Name = "ultraLabel50";
            this.ultraLabel50.Size = new System.Drawing.Size(917, 1);
            this.ultraLabel50.StyleSetName = "CustomControlDivider";
            this.ultraLabel50.TabIndex = 3;
            // 
            // firmwareWorker
            // 
            this.firmwareWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.firmwareWorker_DoWork);
            this.firmwareWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.firmwareWorker_RunWorkerCompleted);
            // 
            // ToolbarsManager
            // 
            this.ToolbarsManager.DesignerFlags = 1;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.ToolbarsManager.MdiMergeable = false;
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.IsMainMenuBar = true;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2,
            popupMenuTool3,
            popupMenuTool4,
            popupMenuTool5});
            ultraToolbar1.Settings.GrabHandleStyle = Infragistics.Win.UltraWinToolbars.GrabHandleStyle.None;
            ultraToolbar1.Text = "MainToolbar";
            this.ToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            popupMenuTool6.SharedPropsInternal.Caption = "File";
            buttonTool2.InstanceProps.IsFirstInGroup = true;
            buttonTool4.InstanceProps.IsFirstInGroup = true;
            popupMenuTool6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4});
            popupMenuTool7.SharedPropsInternal.Caption = "Edit";
            popupMenuTool7.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool5});
            popupMenuTool8.SharedPropsInternal.Caption = "Database";
            popupMenuTool8.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool6,
            buttonTool7});
            popupMenuTool9.SharedPropsInternal.Caption = "Tools";
            popupMenuTool9.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool8,
            buttonTool9,
            buttonTool10});
            popupMenuTool10.SharedPropsInternal.Caption = "Help";
            buttonTool11.SharedPropsInternal.Caption = "Holdings...";
            buttonTool12.SharedPropsInternal.Caption = "Excel Export...";
            buttonTool13.SharedPropsInternal.Caption = "Print...";
            buttonTool13.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            buttonTool14.SharedPropsInternal.Caption = "Exit";
            buttonTool15.SharedPropsInternal.Caption = "Select All...";
            buttonTool15.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlA;
            buttonTool16.SharedPropsInternal.Caption = "Backup...";
            buttonTool17.SharedPropsInternal.Caption = "Restore Backup...";
            buttonTool18.SharedPropsInternal.Caption = "Change Layout...";
            buttonTool19.SharedPropsInternal.Caption = "My Account...";
            buttonTool20.SharedPropsInternal.Caption = "Options...";
            this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool6,
            popupMenuTool7,
            popupMenuTool8,
            popupMenuTool9,
            popupMenuTool10,
            buttonTool11,
            buttonTool12,
            buttonTool13,
            buttonTool14,
            buttonTool15,
            buttonTool16,
            buttonTool17,
            buttonTool18,
            buttonTool19,
            buttonTool20});
            this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
            // 
            // _frmDranovio_Toolbars_Dock_Area_Left
            // 
            this._frmDranovio_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmDranovio_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._frmDranovio_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmDranovio_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmDranovio_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 50);
            this._frmDranovio_Toolbars_Dock_Area_Left.Name = "_frmDranovio_Toolbars_Dock_Area_Left";
            this._frmDranovio_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 511);
            this._frmDranovio_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
            // 
            // _frmDranovio_Toolbars_Dock_Area_Right
            // 
            this._frmDranovio_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmDranovio_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._frmDranovio_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmDranovio_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmDranovio_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(917, 50);
            this._frmDranovio_Toolbars_Dock_Area_Right.Name = "_frmDranovio_Toolbars_Dock_Area_Right";
            this._frmDranovio_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 511);
            this._frmDranovio_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
            // 
            // _frmDranovio_Toolbars_Dock_Area_Top
            // 
            this._frmDranovio_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmDranovio_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._frmDranovio_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmDranovio_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmDranovio_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmDranovio_Toolbars_Dock_Area_Top.Name = "_frmDranovio_Toolbars_Dock_Area_Top";
            this._frmDranovio_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(917, 50);
            this._frmDranovio_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
            // 
            // _frmDranovio_Toolbars_Dock_Area_Bottom
            // 
            this._frmDranovio_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmDranovio_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._frmDranovio_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmDranovio_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmDranovio_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 561);
            this._frmDranovio_Toolbars_Dock_Area_Bottom.Name = "_frmDranovio_Toolbars_Dock_Area_Bottom";
            this._frmDranovio_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(917, 0);
            this._frmDranovio_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
            // 
            // pnlShield
            // 
            this.pnlShield.ClientArea.Controls.Add(this.pnlShieldContent);
            this.pnlShield.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlShield.Location = new System.Drawing.Point(0, 138);
            this.pnlShield.Name = "pnlShield";
            this.pnlShield.Size = new System.Drawing.Size(917, 374);
            this.pnlShield.StyleSetName = "ListingHeader";
            this.pnlShield.TabIndex = 671;
            // 
            // pnlShieldContent
            // 
            this.pnlShieldContent.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlShieldContent.ClientArea.Controls.Add(this.picShieldLogo);
            this.pnlShieldContent.Location = new System.Drawing.Point(250, 50);
            this.pnlShieldContent.Name = "pnlShieldContent";
            this.pnlShieldContent.Size = new System.Drawing.Size(416, 255);
            this.pnlShieldContent.StyleSetName = "ListingHeader";
            this.pnlShieldContent.TabIndex = 113;
            // 
            // picShieldLogo
            // 
            appearance17.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance17.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.picShieldLogo.Appearance = appearance17;
            this.picShieldLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picShieldLogo.Location = new System.Drawing.Point(8, 8);
            this.picShieldLogo.Name = "picShieldLogo";
            this.picShieldLogo.Size = new System.Drawing.Size(400, 200);
            this.picShieldLogo.StyleSetName = "Borderless";
            this.picShieldLogo.TabIndex = 0;
            // 
            // frmDranovio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(917, 561);
            this.Controls.Add(this.pnlShield);
            this.Controls.Add(this.pnlFooter);
            this.Controls.Add(this.pnlFirmwareAlert);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this._frmDranovio_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmDranovio_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmDranovio_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._frmDranovio_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IsMdiContainer = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "frmDranovio";
            this.Text = "Tag-ie Software by RalveLia";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.pnlHeader.ClientArea.ResumeLayout(false);
            this.pnlHeader.ResumeLayout(false);
            this.pnlFooter.ClientArea.ResumeLayout(false);
            this.pnlFooter.ResumeLayout(false);
            this.pnlFirmwareAlert.ClientArea.ResumeLayout(false);
            this.pnlFirmwareAlert.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.pnlShield.ClientArea.ResumeLayout(false);
            this.pnlShield.ResumeLayout(false);
            this.pnlShieldContent.ClientArea.ResumeLayout(false);
            this.pnlShieldContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
