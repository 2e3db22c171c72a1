using Infragistics.Win;
using ValraLin.Data;
using ValraLin.Data.Enums;
using ValraLin.Skins;
using ValraLin.Validation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Drawing;
using ValraLin.Controls.ProgressBars;

namespace ValraLin.Forms
{
	/// <summary>
	/// Base Dialog for Data Dialogs.
	/// </summary>
	/// <example>
	/// The base dialog supports error messages, validation, a progess bar and help.
	/// In fact, the default ValraLin.Forms.DataDialog itself is empty except for these abilities.
	/// This dialog is handy for operations that require more than a simple save to a single object.
	/// It is commonly used for a import dialog or a dialog the saves several objects at once.
	/// To improve the GUI, you can also display a prompt under each input field.
	/// </example>
	public class BaseDialog : Form
	{
		#region Page Enumerator

		/// <summary>
		/// Defines validation page tabs.
		/// </summary>
		public class Page
		{
			#region Constants (1)

			/// <summary>
			/// Page identifier when there is no validation tab.
			/// </summary>
			public const int None = -1;

			#endregion Constants
		}

		#endregion

		#region Enums (1)

		/// <summary>
		/// Defines the icon for the dialog
		/// </summary>
		public enum MotifType
		{
			/// <summary>
			/// Default image for the given Theme
			/// </summary>
			Default
			,
			/// <summary>
			/// Display no image
			/// </summary>
			None
			,
			/// <summary>
			/// Printer
			/// </summary>
			Printer
			,
			/// <summary>
			/// Gears Turning
			/// </summary>
			Gears
			,
			/// <summary>
			/// Gear Turning
			/// </summary>
			Cog
			,
			/// <summary>
			/// Plug Connecting
			/// </summary>
			Connect
			,
			/// <summary>
			/// Info 
			/// </summary>
			Info
			,
			/// <summary>
			/// Magnifying Glass
			/// </summary>
			Find
		}

		#endregion

		#region Fields (13)

		/// <summary>
		/// Appearance used for error rows
		/// </summary>
		private Appearance errorAppearance;

		/// <summary>
		/// Appearance used for warning rows
		/// </summary>
		private Appearance warningAppearance;

		/// <summary>
		/// Appearance used for ok rows
		/// </summary>
		private Appearance rowAppearance;

		/// <summary>
		/// Appearance of information icon with error
		/// </summary>
		private Appearance iErrorAppearance;

		/// <summary>
		/// Appearance of information icon with warning
		/// </summary>
		private Appearance iWarnAppearance;

		/// <summary>
		/// Appearance of information icon with no warnings or errors
		/// </summary>
		private Appearance iPassAppearance;

		/// <summary>
		/// Results of the checks for each page.
		/// </summary>
		private readonly Dictionary<int, List<ValidationItem>> validationList;

		/// <summary>
		/// Smaller buttons and form header.
		/// </summary>
		private bool isSlim;

		/// <summary>
		/// Determines which image is displayed.
		/// </summary>
		private Theme theme;

		/// <summary>
		/// Determines which image is displayed.
		/// </summary>
		private MotifType motif;

		/// <summary>
		/// Container
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Manages the tool tips.
		/// </summary>
		protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipController;

		/// <summary>
		/// Manages the tool tips.
		/// </summary>
		protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager InfoToolTipManager;
		private System.Windows.Forms.PictureBox picLoading;
		private System.Windows.Forms.Label lblSubStatus;
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.Label lblProcessingSpacer;
		private Infragistics.Win.Misc.UltraPanel pnlFormHeader;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblHeader;
		/// <summary>
		/// Holds OK and Cancel buttons
		/// </summary>
		protected Infragistics.Win.Misc.UltraPanel pnlButtons;
		private Infragistics.Win.Misc.UltraPanel pnlErrorStatus;
		private Infragistics.Win.Misc.UltraPanel pnlErrorPicture;
		private System.Windows.Forms.PictureBox picErrorStatus;
		private System.Windows.Forms.Label lblErrorStatusSpacer;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblErrorMessage;
		private System.ComponentModel.BackgroundWorker saveWorker;
		private CircleProgress prgProgress;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox picMotif;
		private Panel pnlProgressImage;
		private Panel pnlProcessing;
		private Infragistics.Win.Misc.UltraPanel pnlErrorNavButtons;
		private Infragistics.Win.Misc.UltraButton btnErrorCancel;
		private Infragistics.Win.Misc.UltraButton btnErrorContinue;
		private Infragistics.Win.Misc.UltraPanel pnlErrorButtons;
		private System.Windows.Forms.Label label1;
		#endregion Fields

		#region Constructors (1)

		/// <summary>
		/// Creates the dialog.
		/// </summary>
		public BaseDialog()
		{
			InitializeComponent();
			
			// The fields are set directly, not through the property setters, so no theme or slim
			// handlers run during construction.
			this.isSlim = false;
			this.theme = Theme.None;
			this.motif = MotifType.Default;
			this.validationList = new Dictionary<int, List<ValidationItem>>();

			// if we are not in the designer
			if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
			{
				// set the loading image
				this.picLoading.Image = Images.Size48x48.Animation.Loading;
			}
		}

		#endregion

		#region Properties (9)

		/// <summary>
		/// Gets an appearance that highlights on error.
		/// </summary>
		protected virtual Appearance ErrorAppearance
		{
			get
			{
				// Each appearance is created on first use and cached. OnDispose releases only
				// those that were created.
				if (this.errorAppearance == null)
				{
					this.errorAppearance = new Appearance();
					this.errorAppearance.BackColor
						= Runtime.GetResourceBackColor("R1Background");
				}
				return this.errorAppearance;
			}
		}

		/// <summary>
		/// Gets an appearance that highlights on warning.
		/// </summary>
		protected virtual Appearance WarningAppearance
		{
			get
			{
				if (this.warningAppearance == null)
				{
					this.warningAppearance = new Appearance();
					this.warningAppearance.BackColor
						= Runtime.GetResourceBackColor("Y2Background");
				}
				return this.warningAppearance;
			}
		}

		/// <summary>
		/// Gets an appearance that highlights on a valid result.
		/// </summary>
		protected virtual Appearance RowAppearance
		{
			get
			{
				if (this.rowAppearance == null)
				{
					this.rowAppearance = new Appearance();
					this.rowAppearance.BackColor
						= Runtime.GetResourceBackColor("GridRow");
				}
				return this.rowAppearance;
			}
		}

