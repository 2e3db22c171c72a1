/*
 * A 32x32 button lets the user put focus into a hidden text box. Keyboard-style scanner input
 * typed there is read back when Return is pressed. Clicking the button toggles focus between
 * txtReader and txtIgnore. txtReader_Enter and txtReader_Leave swap the button icon between green
 * and plain while it is armed. On Return, txtReader_KeyUp raises BarcodeRead with the trimmed text
 * and clears the box for the next scan.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using ValraLin.Data;

namespace ValraLin.Controls
{
	public class BarcodeReader : UserControl
	{
		/// <summary>
		/// Divider labels that exist only while LeftLine or RightLine is true; null means no line.
		/// </summary>
		private UltraLabel left;
		private UltraLabel right;
        private System.ComponentModel.IContainer components;
		private UltraButton btnBarcode;
        private UltraTextEditor txtReader;
		/// <summary>
		/// Focus sink used to pull focus out of txtReader, so that it stops receiving keystrokes.
		/// </summary>
		private UltraTextEditor txtIgnore;

		public BarcodeReader()
		{
			InitializeComponent();

			SetStyle(ControlStyles.SupportsTransparentBackColor, true);

			// Start with the plain icon; the green one is shown only while txtReader has focus.
			btnBarcode.Appearance.Image = ValraLin.Images.Size24x24.Normal.Barcode;
			btnBarcode.HotTrackAppearance.Image = ValraLin.Images.Size24x24.Hot.Barcode;
		}


		public event BarcodeReadEventHandler BarcodeRead;
		/// <summary>
		/// Relays every key-up from txtReader with this control as sender, including the Return
		/// that ends a scan.
		/// </summary>
		public event KeyEventHandler KeyUp;


		#region Properties
		[DefaultValue("ListingHeader")]
		public string StyleSetName
		{
			get { return btnBarcode.StyleSetName; }
			set { btnBarcode.StyleSetName = value; }
		}


		[DefaultValue(false)]
		public bool LeftLine
		{
			// The line's existence is the stored state, so the getter checks the label rather than
			// a flag.
			get { return (left != null); }
			set
			{
                // Both branches check the current state, so setting the same value twice neither
                // duplicates nor re-disposes the label. A new label is sized 1x1 and docked, which
                // gives a one-pixel-wide line along the edge.
                if (value && left == null)
				{
					left = new UltraLabel();
					left.StyleSetName = "LightLine";
                    left.Size = new Size(1, 1);
					Controls.Add(left);
					left.Dock = DockStyle.Left;
				}
				else if (!value && left != null)
				{
					left.Dispose();
					left = null;
				}
			}
		}


		[DefaultValue(false)]
		public bool RightLine
		{
			get { return (right != null); }
			set
			{
				if (value && right == null)
				{
					right = new UltraLabel();
					right.StyleSetName = "LightLine";
                    right.Size = new Size(1, 1);
					Controls.Add(right);
					right.Dock = DockStyle.Right;
				}
				else if (!value && right != null)
				{
					right.Dispose();
					right = null;
				}
			}
		}
		#endregion


		#region Control Event Handlers
		private void btnBarcode_Click(object sender, EventArgs e)
		{
			// When already armed, a second click moves focus to txtIgnore, which disarms the
			// reader.
			if (txtReader.Focused) txtIgnore.Focus();
			else txtReader.Focus();
		}


		private void txtReader_Enter(object sender, EventArgs e)
		{
			// Clearing on entry drops any stray keystrokes left from an earlier session.
			txtReader.Clear();

			btnBarcode.Appearance.Image = ValraLin.Images.Size24x24.Normal.BarcodeGreen;
			btnBarcode.HotTrackAppearance.Image = ValraLin.Images.Size24x24.Hot.BarcodeGreen;
		}


		private void txtReader_Leave(object sender, EventArgs e)
		{
			btnBarcode.Appearance.Image = ValraLin.Images.Size24x24.Normal.Barcode;
			btnBarcode.HotTrackAppearance.Image = ValraLin.Images.Size24x24.Hot.Barcode;
		}


		private void txtReader_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// Return marks the end of a scan. The text is trimmed before BarcodeRead is
				// raised, so surrounding whitespace from the scanner is dropped. Clearing
				// afterwards leaves the box ready for the next code while it keeps focus.
				if (BarcodeRead != null) BarcodeRead(this, new BarcodeReadEventArgs(txtReader.Text.Trim()));


				txtReader.Clear();
            }


			if (KeyUp != null) KeyUp(this, e);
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
			this.btnBarcode = new Infragistics.Win.Misc.UltraButton();
			this.txtReader = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtIgnore = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			((System.ComponentModel.ISupportInitialize)(this.txtReader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIgnore)).BeginInit();
			this.SuspendLayout();
			// 
			// btnBarcode
			// 
			this.btnBarcode.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnBarcode.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnBarcode.ImageSize = new System.Drawing.Size(24, 24);
			this.btnBarcode.Location = new System.Drawing.Point(0, 0);
			this.btnBarcode.Name = "btnBarcode";
			this.btnBarcode.ShowFocusRect = false;
			this.btnBarcode.ShowOutline = false;
			this.btnBarcode.Size = new System.Drawing.Size(32, 32);
			this.btnBarcode.StyleSetName = "ListingHeader";
			this.btnBarcode.TabIndex = 0;
			this.btnBarcode.TabStop = false;
			this.btnBarcode.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnBarcode.Click += new System.EventHandler(this.btnBarcode_Click);
			// 
			// txtReader
			// 
			this.txtReader.AutoSize = false;
			this.txtReader.Location = new System.Drawing.Point(0, 0);
			this.txtReader.Name = "txtReader";
			this.txtReader.Size = new System.Drawing.Size(10, 11);
			this.txtReader.TabIndex = 2;
			this.txtReader.Enter += new System.EventHandler(this.txtReader_Enter);
			this.txtReader.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtReader_KeyUp);
			this.txtReader.Leave += new System.EventHandler(this.txtReader_Leave);
			// 
			// txtIgnore
			// 
			this.txtIgnore.AutoSize = false;
			this.txtIgnore.Location = new System.Drawing.Point(11, 11);
			this.txtIgnore.Name = "txtIgnore";
			this.txtIgnore.Size = new System.Drawing.Size(10, 11);
			this.txtIgnore.TabIndex = 3;
			// 
			// BarcodeReader
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.btnBarcode);
			this.Controls.Add(this.txtReader);
			this.Controls.Add(this.txtIgnore);
			this.Name = "BarcodeReader";
			this.Size = new System.Drawing.Size(32, 32);
			((System.ComponentModel.ISupportInitialize)(this.txtReader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIgnore)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}


	/// <summary>
	/// Carries the scanned text; the parameterless constructor yields an empty barcode rather than
	/// null.
	/// </summary>
	public class BarcodeReadEventArgs
	{
		private string barcode;


		public BarcodeReadEventArgs()
		{
			barcode = "";
		}


		public BarcodeReadEventArgs(string barcode)
		{
			this.barcode = barcode;
		}


		public string Barcode
		{
			get { return barcode; }
			set { barcode = value; }
		}
	}
}
