namespace ValraLin.Validation
{
    partial class ValidationContainer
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
            this.lblTop = new Infragistics.Win.Misc.UltraLabel();
            this.pnlErrors = new Infragistics.Win.Misc.UltraPanel();
            this.pnlScroll = new Infragistics.Win.Misc.UltraPanel();
            this.btnUp = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.btnDown = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pnlErrors.SuspendLayout();
            this.pnlScroll.ClientArea.SuspendLayout();
            this.pnlScroll.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTop
            // 
            this.lblTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTop.Location = new System.Drawing.Point(0, 0);
            this.lblTop.Name = "lblTop";
            this.lblTop.Size = new System.Drawing.Size(296, 1);
            this.lblTop.StyleSetName = "CustomControlDivider";
            this.lblTop.TabIndex = 0;
            // 
            // pnlErrors
            // 
            this.pnlErrors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlErrors.Location = new System.Drawing.Point(0, 1);
            this.pnlErrors.Name = "pnlErrors";
            this.pnlErrors.Size = new System.Drawing.Size(281, 47);
            this.pnlErrors.StyleSetName = "ValidationLabel";
            this.pnlErrors.TabIndex = 1;
            // 
            // pnlScroll
            // 
            // 
            // pnlScroll.ClientArea
            // 
            this.pnlScroll.ClientArea.Controls.Add(this.btnDown);
            this.pnlScroll.ClientArea.Controls.Add(this.btnUp);
            this.pnlScroll.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlScroll.Location = new System.Drawing.Point(281, 1);
            this.pnlScroll.Name = "pnlScroll";
            this.pnlScroll.Size = new System.Drawing.Size(15, 47);
            this.pnlScroll.StyleSetName = "ValidationLabel";
            this.pnlScroll.TabIndex = 2;
            this.pnlScroll.Visible = false;
            // 
            // btnUp
            // 
            this.btnUp.BorderShadowColor = System.Drawing.Color.Empty;
            this.btnUp.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnUp.Location = new System.Drawing.Point(0, 0);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(15, 16);
            this.btnUp.StyleSetName = "Borderless";
            this.btnUp.TabIndex = 2;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.BorderShadowColor = System.Drawing.Color.Empty;
            this.btnDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnDown.Location = new System.Drawing.Point(0, 31);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(15, 16);
            this.btnDown.StyleSetName = "Borderless";
            this.btnDown.TabIndex = 3;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // ValidationContainer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlErrors);
            this.Controls.Add(this.pnlScroll);
            this.Controls.Add(this.lblTop);
            this.Name = "ValidationContainer";
            this.Size = new System.Drawing.Size(296, 48);
            this.pnlErrors.ResumeLayout(false);
            this.pnlScroll.ClientArea.ResumeLayout(false);
            this.pnlScroll.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel lblTop;
        private Infragistics.Win.Misc.UltraPanel pnlErrors;
        private Infragistics.Win.Misc.UltraPanel pnlScroll;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox btnDown;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox btnUp;
    }
}