		/// <summary>
		/// Gets the info icon appearance with mouse over displaying tool tip with an error.
		/// </summary>
		[Obsolete("Handled by CyvirenEditGrid")]
		protected virtual Appearance InfoErrorAppearance
		{
			get
			{
				if (this.iErrorAppearance == null)
				{
					this.iErrorAppearance = new Appearance();
					this.iErrorAppearance.BackColor
						= Runtime.GetResourceBackColor("R1Background");
					this.iErrorAppearance.Image
						= Images.Size16x16.Normal.Error;
					this.iErrorAppearance.ImageHAlign
						= Infragistics.Win.HAlign.Center;
					this.iErrorAppearance.Cursor = Cursors.Help;
				}
				return this.iErrorAppearance;
			}
		}

		/// <summary>
		/// Gets the info icon appearance with mouse over displaying tool tip with a warning.
		/// </summary>
		[Obsolete("Handled by CyvirenEditGrid")]
		protected virtual Appearance InfoWarningAppearance
		{
			get
			{
				if (this.iWarnAppearance == null)
				{
					this.iWarnAppearance = new Appearance();
					this.iWarnAppearance.BackColor
						= Runtime.GetResourceBackColor("Y2Background");
					this.iWarnAppearance.Image
						= Images.Size16x16.Normal.Warning;
					this.iWarnAppearance.ImageHAlign
						= Infragistics.Win.HAlign.Center;
					this.iWarnAppearance.Cursor = Cursors.Help;
				}
				return this.iWarnAppearance;
			}
		}

		/// <summary>
		/// Gets the info icon appearance with mouse over turning off the tool tip.
		/// </summary>
		[Obsolete("Handled by CyvirenEditGrid")]
		protected virtual Appearance InfoPassAppearance
		{
			get
			{
				if (this.iPassAppearance == null)
				{
					this.iPassAppearance = new Appearance();
					this.iPassAppearance.BackColor
						= System.Drawing.Color.White;
					this.iPassAppearance.Cursor = Cursors.Default;
				}
				return this.iPassAppearance;
			}
		}

		/// <summary>
		/// Reduce and rearrange controls on the form.
		/// </summary>
		[DefaultValue(false)]
		public bool IsSlim
		{
			get { return this.isSlim; }
			set
			{
				this.isSlim = value;
				// Slim mode uses 40 pixel bars, and normal mode uses 48. OnIsSlimChanged then
				// adjusts the error buttons to fit the new height.
				if (this.isSlim)
				{
                    this.pnlFormHeader.Height = 40;
                    this.pnlButtons.Height = 40;
					this.pnlErrorButtons.Height = 40;
				}
				else
				{
                    this.pnlFormHeader.Height = 48;
                    this.pnlButtons.Height = 48;
					this.pnlErrorButtons.Height = 48;
				}
				OnIsSlimChanged(value);
			}
		}

		/// <summary>
		/// Standard image for displaying in top left corner.
		/// </summary>
		[DefaultValue(Theme.None)]
		public Theme Theme
		{
			get { return this.theme; }
			set
			{
				this.theme = value;
				OnThemeChanged(this.theme);
			}
		}

		/// <summary>
		/// Number of pixels this image or progress dialog is inset from the top.
		/// </summary>
		[DefaultValue(48)]
		public int ProcessingTop
		{
			get { return this.lblProcessingSpacer.Height; }
			set
			{
				this.lblProcessingSpacer.Height = value;
				// The error spacer sits 24 pixels higher than the processing spacer and is clamped
				// at zero. Example: ProcessingTop 48 gives 24; a value of 10 gives 0, not a
				// negative height.
				this.lblErrorStatusSpacer.Height = Math.Max(value - 24, 0);
			}
		}

		/// <summary>
		/// Gets or sets the number of steps in the progress bar.
		/// </summary>
		[DefaultValue(100)]
		public int ProgressMaximum
		{
			get { return this.prgProgress.Maximum; }
			set { this.prgProgress.Maximum = value; }
		}

		/// <summary>
		/// Gets or sets the icon for the dialog.
		/// </summary>
		[DefaultValue(MotifType.Default)]
		public MotifType Motif
		{
			get { return this.motif; }
			set
			{
				this.motif = value;
				SetMotif(this.motif);
			}
		}

		/// <summary>
		/// Gets or sets the text of the Continue button while displaying errors.
		/// </summary>
		[DefaultValue("Continue")]
		public string ErrorContinueText
		{
			get { return this.btnErrorContinue.Text; }
			set
			{
				this.btnErrorContinue.Text = value;
				// An empty string hides the button. Null leaves it visible, because only
				// String.Empty is tested.
				this.btnErrorContinue.Visible = (value != String.Empty);
			}
		}

		/// <summary>
		/// Gets or sets the text of the Cancel button while displaying errors.
		/// </summary>
		[DefaultValue("Cancel")]
		public string ErrorCancelText
		{
			get { return this.btnErrorCancel.Text; }
			set
			{
				this.btnErrorCancel.Text = value;
				this.btnErrorCancel.Visible = (value != String.Empty);
			}
		}

		/// <summary>
		/// Determines whether the worker is still saving.
		/// </summary>
		public bool IsSaving
		{
			get { return saveWorker.IsBusy; }
		}

		/// <summary>
		/// Sets the mesage below the progress bar and hides error control.
		/// </summary>
		protected virtual string Status
		{
			set
			{
				// Each UI setter builds a delegate and sends it with BeginInvoke when it is called
				// off the UI thread. BeginInvoke does not wait, so updates are queued in order and
				// may land after the caller continues.
				MethodInvoker updateGUI = delegate()
				{
					this.lblStatus.Text = value;
					this.pnlErrorStatus.Visible = false;
					// An empty or null status hides the processing panel. Any other text fills the
					// form and brings the panel above the other content.
					if (String.IsNullOrEmpty(value))
					{
						this.pnlProcessing.Visible = false;
					}
					else
					{
                        this.pnlProcessing.Dock = DockStyle.Fill;
                        this.pnlProcessing.BringToFront();
						this.pnlProcessing.Visible = true;
					}
				};
				if (this.InvokeRequired)
				{
					this.BeginInvoke(updateGUI);
				}
				else
				{
					updateGUI.Invoke();
				}
			}
		}

		/// <summary>
		/// Sets the mesage below the progress bar.
		/// </summary>
		protected virtual string SubStatus
		{
			set
			{
				MethodInvoker updateGUI = delegate()
				{
					this.lblSubStatus.Text = value;
				};
				if (this.InvokeRequired)
				{
					this.BeginInvoke(updateGUI);
				}
				else
				{
					updateGUI.Invoke();
				}
			}
		}

		#endregion Properties

		#region Methods (28)

		// Protected Methods  (16) 

		/// <summary>
		/// Displays the help papge.
		/// </summary>
		protected virtual void Help()
		{
		}

		/// <summary>
		/// Checks that the data is consistant.
		/// </summary>
		/// <returns>true if the data is valid</returns>
		protected virtual bool Validation()
		{
			return true;
		}

		/// <summary>
		/// Saves the changes to the data sources.
		/// </summary>
		protected virtual void Save()
		{
		}

