namespace ValraLin.Validation
{
    partial class ValidationLabel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblMessage = new Infragistics.Win.Misc.UltraLabel();
            this.picSeverity = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMessage.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.Location = new System.Drawing.Point(32, 1);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(224, 16);
            this.lblMessage.StyleSetName = "ValidationLabel";
            this.lblMessage.TabIndex = 0;
            this.lblMessage.Text = "Remember Text Trimming to Character forthis";
            this.lblMessage.WrapText = false;
            this.lblMessage.DoubleClick += new System.EventHandler(this.Control_DoubleClick);
            // 
            // picSeverity
            // 
            this.picSeverity.BorderShadowColor = System.Drawing.Color.Empty;
            this.picSeverity.Location = new System.Drawing.Point(4, 1);
            this.picSeverity.Name = "picSeverity";
            this.picSeverity.Size = new System.Drawing.Size(16, 16);
            this.picSeverity.StyleSetName = "Borderless";
            this.picSeverity.TabIndex = 1;
            this.picSeverity.DoubleClick += new System.EventHandler(this.Control_DoubleClick);
            // 
            // ValidationLabel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.picSeverity);
            this.Controls.Add(this.lblMessage);
            this.Name = "ValidationLabel";
            this.Size = new System.Drawing.Size(258, 18);
            this.DoubleClick += new System.EventHandler(this.Control_DoubleClick);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel lblMessage;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picSeverity;
    }
}
