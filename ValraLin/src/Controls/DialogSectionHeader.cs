/*
 * A dialog section title bar with optional one-pixel divider lines above and below and an optional
 * checkbox in the top-right corner. The title is shown on a label docked to fill the space between
 * the lines. TopLine, BottomLine and ShowToggle each store a flag and set the matching control's
 * visibility in one assignment. Changes to the title text and to the checkbox are passed on
 * through TitleChanged and CheckChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Data;

namespace ValraLin.Controls
{
	public class DialogSectionHeader : UserControl
	{
        private bool topLine;
		private bool bottomLine;
		private bool showToggle;
        private System.ComponentModel.IContainer components;
        private UltraLabel lblBottom;
        private UltraLabel lblTitle;
        private UltraLabel lblTop;
        private UltraCheckEditor chkSection;


        public DialogSectionHeader()
		{
			InitializeComponent();

			// These flags match the visibility set in InitializeComponent: both lines visible,
			// toggle hidden.
			topLine = true;
			bottomLine = true;
			showToggle = false;

			// Subscribed after InitializeComponent, so the designer's initial state raises no
			// CheckChanged.
			chkSection.CheckedChanged += new EventHandler(chkSection_CheckedChanged);
		}


		public event EventHandler TitleChanged;
		public event EventHandler CheckChanged;


		#region Properties
		[DefaultValue("Title")]
		public string Title
		{
			get { return lblTitle.Text; }
			set { lblTitle.Text = value; }
		}


		[DefaultValue("ArrowCheckBox")]
		public string CheckBoxStyleSet
		{
			get { return chkSection.StyleSetName; }
			set { chkSection.StyleSetName = value; }
		}


		[DefaultValue(true)]
		public bool TopLine
		{
			get { return topLine; }
			// The assignment's value is the new flag, so the field and the visibility cannot drift
			// apart.
			set { lblTop.Visible = (topLine = value); }
        }


		[DefaultValue(true)]
		public bool BottomLine
		{
			get { return bottomLine; }
			set { lblBottom.Visible = (bottomLine = value); }
        }


		[DefaultValue(false)]
		public bool ShowToggle
		{
			get { return showToggle; }
			set { chkSection.Visible = (showToggle = value); }
        }

		[DefaultValue(false)]
		public bool Checked
		{
			get { return chkSection.Checked; }
			// Setting this in code also raises CheckChanged whenever the value actually changes.
			set { chkSection.Checked = value; }
        }
		#endregion


		#region Control Event Handlers
		private void chkSection_CheckedChanged(object sender, EventArgs e)
		{
			// Forwards the checkbox itself as sender, not this header.
			if (CheckChanged != null) CheckChanged(sender, e);
		}


		private void lblTitle_TextChanged(object sender, EventArgs e)
		{
			// Forwards the title label as sender, not this header.
			if (TitleChanged != null) TitleChanged(sender, e);
		}
		#endregion


		#region IDisposable Implementation
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion


		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
            this.lblBottom = new Infragistics.Win.Misc.UltraLabel();
            this.lblTitle = new Infragistics.Win.Misc.UltraLabel();
            this.lblTop = new Infragistics.Win.Misc.UltraLabel();
            this.chkSection = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.chkSection)).BeginInit();
            this.SuspendLayout();
            // 
            // lblBottom
            // 
            this.lblBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblBottom.Location = new System.Drawing.Point(0, 23);
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.Size = new System.Drawing.Size(450, 1);
            this.lblBottom.StyleSetName = "DialogDividerLabel";
            this.lblBottom.TabIndex = 630;
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Location = new System.Drawing.Point(0, 1);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(450, 22);
            this.lblTitle.StyleSetName = "PanelHeader";
            this.lblTitle.TabIndex = 629;
            this.lblTitle.Text = "Title";
            this.lblTitle.WrapText = false;
            this.lblTitle.TextChanged += new System.EventHandler(this.lblTitle_TextChanged);
            // 
            // lblTop
            // 
            this.lblTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTop.Location = new System.Drawing.Point(0, 0);
            this.lblTop.Name = "lblTop";
            this.lblTop.Size = new System.Drawing.Size(450, 1);
            this.lblTop.StyleSetName = "DialogDividerLabel";
            this.lblTop.TabIndex = 631;
            // 
            // chkSection
            // 
            this.chkSection.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chkSection.Location = new System.Drawing.Point(424, 2);
            this.chkSection.Name = "chkSection";
            this.chkSection.Size = new System.Drawing.Size(20, 20);
            this.chkSection.StyleSetName = "ArrowCheckBox";
            this.chkSection.TabIndex = 632;
            this.chkSection.TabStop = false;
            this.chkSection.Visible = false;
            // 
            // DialogSectionHeader
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.chkSection);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblBottom);
            this.Controls.Add(this.lblTop);
            this.Name = "DialogSectionHeader";
            this.Size = new System.Drawing.Size(450, 24);
            ((System.ComponentModel.ISupportInitialize)(this.chkSection)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

	}
}