		/// <summary>
		/// Starts the worker.
		/// </summary>
		protected void RunSaveWorker()
		{
			// RunWorkerAsync throws when the worker is already busy. Check IsSaving before calling
			// it again.
			this.saveWorker.RunWorkerAsync();
		}

		/// <summary>
		/// Configures the progress bar before starting a long process.
		/// Resets the values in the control and changes the style to POI.
		/// </summary>
		/// <param name="maximum">The number of steps in the progress bar.</param>
		protected void ProgressStart(int maximum)
		{
			MethodInvoker updateGUI = delegate()
			{
				ProgressMaximum = maximum;
				// This restores the panel's design colour, which ProgressComplete may have changed
				// to green.
				this.pnlProcessing.BackColor = Color.FromArgb(247, 248, 251);
				ProgressSet(0);
			};
			if (this.InvokeRequired)
			{
				this.BeginInvoke(updateGUI);
			}
			else
			{
				updateGUI.Invoke();
			}
		}

		/// <summary>
		/// Update the progress bar by one.
		/// </summary>
		protected void ProgressOne()
		{
			MethodInvoker updateGUI = delegate()
			{
				// The step stops at Maximum, so extra calls to ProgressOne never push the value
				// past the ring's range.
				if (this.prgProgress.Value < this.prgProgress.Maximum)
				{
					ProgressSet(this.prgProgress.Value + 1);
				}
			};
			if (this.InvokeRequired)
			{
				this.BeginInvoke(updateGUI);
			}
			else
			{
				updateGUI.Invoke();
			}
		}

		/// <summary>
		/// Sets the progress bar to a user specified amount.
		/// </summary>
		/// <param name="progress">-1 to use POI, otherwise progress</param>
		protected void ProgressSet(int progress)
		{
			MethodInvoker updateGUI = delegate()
			{
				this.pnlErrorStatus.Visible = false;
				// -1 switches to the animated loading picture behind the hidden progress ring. The
				// value is reset to 0 so the next numeric progress starts from empty.
				if (progress == -1)
				{
					this.pnlProcessing.Visible = true;
					this.prgProgress.Visible = false;
					this.prgProgress.Value = 0;
				}
				else
				{
					this.prgProgress.Visible = true;
					this.prgProgress.Value = progress;
                    this.pnlProcessing.Dock = DockStyle.Fill;
                    this.pnlProcessing.BringToFront();
                    this.pnlProcessing.Visible = true;
				}
			};
			if (this.InvokeRequired)
			{
				this.BeginInvoke(updateGUI);
			}
			else
			{
				updateGUI.Invoke();
			}
		}

		/// <summary>
		/// Flags that the progress is done so users are not confused about whether the 
		/// program is still working.
		/// </summary>
		protected void ProgressEnd()
		{
			ProgressSet(-1);
		}

		/// <summary>
		/// Makes the progress bar transition from complete to check mark.
		/// </summary>
		/// <param name="message">The message to display</param>
		protected void ProgressComplete(string message = null)
		{
			// Status sends its own update first, and the update below is queued after it, so the
			// message appears before the ring fills.
			if (message != null)
			{
				Status = message;
			}
			MethodInvoker updateGUI = delegate()
			{
				// The ring is filled to its maximum before Tick is set, so the check mark follows
				// a full ring.
				ProgressSet(this.prgProgress.Maximum);
				this.prgProgress.Tick = true;
				this.lblSubStatus.Visible = false;
				this.pnlProcessing.BackColor = System.Drawing.Color.PaleGreen;
			};
			if (this.InvokeRequired)
			{
				this.BeginInvoke(updateGUI);
			}
			else
			{
				updateGUI.Invoke();
			}
		}

		/// <summary>
		/// Change the main heading for the form.
		/// </summary>
		/// <param name="mainHeading">The new heading</param>
		protected void SetHeader(string mainHeading)
		{
			// The heading is HTML-encoded because lblHeader renders formatted markup, so
			// characters such as < or & show as text.
			this.lblHeader.Value = "<span style=\"font-family:Arial;\"><span style=\"font-weight:normal; font-size:14pt;\">" + WebUtility.HtmlEncode(mainHeading) + "</span></span><br/>";
		}

		/// <summary>
		/// Change the heading and subheading for the form.
		/// </summary>
		/// <param name="mainHeading">The new heading</param>
		/// <param name="subHeading">The new subheading</param>
		protected void SetHeader(string mainHeading, string subHeading)
		{
			this.lblHeader.Value = "<span style=\"font-family:Arial;\"><span style=\"font-weight:normal; font-size:14pt;\">" + WebUtility.HtmlEncode(mainHeading) + "</span><br/><span style=\"font-size:9pt;\">" + WebUtility.HtmlEncode(subHeading) + "</span></span><br/>";
		}

		/// <summary>
		/// Displays the motif icon.
		/// </summary>
		/// <param name="motifType">The requested image</param>
		protected void SetMotif(MotifType motifType)
		{
			// Images are not loaded in the designer. Both checks are needed because DesignMode is
			// false inside the constructor.
			if (this.DesignMode
			|| LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				return;
			}
			MotifType type = motifType;
			// Default resolves through the current theme. Themes with no mapping show no image.
			if (motifType == MotifType.Default)
			{
				switch (this.theme)
				{
					case Theme.Report: type = MotifType.Printer; break;
					case Theme.Setup: type = MotifType.Cog; break;
					case Theme.Update: type = MotifType.Gears; break;
					default: type = MotifType.None; break;
				}
			}
			switch (type)
			{
				case MotifType.Printer:
					this.picMotif.Image
						= Images.Size32x32.Normal.Printer;
					break;
				case MotifType.Cog:
					this.picMotif.Image
						= Images.Size32x32.Normal.Gear;
					break;
				case MotifType.Gears:
					this.picMotif.Image
						= Images.Size32x32.Normal.Gears;
					break;
				case MotifType.Connect:
					this.picMotif.Image
						= Images.Size32x32.Normal.Plug;
					break;
				case MotifType.Info:
					this.picMotif.Image
						= Images.Size32x32.Normal.Info;
					break;
				case MotifType.Find:
					this.picMotif.Image
						= Images.Size32x32.Normal.Find;
					break;
			}
			// Motifs with no image case here, None for example, leave the previous image assigned
			// but hidden.
			this.picMotif.Visible = (type != MotifType.None);
		}

		/// <summary>
		/// Expands or contracts the width of the form.
		/// </summary>
		/// <param name="width">The new width</param>
		protected void ReSizeForm(int width)
		{
			if (width == this.Width)
			{
				return;
			}
			// Half the width change shifts the form left or right so it grows or shrinks around
			// its centre. Example: 400 to 500 gives delta -50, so Left moves 50 pixels left.
			int delta = (this.Width - width) / 2;
			this.Left += delta;
			this.Width = width;
			// The cursor moves against the form by the same delta so it keeps its place relative
			// to the form's content after the resize.
			Cursor.Position = new System.Drawing.Point(Cursor.Position.X - delta, Cursor.Position.Y);
		}

