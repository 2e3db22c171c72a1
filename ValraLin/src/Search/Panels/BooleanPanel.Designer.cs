namespace ValraLin.Search.Panels
{
    partial class BooleanPanel
    {
	private System.ComponentModel.IContainer components = null;
	private Infragistics.Win.Misc.UltraPanel ultraPanel1;
	private Infragistics.Win.Misc.UltraLabel ultraLabel1;
	private Controls.DialogSectionHeader hdrTitle;
	private Controls.Editors.YesNoRadio optValue;

	protected override void Dispose(bool disposing)
	{
	    if (disposing && (components != null))
	    {
		components.Dispose();
	    }
	    base.Dispose(disposing);
	}
    
	private void InitializeComponent() {
	    this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
	    this.optValue = new Controls.Editors.YesNoRadio();
	    this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
	    this.hdrTitle = new Controls.DialogSectionHeader();
	    this.ultraPanel1.ClientArea.SuspendLayout();
	    this.ultraPanel1.SuspendLayout();
	    ((System.ComponentModel.ISupportInitialize)(this.optValue)).BeginInit();
	    this.SuspendLayout();
	    // 
	    // ultraPanel1
	    // 
	    this.ultraPanel1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
	    this.ultraPanel1.ClientArea.Controls.Add(this.optValue);
	    this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
	    this.ultraPanel1.ClientArea.Controls.Add(this.hdrTitle);
	    this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
	    this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
	    this.ultraPanel1.Name = "ultraPanel1";
	    this.ultraPanel1.Size = new System.Drawing.Size(562, 64);
	    this.ultraPanel1.TabIndex = 1;
	    this.ultraPanel1.StyleSetName = "DialogPanelCustom";
	    // 
	    // optValue
	    // 
	    this.optValue.Location = new System.Drawing.Point(8, 32);
	    this.optValue.Name = "optValue";
	    this.optValue.Size = new System.Drawing.Size(536, 24);
	    this.optValue.TabIndex = 627;
	    // 
	    // ultraLabel1
	    // 
	    this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
	    this.ultraLabel1.Location = new System.Drawing.Point(0, 63);
	    this.ultraLabel1.Name = "ultraLabel1";
	    this.ultraLabel1.Size = new System.Drawing.Size(562, 1);
	    this.ultraLabel1.TabIndex = 626;
	    this.ultraLabel1.StyleSetName = "CustomControlDivider";
	    // 
	    // hdrTitle
	    // 
	    this.hdrTitle.Dock = System.Windows.Forms.DockStyle.Top;
	    this.hdrTitle.Location = new System.Drawing.Point(0, 0);
	    this.hdrTitle.Name = "hdrTitle";
	    this.hdrTitle.Size = new System.Drawing.Size(562, 24);
	    this.hdrTitle.TabIndex = 625;
	    this.hdrTitle.Title = "Select calving result";
	    this.hdrTitle.TopLine = false;
	    // 
	    // BooleanPanel
	    // 
	    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
	    this.Controls.Add(this.ultraPanel1);
	    this.Name = "BooleanPanel";
	    this.Size = new System.Drawing.Size(562, 64);
	    this.ultraPanel1.ClientArea.ResumeLayout(false);
	    this.ultraPanel1.ResumeLayout(false);
	    ((System.ComponentModel.ISupportInitialize)(this.optValue)).EndInit();
	    this.ResumeLayout(false);

	}
    }
}