		/// <summary>
		/// Places the given control on the top right
		/// </summary>
		/// <param name="ctrl">The control to add</param>
		protected void InsertTopRight(Control ctrl)
		{
			this.pnlFormHeader.ClientArea.Controls.Add(ctrl);
			ctrl.Dock = DockStyle.Right;
			// SendToBack makes the right-docked control lay out before the fill-docked header
			// label, so the label does not cover it.
			ctrl.SendToBack();

		}

		/// <summary>
		/// Displays a message about an error during the execution.
		/// </summary>
		/// <param name="message">A message about the error</param>
		protected virtual void NotifyError(string message)
		{
			NotifyError(message, null);
		}

		/// <summary>
		/// Displays a message about an error during the execution.
		/// </summary>
		/// <param name="ex">An exception with information about the error.</param>
		protected virtual void NotifyError(Exception ex)
		{
			// ex must not be null, because its Message is read before any check.
			NotifyError(ex.Message, ex);
		}

		/// <summary>
		/// Displays a message about an error during the execution.
		/// </summary>
		/// <param name="message">A message about the error</param>
		/// <param name="ex">An exception with information about the error.</param>
		protected virtual void NotifyError(string message, Exception ex)
		{
			if (ex != null)
			{
				// Only failures that come with an exception are logged. Plain message calls only
				// show the text.
				Logs.Error.Add(ex);
			}
			MethodInvoker updateGUI = delegate()
			{
				this.lblErrorMessage.Text = message;
				// The error icon is loaded only when none is set, so a picture that a derived form
				// placed earlier is kept.
				if (this.picErrorStatus.Image == null)
				{
					this.picErrorStatus.Image = Images.Size32x32.Normal.Error;
				}
				// The processing panel and the normal buttons are hidden in favour of the error
				// panel and the Continue and Cancel buttons. OnErrorContinue reverses this.
				this.pnlProcessing.Visible = false;
				this.pnlButtons.Visible = false;
				this.pnlErrorButtons.Visible = true;
				this.pnlErrorStatus.Dock = DockStyle.Fill;
				this.pnlErrorStatus.Visible = true;
				this.pnlErrorStatus.BringToFront();
			};
			if (this.InvokeRequired)
			{
				this.BeginInvoke(updateGUI);
			}
			else
			{
				updateGUI.Invoke();
			}
		}

		/// <summary>
		/// Handles a double click on the error picture.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void picErrorStatus_DoubleClick(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Catches the F1 key
		/// </summary>
		/// <param name="e">Contains the key pressed</param>
		protected override void OnKeyUp(KeyEventArgs e)
		{
			base.OnKeyUp(e);
			if (e.KeyCode == Keys.F1)
			{
				// KeyPreview is set, so F1 reaches this handler even when a child control has
				// focus.
				Help();
			}
		}

		/// <summary>
		/// Opens help from the ?
		/// </summary>
		/// <param name="e">Cancels default help behavior</param>
		protected override void OnHelpButtonClicked(CancelEventArgs e)
		{
			base.OnHelpButtonClicked(e);
			Help();
		}

		/// <summary>
		/// Prevent the user from closing the form while saving.
		/// </summary>
		/// <param name="e"> </param>
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);
			// The close is refused while the save worker runs. Closing then would dispose the form
			// under a Save that is still using it.
			if (this.saveWorker.IsBusy)
			{
				e.Cancel = true;
			}
			// OnCancel still runs for a Cancel result even when the close was refused because a
			// save is busy. Overrides can set e.Cancel themselves.
			if (DialogResult == System.Windows.Forms.DialogResult.Cancel)
			{
				OnCancel(e);
			}
		}

		/// <summary>
		/// Changes back ground color of the header and footer to match the theme.
		/// </summary>
		/// <param name="newTheme">The theme to use</param>
		protected virtual void OnThemeChanged(Theme newTheme)
		{
			string formHeader = string.Empty;
			string footer = string.Empty;
			switch (newTheme)
			{
				case Theme.Report:
					// Themed dialogs use one style set for both header and footer. Only the
					// default theme uses separate header and footer sets.
					formHeader = footer = "PrintScreen";
					break;
				case Theme.Setup:
					formHeader = footer = "Configuration";
					break;
				case Theme.Update:
					formHeader = footer = "UpdateScreen";
					break;
				default:
					formHeader = "DialogHeader";
					footer = "DialogFooter";
					break;
			}
			this.lblHeader.StyleSetName = formHeader;
			this.picMotif.StyleSetName = formHeader;
			this.pnlFormHeader.StyleSetName = footer;
			this.pnlButtons.StyleSetName = footer;
			this.pnlErrorButtons.StyleSetName = footer;
			this.pnlErrorNavButtons.StyleSetName = footer;
			// The motif is applied again because a Default motif depends on the theme that just
			// changed.
			SetMotif(this.motif);
		}

		/// <summary>
		/// Rearranges the controls in the form.
		/// </summary>
		/// <param name="newIsSlim"></param>
		protected virtual void OnIsSlimChanged(bool newIsSlim)
		{
			if (newIsSlim)
			{
				// In a 40 pixel bar a 28 pixel button with Top 6 leaves equal 6 pixel margins. The
				// normal 32 pixel button with Top 8 does the same in a 48 pixel bar.
				this.btnErrorContinue.Height = 28;
				this.btnErrorCancel.Height = 28;
				this.btnErrorContinue.Top = 6;
				this.btnErrorCancel.Top = 6;
			}
			else
			{
				this.btnErrorContinue.Height = 32;
				this.btnErrorCancel.Height = 32;
				this.btnErrorContinue.Top = 8;
				this.btnErrorCancel.Top = 8;
			}
		}

		/// <summary>
		/// Rearranges the contols for showing errors.
		/// </summary>
		protected virtual void OnErrorContinue()
		{
			this.pnlErrorStatus.Visible = false;
			this.pnlErrorButtons.Visible = false;
			this.pnlButtons.Visible = true;
			this.pnlButtons.Enabled = true;
		}

		/// <summary>
		/// Cleans up after the form when cancelled.
		/// </summary>
		/// <param name="e">Contains a flag to prevent cancelling.</param>
		protected virtual void OnCancel(EventArgs e)
		{
		}

		/// <summary>
		/// Releases the unmanaged resources used.
		/// </summary>
		/// <param name="disposing">
		/// <see langword="true"/> to release both managed and unmanaged resources;
		/// <see langword="false"/> to release only unmanaged resources.
		/// </param>
		protected virtual void OnDispose(bool disposing)
		{
			if (this.errorAppearance != null) this.errorAppearance.Dispose();
			if (this.warningAppearance != null) this.warningAppearance.Dispose();
			if (this.rowAppearance != null) this.rowAppearance.Dispose();
			if (this.iErrorAppearance != null) this.iErrorAppearance.Dispose();
			if (this.iWarnAppearance != null) this.iWarnAppearance.Dispose();
			if (this.iPassAppearance != null) this.iPassAppearance.Dispose();
		}

		/// <summary>
		/// Save loop.
		/// </summary>
		/// <param name="sender">Contains the background worker</param>
		/// <param name="e">Contains tasks for asynchronous save</param>
		protected virtual void SaveWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			// DoWork runs on the worker thread, so the button panel is disabled by marshalling to
			// the UI thread. Save may start before that change appears.
			MethodInvoker updateGUI = delegate()
			{
				this.pnlButtons.Enabled = false;
			};
			if (this.InvokeRequired)
			{
                this.BeginInvoke(updateGUI);
			}
			else
			{
				updateGUI.Invoke();
			}
			// Any exception from Save is passed by the worker to RunWorkerCompleted as e.Error,
			// and is shown there with NotifyError.
			Save();
		}

		/// <summary>
		/// Notifies progress on the form status label.
		/// </summary>
		/// <param name="sender">Contains the background worker</param>
		/// <param name="e">Contains status as the UserState</param>
		protected virtual void SaveWorker_ProgressChanged(
            object sender, ProgressChangedEventArgs e)
		{
			// UserState must be a string or null, or the cast throws. A null or empty status hides
			// the processing panel.
			Status = (string)e.UserState;
		}

		/// <summary>
		/// Displays alerts for exceptions.
		/// </summary>
		/// <param name="sender">Contains the background worker</param>
		/// <param name="e">Contains any thrown exceptions</param>
		protected virtual void SaveWorker_RunWorkerCompleted(
            object sender, RunWorkerCompletedEventArgs e)
		{
			// On failure the buttons stay disabled and the dialog stays open. NotifyError hides
			// the button panel and shows the error panel instead.
			if (e.Error != null)
			{
				NotifyError(e.Error);
			}
			else
			{
				this.pnlButtons.Enabled = true;
				// Setting DialogResult closes a modal dialog. This happens after the save
				// finishes, so the IsBusy check in OnFormClosing no longer blocks it.
				this.DialogResult = DialogResult.OK;
			}
		}

		/// <summary>
		/// Rearranges contols when the user gives up on cancelling.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnErrorContinue_Click(object sender, EventArgs e)
		{
			OnErrorContinue();
		}

		/// <summary>
		/// Cancels the form.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnErrorCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		// Public Methods  (8) 

		/// <summary>
		/// Creates a validation item and adds it the list of problems for the given tab.
		/// </summary>
		/// <param name="page">The tab containing the error</param>
		/// <param name="item">The tooltip the information to display in tool tip</param>
		public void AddError(int page, ValidationItem item)
		{
			// A null item is ignored, so callers can pass the result of a check that found
			// nothing.
			if (item == null)
			{
				return;
			}
			if (this.validationList.ContainsKey(page))
			{
				this.validationList[page].Add(item);
			}
			else
			{
				this.validationList.Add(
					page
				, new List<ValidationItem> { item }
				);
			}
			if (item.Severity == Severity.Error)
			{
				// An error always wins, even when the editor already shows a warning style.
				SetControlStyleName(item.Editor, "ErrorEditor");
			}
			else
			{
				// A warning never overwrites an error style already on the editor, so an error
				// keeps its highlight even when warnings for the same field are added after it.
				if (GetControlStyleName(item.Editor) != "ErrorEditor")
				{
					SetControlStyleName(item.Editor, "WarningEditor");
				}
			}
		}

		/// <summary>
		/// Creates a validation item and adds it the list of problems for the given tab.
		/// </summary>
		/// <param name="page">The tab containing the error</param>
		/// <param name="item">The information to display in tool tip</param>
		/// <param name="editor">The control to set.</param>
		/// <param name="prompt">The prompt to set.</param>
		public void AddError(int page, ValidationItem item, Control editor
		, Infragistics.Win.Misc.UltraLabel prompt = null)
		{
			if (item == null)
			{
				return;
			}
			// The editor and prompt are attached before AddError styles item.Editor. Setting them
			// afterwards would miss the highlight.
			item.Editor = editor;
			item.Prompt = prompt;
			AddError(page, item);
		}

		// Page-less forms, for dialogs without validation tabs (Page.None).
		public void AddError(ValidationItem item, Control editor, Infragistics.Win.Misc.UltraLabel prompt = null) { AddError(Page.None, item, editor, prompt); }
		public void ClearError(Control editor) { ClearError(Page.None, editor); }
		public void ClearErrors() { ClearErrors(Page.None); }
		protected bool CheckValidation() { return CheckValidation(Page.None); }

		/// <summary>
		/// Adds a number of items to the list of problems for the given tab.
		/// </summary>
		/// <param name="page">The tab containing the error</param>
		/// <param name="items">The list of detected problems</param>
		public void AddErrorRange(int page, List<ValidationItem> items)
		{
			if (items == null)
			{
				return;
			}
			foreach (ValidationItem item in items)
			{
				AddError(page, item);
			}
		}

		/// <summary>
		/// Adds a number of items to the list of problems for the given tab.
		/// </summary>
		/// <param name="page">The tab containing the error</param>
		/// <param name="items">The list of detected problems</param>
		/// <param name="editor">The control to set.</param>
		/// <param name="prompt">The prompt to set.</param>
		public void AddErrorRange(int page, List<ValidationItem> items
		, Control editor, Infragistics.Win.Misc.UltraLabel prompt)
		{
			if (items == null)
			{
				return;
			}
			foreach (ValidationItem item in items)
			{
				// Every item in the range is bound to the same editor and prompt, which replaces
				// any it already carried.
				item.Editor = editor;
				item.Prompt = prompt;
				AddError(page, item);
			}
		}

		/// <summary>
		/// Remove the error associated with the given editor.
		/// </summary>
		/// <param name="page">The tab containing the error</param>
		/// <param name="editor">The control that was validated</param>
		public void ClearError(int page, Control editor)
		{
			if (this.validationList.ContainsKey(page))
			{
				foreach (ValidationItem item
				in this.validationList[page].Where(
					item => item.Editor == editor))
				{
					// Only the style is reset here. The items stay in the list, so the counts,
					// ValidationList and CheckValidation still include them until ClearErrors or
					// ClearAllErrors runs.
					SetControlStyleName(item.Editor, String.Empty);
				}
			}
		}

		/// <summary>
		/// Removes all the validation items associated with the given tab.
		/// </summary>
		/// <param name="page">The tab to clear</param>
		public virtual void ClearErrors(int page)
		{
			if (this.validationList.ContainsKey(page))
			{
				foreach (ValidationItem item in this.validationList[page])
				{
					SetControlStyleName(item.Editor, String.Empty);
				}
				// The page key is removed as well as its items, so a later AddError for this page
				// starts a fresh list.
				this.validationList.Remove(page);
			}
		}

		/// <summary>
		/// Removes all the validation items.
		/// </summary>
		public virtual void ClearAllErrors()
		{
			// Each editor's style is reset before the dictionary is cleared. Clearing first would
			// leave the fields highlighted with no item to reset them from.
			foreach (int page in this.validationList.Keys)
			{
				foreach (ValidationItem item in 
					this.validationList[page])
				{
					SetControlStyleName(item.Editor, String.Empty);
				}
			}
			// The clear happens after the loop because removing keys while enumerating Keys would
			// throw.
			this.validationList.Clear();
		}

		/// <summary>
		/// Determines how many problems are in the given tab.
		/// </summary>
		/// <param name="page">The tab to check</param>
		/// <returns>number of errors found</returns>
		protected int ValidationCount(int page)
		{
			if (this.validationList.ContainsKey(page))
			{
				return this.validationList[page].Count;
			}
			return 0;
		}

		/// <summary>
		/// Determines how many warnings are in the given tab.
		/// </summary>
		/// <param name="page">The tab to check</param>
		/// <returns>number of warnings found</returns>
		protected int WarningCount(int page)
		{
			if (this.validationList.ContainsKey(page))
			{
				// Only Warning items are counted, so the sum of WarningCount and ErrorCount can be
				// less than ValidationCount when other severities exist.
				return this.validationList[page].Count(
				item => item.Severity == Severity.Warning);
			}
			return 0;
		}

		/// <summary>
		/// Determines how many errors are in the given tab.
		/// </summary>
		/// <param name="page">The tab to check</param>
		/// <returns>number of errors found</returns>
		protected int ErrorCount(int page)
		{
			if (this.validationList.ContainsKey(page))
			{
				return this.validationList[page].Count(
				item => item.Severity == Severity.Error);
			}
			return 0;
		}

		protected List<ValidationItem> ValidationList(int page)
		{
			// Null is returned for a page with no entry, not an empty list. The list returned is
			// the live one, so changes to it affect the counts.
			List<ValidationItem> items=null;
			if (this.validationList.TryGetValue(page, out items))
			{
				return items;
			}
			return null;
		}

		/// <summary>
		/// Displays a list of problems in a dialog and asks the question:
		/// Do you really want to save?.
		/// </summary>
		/// <param name="page">Tab number</param>
		/// <returns>true if the page of the form should be saved.</returns>
		protected bool CheckValidation(int page)
		{
			// A page that has no entry, or only an empty list, needs no question. It counts as
			// savable, and no dialog is shown.
			if (!this.validationList.ContainsKey(page)
			|| !this.validationList[page].Any())
			{
				return true;
			}
			using (ErrorDialog dialog = new ErrorDialog(ValidationList(page)))
			{
				return dialog.Check();
			}
		}

		/// <summary>
		/// Displays a list of all problems on all tab in a dialog and asks 
		/// the question: Do you really want to save?.
		/// </summary>
		/// <returns>true if the page of the form should be saved.</returns>
		protected bool CheckAllValidation()
		{
			// The items from every page are gathered into one list so the user answers a single
			// question for the whole form.
			List<ValidationItem> issues = this.validationList.SelectMany(
					item => item.Value
			).ToList();
			if (issues.Count == 0)
			{ 
				return true;
			}
			using (ErrorDialog dialog = new ErrorDialog(issues))
			{
				return dialog.Check();
			}
		}

		/// <summary>
		/// Gets the StyleSetName from the given control.
		/// </summary>
		/// <param name="c">Control with a Style Set.</param>
		/// <returns></returns>
		protected string GetControlStyleName(Control c)
		{
			// The property is looked up by name at run time. This lets any control that has a
			// StyleSetName take part, with no common base type needed.
			PropertyDescriptor styleName
				= System.ComponentModel.TypeDescriptor.GetProperties(c).Find(
				"StyleSetName", true);
			if (styleName != null)
			{
				return Convert.ToString(styleName.GetValue(c));
			}
			// Controls without the property report an empty name, which is the same value that
			// ClearError and ClearErrors write.
			return string.Empty;
		}

		/// <summary>
		/// Sets the StyleSetName on the given control.
		/// </summary>
		/// <param name="c">Control with a Style Set.</param>
		/// <param name="styleName">StyleSetName to assign</param>
		protected void SetControlStyleName(Control c, string styleName)
		{
			// Controls without a StyleSetName property are skipped quietly because Find returns
			// null for them.
			System.ComponentModel.TypeDescriptor.GetProperties(c).Find(
			"StyleSetName", true)
			?.SetValue(c, styleName);
		}

		/// <summary>
		/// Set the focus to the next control when Return key pressed.
		/// </summary>
		/// <param name="sender">The control that is losing the focus.</param>
		/// <param name="e">Contains a key pressed value</param>
		protected virtual void NavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
                // Shift+Return moves backwards. Only tab-stop controls are visited, nested
                // children are included, and the search does not wrap.
                this.SelectNextControl((Control)sender, !e.Shift, true, true, false);
			}
		}

		/// <summary>
		/// Releases the unmanaged resources used.
		/// </summary>
		/// <param name="disposing">
		/// <see langword="true"/> to release both managed and unmanaged resources;
		/// <see langword="false"/> to release only unmanaged resources.
		/// </param>
		protected override void Dispose(bool disposing)
		{
			// The components container owns both tool tip managers, so disposing it releases them.
			if (disposing)
			{
				// ToolTips
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			// OnDispose runs whether or not disposing is true, so overrides must check the flag
			// before they touch managed objects.
			OnDispose(disposing);
			base.Dispose(disposing);
		}

		#endregion Methods

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.ToolTipController = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.InfoToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.lblSubStatus = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblProcessingSpacer = new System.Windows.Forms.Label();
            this.lblErrorStatusSpacer = new System.Windows.Forms.Label();
            this.picErrorStatus = new System.Windows.Forms.PictureBox();
            this.picLoading = new System.Windows.Forms.PictureBox();
            this.pnlProgressImage = new System.Windows.Forms.Panel();
            this.prgProgress = new ValraLin.Controls.ProgressBars.CircleProgress();
            this.pnlProcessing = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlFormHeader = new Infragistics.Win.Misc.UltraPanel();
            this.lblHeader = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.picMotif = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pnlButtons = new Infragistics.Win.Misc.UltraPanel();
            this.pnlErrorStatus = new Infragistics.Win.Misc.UltraPanel();
            this.lblErrorMessage = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlErrorPicture = new Infragistics.Win.Misc.UltraPanel();
            this.saveWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlErrorButtons = new Infragistics.Win.Misc.UltraPanel();
            this.pnlErrorNavButtons = new Infragistics.Win.Misc.UltraPanel();
            this.btnErrorCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnErrorContinue = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.picErrorStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).BeginInit();
            this.pnlProgressImage.SuspendLayout();
            this.pnlProcessing.SuspendLayout();
            this.pnlFormHeader.ClientArea.SuspendLayout();
            this.pnlFormHeader.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlErrorStatus.ClientArea.SuspendLayout();
            this.pnlErrorStatus.SuspendLayout();
            this.pnlErrorPicture.ClientArea.SuspendLayout();
            this.pnlErrorPicture.SuspendLayout();
            this.pnlErrorButtons.ClientArea.SuspendLayout();
            this.pnlErrorButtons.SuspendLayout();
            this.pnlErrorNavButtons.ClientArea.SuspendLayout();
            this.pnlErrorNavButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToolTipController
            // 
            this.ToolTipController.ContainingControl = this;
            this.ToolTipController.InitialDelay = 200;
            // 
            // InfoToolTipManager
            // 
            this.InfoToolTipManager.AutoPopDelay = 20000;
            this.InfoToolTipManager.ContainingControl = this;
            this.InfoToolTipManager.InitialDelay = 50;
            // 
            // lblSubStatus
            // 
            this.lblSubStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSubStatus.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Italic);
            this.lblSubStatus.Location = new System.Drawing.Point(0, 72);
            this.lblSubStatus.Name = "lblSubStatus";
            this.lblSubStatus.Size = new System.Drawing.Size(200, 16);
            this.lblSubStatus.TabIndex = 119;
            this.lblSubStatus.Text = "Please Wait...";
            this.lblSubStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStatus
            // 
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblStatus.Location = new System.Drawing.Point(0, 40);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(200, 32);
            this.lblStatus.TabIndex = 117;
            this.lblStatus.Text = "Processing";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblProcessingSpacer
            // 
            this.lblProcessingSpacer.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblProcessingSpacer.Location = new System.Drawing.Point(0, 0);
            this.lblProcessingSpacer.Name = "lblProcessingSpacer";
            this.lblProcessingSpacer.Size = new System.Drawing.Size(200, 40);
            this.lblProcessingSpacer.TabIndex = 118;
            // 
            // lblErrorStatusSpacer
            // 
            this.lblErrorStatusSpacer.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblErrorStatusSpacer.Location = new System.Drawing.Point(0, 0);
            this.lblErrorStatusSpacer.Name = "lblErrorStatusSpacer";
            this.lblErrorStatusSpacer.Size = new System.Drawing.Size(224, 40);
            this.lblErrorStatusSpacer.TabIndex = 118;
            // 
            // picErrorStatus
            // 
            this.picErrorStatus.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picErrorStatus.Location = new System.Drawing.Point(96, 8);
            this.picErrorStatus.Name = "picErrorStatus";
            this.picErrorStatus.Size = new System.Drawing.Size(32, 32);
            this.picErrorStatus.TabIndex = 114;
            this.picErrorStatus.TabStop = false;
            this.picErrorStatus.DoubleClick += new System.EventHandler(this.picErrorStatus_DoubleClick);
            // 
            // picLoading
            // 
            this.picLoading.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picLoading.Location = new System.Drawing.Point(76, 8);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(48, 48);
            this.picLoading.TabIndex = 114;
            this.picLoading.TabStop = false;
            // 
            // pnlProgressImage
            // 
            this.pnlProgressImage.Controls.Add(this.prgProgress);
            this.pnlProgressImage.Controls.Add(this.picLoading);
            this.pnlProgressImage.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlProgressImage.Location = new System.Drawing.Point(0, 88);
            this.pnlProgressImage.Name = "pnlProgressImage";
            this.pnlProgressImage.Size = new System.Drawing.Size(200, 64);
            this.pnlProgressImage.TabIndex = 673;
            // 
            // prgProgress
            // 
            this.prgProgress.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.prgProgress.Location = new System.Drawing.Point(76, 8);
            this.prgProgress.Name = "prgProgress";
            this.prgProgress.Size = new System.Drawing.Size(48, 48);
            this.prgProgress.TabIndex = 115;
            this.prgProgress.Visible = false;
            // 
            // pnlProcessing
            // 
            this.pnlProcessing.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.pnlProcessing.Controls.Add(this.pnlProgressImage);
            this.pnlProcessing.Controls.Add(this.lblSubStatus);
            this.pnlProcessing.Controls.Add(this.lblStatus);
            this.pnlProcessing.Controls.Add(this.lblProcessingSpacer);
            this.pnlProcessing.Location = new System.Drawing.Point(168, 64);
            this.pnlProcessing.Name = "pnlProcessing";
            this.pnlProcessing.Size = new System.Drawing.Size(200, 200);
            this.pnlProcessing.TabIndex = 676;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 88);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(224, 8);
            this.label1.TabIndex = 674;
            // 
            // pnlFormHeader
            // 
            // 
            // pnlFormHeader.ClientArea
            // 
            this.pnlFormHeader.ClientArea.Controls.Add(this.lblHeader);
            this.pnlFormHeader.ClientArea.Controls.Add(this.picMotif);
            this.pnlFormHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFormHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlFormHeader.Name = "pnlFormHeader";
            this.pnlFormHeader.Size = new System.Drawing.Size(356, 48);
            this.pnlFormHeader.StyleSetName = "DialogFooter";
            this.pnlFormHeader.TabIndex = 673;
            // 
            // lblHeader
            // 
            appearance1.FontData.Name = "Arial";
            this.lblHeader.Appearance = appearance1;
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader.Location = new System.Drawing.Point(40, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Padding = new System.Drawing.Size(15, 0);
            this.lblHeader.Size = new System.Drawing.Size(316, 48);
            this.lblHeader.StyleSetName = "DialogHeader";
            this.lblHeader.TabIndex = 101;
            this.lblHeader.TabStop = true;
            this.lblHeader.Value = "";
            // 
            // picMotif
            // 
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.picMotif.Appearance = appearance2;
            this.picMotif.BorderShadowColor = System.Drawing.Color.Empty;
            this.picMotif.Dock = System.Windows.Forms.DockStyle.Left;
            this.picMotif.Location = new System.Drawing.Point(0, 0);
            this.picMotif.Name = "picMotif";
            this.picMotif.Size = new System.Drawing.Size(40, 48);
            this.picMotif.StyleSetName = "DialogHeader";
            this.picMotif.TabIndex = 677;
            this.picMotif.Visible = false;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 404);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(356, 48);
            this.pnlButtons.StyleSetName = "DialogFooter";
            this.pnlButtons.TabIndex = 674;
            // 
            // pnlErrorStatus
            // 
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.pnlErrorStatus.Appearance = appearance3;
            this.pnlErrorStatus.AutoScroll = true;
            // 
            // pnlErrorStatus.ClientArea
            // 
            this.pnlErrorStatus.ClientArea.Controls.Add(this.lblErrorMessage);
            this.pnlErrorStatus.ClientArea.Controls.Add(this.label1);
            this.pnlErrorStatus.ClientArea.Controls.Add(this.pnlErrorPicture);
            this.pnlErrorStatus.ClientArea.Controls.Add(this.lblErrorStatusSpacer);
            this.pnlErrorStatus.Location = new System.Drawing.Point(0, 176);
            this.pnlErrorStatus.Name = "pnlErrorStatus";
            this.pnlErrorStatus.Size = new System.Drawing.Size(224, 232);
            this.pnlErrorStatus.TabIndex = 675;
            this.pnlErrorStatus.UseAppStyling = false;
            this.pnlErrorStatus.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.pnlErrorStatus.Visible = false;
            // 
            // lblErrorMessage
            // 
            appearance4.FontData.BoldAsString = "False";
            appearance4.FontData.ItalicAsString = "False";
            appearance4.FontData.Name = "Arial";
            appearance4.FontData.SizeInPoints = 9.75F;
            appearance4.FontData.StrikeoutAsString = "False";
            appearance4.FontData.UnderlineAsString = "False";
            appearance4.TextHAlignAsString = "Center";
            appearance4.TextVAlignAsString = "Top";
            this.lblErrorMessage.Appearance = appearance4;
            this.lblErrorMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblErrorMessage.Location = new System.Drawing.Point(0, 96);
            this.lblErrorMessage.Name = "lblErrorMessage";
            this.lblErrorMessage.Size = new System.Drawing.Size(224, 136);
            this.lblErrorMessage.TabIndex = 673;
            this.lblErrorMessage.TabStop = true;
            this.lblErrorMessage.UseAppStyling = false;
            this.lblErrorMessage.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblErrorMessage.Value = "This event has <span style=\"font-weight:bold; text-decoration:underline;\">not</s" +
    "pan> been saved.";
            // 
            // pnlErrorPicture
            // 
            // 
            // pnlErrorPicture.ClientArea
            // 
            this.pnlErrorPicture.ClientArea.Controls.Add(this.picErrorStatus);
            this.pnlErrorPicture.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlErrorPicture.Location = new System.Drawing.Point(0, 40);
            this.pnlErrorPicture.Name = "pnlErrorPicture";
            this.pnlErrorPicture.Size = new System.Drawing.Size(224, 48);
            this.pnlErrorPicture.TabIndex = 672;
            this.pnlErrorPicture.UseAppStyling = false;
            this.pnlErrorPicture.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // saveWorker
            // 
            this.saveWorker.WorkerReportsProgress = true;
            this.saveWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.SaveWorker_DoWork);
            this.saveWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.SaveWorker_ProgressChanged);
            this.saveWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.SaveWorker_RunWorkerCompleted);
            // 
            // pnlErrorButtons
            // 
            // 
            // pnlErrorButtons.ClientArea
            // 
            this.pnlErrorButtons.ClientArea.Controls.Add(this.pnlErrorNavButtons);
            this.pnlErrorButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlErrorButtons.Location = new System.Drawing.Point(0, 452);
            this.pnlErrorButtons.Name = "pnlErrorButtons";
            this.pnlErrorButtons.Size = new System.Drawing.Size(356, 48);
            this.pnlErrorButtons.StyleSetName = "DialogFooter";
            this.pnlErrorButtons.TabIndex = 677;
            this.pnlErrorButtons.Visible = false;
            // 
            // pnlErrorNavButtons
            // 
            // 
            // pnlErrorNavButtons.ClientArea
            // 
            this.pnlErrorNavButtons.ClientArea.Controls.Add(this.btnErrorCancel);
            this.pnlErrorNavButtons.ClientArea.Controls.Add(this.btnErrorContinue);
            this.pnlErrorNavButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlErrorNavButtons.Location = new System.Drawing.Point(166, 0);
            this.pnlErrorNavButtons.Name = "pnlErrorNavButtons";
            this.pnlErrorNavButtons.Size = new System.Drawing.Size(190, 48);
            this.pnlErrorNavButtons.StyleSetName = "DialogFooter";
            this.pnlErrorNavButtons.TabIndex = 670;
            // 
            // btnErrorCancel
            // 
            this.btnErrorCancel.Location = new System.Drawing.Point(96, 8);
            this.btnErrorCancel.Name = "btnErrorCancel";
            this.btnErrorCancel.ShowFocusRect = false;
            this.btnErrorCancel.ShowOutline = false;
            this.btnErrorCancel.Size = new System.Drawing.Size(88, 32);
            this.btnErrorCancel.TabIndex = 3;
            this.btnErrorCancel.Text = "Cancel";
            this.btnErrorCancel.Click += new System.EventHandler(this.btnErrorCancel_Click);
            // 
            // btnErrorContinue
            // 
            this.btnErrorContinue.Location = new System.Drawing.Point(4, 8);
            this.btnErrorContinue.Name = "btnErrorContinue";
            this.btnErrorContinue.ShowFocusRect = false;
            this.btnErrorContinue.ShowOutline = false;
            this.btnErrorContinue.Size = new System.Drawing.Size(88, 32);
            this.btnErrorContinue.TabIndex = 2;
            this.btnErrorContinue.Text = "Continue";
            this.btnErrorContinue.Click += new System.EventHandler(this.btnErrorContinue_Click);
            // 
            // BaseDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(356, 500);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.pnlErrorButtons);
            this.Controls.Add(this.pnlProcessing);
            this.Controls.Add(this.pnlErrorStatus);
            this.Controls.Add(this.pnlFormHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BaseDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.picErrorStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
            this.pnlProgressImage.ResumeLayout(false);
            this.pnlProcessing.ResumeLayout(false);
            this.pnlFormHeader.ClientArea.ResumeLayout(false);
            this.pnlFormHeader.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlErrorStatus.ClientArea.ResumeLayout(false);
            this.pnlErrorStatus.ResumeLayout(false);
            this.pnlErrorPicture.ClientArea.ResumeLayout(false);
            this.pnlErrorPicture.ResumeLayout(false);
            this.pnlErrorButtons.ClientArea.ResumeLayout(false);
            this.pnlErrorButtons.ResumeLayout(false);
            this.pnlErrorNavButtons.ClientArea.ResumeLayout(false);
            this.pnlErrorNavButtons.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion Windows Form Designer generated code
	}
}
