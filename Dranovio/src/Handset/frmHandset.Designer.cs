namespace Dranovio.Handset
{
  partial class frmHandset
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;



    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose( bool disposing )
    {
      if( disposing && (components != null) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance(819606251);
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHandset));
        Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance(819606252);
        Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance(732631422);
        Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance(732631423);
        Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance(626791454);
        Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance(626791455);
        Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance(6728454);
        Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance(6728455);
        Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance(6420407);
        Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance(6420408);
        Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance(1166577079);
        Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance(1166577080);
        Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance(1142591751);
        Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance(1142591752);
        Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance(718421579);
        Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance(718421580);
        Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance(709608547);
        Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance(709608548);
        Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance(705000813);
        Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance(705000814);
        Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance(114176157);
        Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance(114176172);
        Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance(281425188);
        Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance(281425204);
        Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance(174963829);
        Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance(174963830);
        Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance(283940360);
        Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance(283940361);
        Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance(271676594);
        Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance(271676595);
        Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance(271624266);
        Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance(271624267);
        Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance(2190516);
        Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance(2190532);
        Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance(88299907);
        Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance(88299922);
        Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance(31238219);
        Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance(31238220);
        Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance(23797704);
        Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance(23797705);
        Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance(16956454);
        Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance(16956455);
        Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance(16468547);
        Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance(16468548);
        Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance(8036579);
        Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance(8036580);
        Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance(4742501);
        Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance(4742502);
        Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance(78171907);
        Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance(78171908);
        Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance(71782469);
        Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance(71782470);
        Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance(57359016);
        Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance(57359017);
        Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance(24167688);
        Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance(24167689);
        Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance(130740891);
        Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance(130740907);
        Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance(30963469);
        Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance(30963470);
        Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance(38329);
        Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance(38330);
        Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance(5439422);
        Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance(5439423);
        Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance(5226797);
        Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance(5226798);
        Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance(1491985);
        Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance(1491986);
        Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance(168209094);
        Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance(168209095);
        Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance(102710391);
        Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance(102710407);
        Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance(9524001);
        Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance(9524002);
        Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance(1118917329);
        Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance(1118917330);
        Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance(1118783016);
        Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance(1118783017);
        Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance(1060396797);
        Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance(1060396798);
        Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance(1060388829);
        Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance(1060388830);
        Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance(78214219);
        Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance(78214235);
        Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance(789518376);
        Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance(789518377);
        Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Sheep");
        Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveRows");
        Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
        Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveRows");
        Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
        Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BatchSelectAll");
        Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BatchClearAll");
        Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BatchSelectAll");
        Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BatchClearAll");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Sheep");
        Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepTagging");
        Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepReplacement");
        Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepMovementOn");
        Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepMovementOff");
        Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepDeath");
        Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepInventory");
        Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepInventory");
        Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepMovementOn");
        Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepMovementOff");
        Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepDeath");
        Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepTagging");
        Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepReplacement");
        this.gridData = new ValraLin.Grid.CyvirenEditGrid();
        this.ftrData = new ValraLin.Filter.Strip();
        this.pnlGrid = new Infragistics.Win.Misc.UltraPanel();
        this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
        this.splitter1 = new System.Windows.Forms.Splitter();
        this.pnlBatches = new System.Windows.Forms.Panel();
        this.gridBatch = new ValraLin.Grid.BriteBex();
        this.ftrBatch = new ValraLin.Filter.Strip();
        this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
        this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
        this._frmDranovio_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
        this._frmDranovio_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        this._frmDranovio_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        this._frmDranovio_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        ((System.ComponentModel.ISupportInitialize)(this.gridData)).BeginInit();
        this.pnlGrid.ClientArea.SuspendLayout();
        this.pnlGrid.SuspendLayout();
        this.pnlBatches.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gridBatch)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
        this.SuspendLayout();
        // 
        // gridData
        // 
        this.ToolbarsManager.SetContextMenuUltra(this.gridData, "GridMenu");
        appearance4.BackColor = System.Drawing.Color.White;
        appearance4.Cursor = System.Windows.Forms.Cursors.Help;
        appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
        appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance5.BackColor = System.Drawing.Color.White;
        appearance5.Cursor = System.Windows.Forms.Cursors.Help;
        appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
        appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance6.BackColor = System.Drawing.Color.White;
        appearance6.Cursor = System.Windows.Forms.Cursors.Help;
        appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
        appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance7.BackColor = System.Drawing.Color.White;
        appearance7.Cursor = System.Windows.Forms.Cursors.Help;
        appearance7.Image = ((object)(resources.GetObject("appearance7.Image")));
        appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance8.BackColor = System.Drawing.Color.White;
        appearance8.Cursor = System.Windows.Forms.Cursors.Help;
        appearance8.Image = ((object)(resources.GetObject("appearance8.Image")));
        appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance9.BackColor = System.Drawing.Color.White;
        appearance9.Cursor = System.Windows.Forms.Cursors.Help;
        appearance9.Image = ((object)(resources.GetObject("appearance9.Image")));
        appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance10.BackColor = System.Drawing.Color.White;
        appearance10.Cursor = System.Windows.Forms.Cursors.Help;
        appearance10.Image = ((object)(resources.GetObject("appearance10.Image")));
        appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance11.BackColor = System.Drawing.Color.White;
        appearance11.Cursor = System.Windows.Forms.Cursors.Help;
        appearance11.Image = ((object)(resources.GetObject("appearance11.Image")));
        appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance12.BackColor = System.Drawing.Color.White;
        appearance12.Cursor = System.Windows.Forms.Cursors.Help;
        appearance12.Image = ((object)(resources.GetObject("appearance12.Image")));
        appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance13.BackColor = System.Drawing.Color.White;
        appearance13.Cursor = System.Windows.Forms.Cursors.Help;
        appearance13.Image = ((object)(resources.GetObject("appearance13.Image")));
        appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance14.BackColor = System.Drawing.Color.White;
        appearance14.Cursor = System.Windows.Forms.Cursors.Help;
        appearance14.Image = ((object)(resources.GetObject("appearance14.Image")));
        appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance15.BackColor = System.Drawing.Color.White;
        appearance15.Cursor = System.Windows.Forms.Cursors.Help;
        appearance15.Image = ((object)(resources.GetObject("appearance15.Image")));
        appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance16.BackColor = System.Drawing.Color.White;
        appearance16.Cursor = System.Windows.Forms.Cursors.Help;
        appearance16.Image = ((object)(resources.GetObject("appearance16.Image")));
        appearance16.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance17.BackColor = System.Drawing.Color.White;
        appearance17.Cursor = System.Windows.Forms.Cursors.Help;
        appearance17.Image = ((object)(resources.GetObject("appearance17.Image")));
        appearance17.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance18.BackColor = System.Drawing.Color.White;
        appearance18.Cursor = System.Windows.Forms.Cursors.Help;
        appearance18.Image = ((object)(resources.GetObject("appearance18.Image")));
        appearance18.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance19.BackColor = System.Drawing.Color.White;
        appearance19.Cursor = System.Windows.Forms.Cursors.Help;
        appearance19.Image = ((object)(resources.GetObject("appearance19.Image")));
        appearance19.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance20.BackColor = System.Drawing.Color.White;
        appearance20.Cursor = System.Windows.Forms.Cursors.Help;
        appearance20.Image = ((object)(resources.GetObject("appearance20.Image")));
        appearance20.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance21.BackColor = System.Drawing.Color.White;
        appearance21.Cursor = System.Windows.Forms.Cursors.Help;
        appearance21.Image = ((object)(resources.GetObject("appearance21.Image")));
        appearance21.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance22.BackColor = System.Drawing.Color.White;
        appearance22.Cursor = System.Windows.Forms.Cursors.Help;
        appearance22.Image = ((object)(resources.GetObject("appearance22.Image")));
        appearance22.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance23.BackColor = System.Drawing.Color.White;
        appearance23.Cursor = System.Windows.Forms.Cursors.Help;
        appearance23.Image = ((object)(resources.GetObject("appearance23.Image")));
        appearance23.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance24.BackColor = System.Drawing.Color.White;
        appearance24.Cursor = System.Windows.Forms.Cursors.Help;
        appearance24.Image = ((object)(resources.GetObject("appearance24.Image")));
        appearance24.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance25.BackColor = System.Drawing.Color.White;
        appearance25.Cursor = System.Windows.Forms.Cursors.Help;
        appearance25.Image = ((object)(resources.GetObject("appearance25.Image")));
        appearance25.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance26.BackColor = System.Drawing.Color.White;
        appearance26.Cursor = System.Windows.Forms.Cursors.Help;
        appearance26.Image = ((object)(resources.GetObject("appearance26.Image")));
        appearance26.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance27.BackColor = System.Drawing.Color.White;
        appearance27.Cursor = System.Windows.Forms.Cursors.Help;
        appearance27.Image = ((object)(resources.GetObject("appearance27.Image")));
        appearance27.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance28.BackColor = System.Drawing.Color.White;
        appearance28.Cursor = System.Windows.Forms.Cursors.Help;
        appearance28.Image = ((object)(resources.GetObject("appearance28.Image")));
        appearance28.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance29.BackColor = System.Drawing.Color.White;
        appearance29.Cursor = System.Windows.Forms.Cursors.Help;
        appearance29.Image = ((object)(resources.GetObject("appearance29.Image")));
        appearance29.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance30.BackColor = System.Drawing.Color.White;
        appearance30.Cursor = System.Windows.Forms.Cursors.Help;
        appearance30.Image = ((object)(resources.GetObject("appearance30.Image")));
        appearance30.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance31.BackColor = System.Drawing.Color.White;
        appearance31.Cursor = System.Windows.Forms.Cursors.Help;
        appearance31.Image = ((object)(resources.GetObject("appearance31.Image")));
        appearance31.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance32.BackColor = System.Drawing.Color.White;
        appearance32.Cursor = System.Windows.Forms.Cursors.Help;
        appearance32.Image = ((object)(resources.GetObject("appearance32.Image")));
        appearance32.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance33.BackColor = System.Drawing.Color.White;
        appearance33.Cursor = System.Windows.Forms.Cursors.Help;
        appearance33.Image = ((object)(resources.GetObject("appearance33.Image")));
        appearance33.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance34.BackColor = System.Drawing.Color.White;
        appearance34.Cursor = System.Windows.Forms.Cursors.Help;
        appearance34.Image = ((object)(resources.GetObject("appearance34.Image")));
        appearance34.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance35.BackColor = System.Drawing.Color.White;
        appearance35.Cursor = System.Windows.Forms.Cursors.Help;
        appearance35.Image = ((object)(resources.GetObject("appearance35.Image")));
        appearance35.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance36.BackColor = System.Drawing.Color.White;
        appearance36.Cursor = System.Windows.Forms.Cursors.Help;
        appearance36.Image = ((object)(resources.GetObject("appearance36.Image")));
        appearance36.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance37.BackColor = System.Drawing.Color.White;
        appearance37.Cursor = System.Windows.Forms.Cursors.Help;
        appearance37.Image = ((object)(resources.GetObject("appearance37.Image")));
        appearance37.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance38.BackColor = System.Drawing.Color.White;
        appearance38.Cursor = System.Windows.Forms.Cursors.Help;
        appearance38.Image = ((object)(resources.GetObject("appearance38.Image")));
        appearance38.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance39.BackColor = System.Drawing.Color.White;
        appearance39.Cursor = System.Windows.Forms.Cursors.Help;
        appearance39.Image = ((object)(resources.GetObject("appearance39.Image")));
        appearance39.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance40.BackColor = System.Drawing.Color.White;
        appearance40.Cursor = System.Windows.Forms.Cursors.Help;
        appearance40.Image = ((object)(resources.GetObject("appearance40.Image")));
        appearance40.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance41.BackColor = System.Drawing.Color.White;
        appearance41.Cursor = System.Windows.Forms.Cursors.Help;
        appearance41.Image = ((object)(resources.GetObject("appearance41.Image")));
        appearance41.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance42.BackColor = System.Drawing.Color.White;
        appearance42.Cursor = System.Windows.Forms.Cursors.Help;
        appearance42.Image = ((object)(resources.GetObject("appearance42.Image")));
        appearance42.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance43.BackColor = System.Drawing.Color.White;
        appearance43.Cursor = System.Windows.Forms.Cursors.Help;
        appearance43.Image = ((object)(resources.GetObject("appearance43.Image")));
        appearance43.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance44.BackColor = System.Drawing.Color.White;
        appearance44.Cursor = System.Windows.Forms.Cursors.Help;
        appearance44.Image = ((object)(resources.GetObject("appearance44.Image")));
        appearance44.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance45.BackColor = System.Drawing.Color.White;
        appearance45.Cursor = System.Windows.Forms.Cursors.Help;
        appearance45.Image = ((object)(resources.GetObject("appearance45.Image")));
        appearance45.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance46.BackColor = System.Drawing.Color.White;
        appearance46.Cursor = System.Windows.Forms.Cursors.Help;
        appearance46.Image = ((object)(resources.GetObject("appearance46.Image")));
        appearance46.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance47.BackColor = System.Drawing.Color.White;
        appearance47.Cursor = System.Windows.Forms.Cursors.Help;
        appearance47.Image = ((object)(resources.GetObject("appearance47.Image")));
        appearance47.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance48.BackColor = System.Drawing.Color.White;
        appearance48.Cursor = System.Windows.Forms.Cursors.Help;
        appearance48.Image = ((object)(resources.GetObject("appearance48.Image")));
        appearance48.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance49.BackColor = System.Drawing.Color.White;
        appearance49.Cursor = System.Windows.Forms.Cursors.Help;
        appearance49.Image = ((object)(resources.GetObject("appearance49.Image")));
        appearance49.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance50.BackColor = System.Drawing.Color.White;
        appearance50.Cursor = System.Windows.Forms.Cursors.Help;
        appearance50.Image = ((object)(resources.GetObject("appearance50.Image")));
        appearance50.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance51.BackColor = System.Drawing.Color.White;
        appearance51.Cursor = System.Windows.Forms.Cursors.Help;
        appearance51.Image = ((object)(resources.GetObject("appearance51.Image")));
        appearance51.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance52.BackColor = System.Drawing.Color.White;
        appearance52.Cursor = System.Windows.Forms.Cursors.Help;
        appearance52.Image = ((object)(resources.GetObject("appearance52.Image")));
        appearance52.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance53.BackColor = System.Drawing.Color.White;
        appearance53.Cursor = System.Windows.Forms.Cursors.Help;
        appearance53.Image = ((object)(resources.GetObject("appearance53.Image")));
        appearance53.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance54.BackColor = System.Drawing.Color.White;
        appearance54.Cursor = System.Windows.Forms.Cursors.Help;
        appearance54.Image = ((object)(resources.GetObject("appearance54.Image")));
        appearance54.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance55.BackColor = System.Drawing.Color.White;
        appearance55.Cursor = System.Windows.Forms.Cursors.Help;
        appearance55.Image = ((object)(resources.GetObject("appearance55.Image")));
        appearance55.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance56.BackColor = System.Drawing.Color.White;
        appearance56.Cursor = System.Windows.Forms.Cursors.Help;
        appearance56.Image = ((object)(resources.GetObject("appearance56.Image")));
        appearance56.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance57.BackColor = System.Drawing.Color.White;
        appearance57.Cursor = System.Windows.Forms.Cursors.Help;
        appearance57.Image = ((object)(resources.GetObject("appearance57.Image")));
        appearance57.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance58.BackColor = System.Drawing.Color.White;
        appearance58.Cursor = System.Windows.Forms.Cursors.Help;
        appearance58.Image = ((object)(resources.GetObject("appearance58.Image")));
        appearance58.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance59.BackColor = System.Drawing.Color.White;
        appearance59.Cursor = System.Windows.Forms.Cursors.Help;
        appearance59.Image = ((object)(resources.GetObject("appearance59.Image")));
        appearance59.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance60.BackColor = System.Drawing.Color.White;
        appearance60.Cursor = System.Windows.Forms.Cursors.Help;
        appearance60.Image = ((object)(resources.GetObject("appearance60.Image")));
        appearance60.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance61.BackColor = System.Drawing.Color.White;
        appearance61.Cursor = System.Windows.Forms.Cursors.Help;
        appearance61.Image = ((object)(resources.GetObject("appearance61.Image")));
        appearance61.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance62.BackColor = System.Drawing.Color.White;
        appearance62.Cursor = System.Windows.Forms.Cursors.Help;
        appearance62.Image = ((object)(resources.GetObject("appearance62.Image")));
        appearance62.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance63.BackColor = System.Drawing.Color.White;
        appearance63.Cursor = System.Windows.Forms.Cursors.Help;
        appearance63.Image = ((object)(resources.GetObject("appearance63.Image")));
        appearance63.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance64.BackColor = System.Drawing.Color.White;
        appearance64.Cursor = System.Windows.Forms.Cursors.Help;
        appearance64.Image = ((object)(resources.GetObject("appearance64.Image")));
        appearance64.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance65.BackColor = System.Drawing.Color.White;
        appearance65.Cursor = System.Windows.Forms.Cursors.Help;
        appearance65.Image = ((object)(resources.GetObject("appearance65.Image")));
        appearance65.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance66.BackColor = System.Drawing.Color.White;
        appearance66.Cursor = System.Windows.Forms.Cursors.Help;
        appearance66.Image = ((object)(resources.GetObject("appearance66.Image")));
        appearance66.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance67.BackColor = System.Drawing.Color.White;
        appearance67.Cursor = System.Windows.Forms.Cursors.Help;
        appearance67.Image = ((object)(resources.GetObject("appearance67.Image")));
        appearance67.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance68.BackColor = System.Drawing.Color.White;
        appearance68.Cursor = System.Windows.Forms.Cursors.Help;
        appearance68.Image = ((object)(resources.GetObject("appearance68.Image")));
        appearance68.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance69.BackColor = System.Drawing.Color.White;
        appearance69.Cursor = System.Windows.Forms.Cursors.Help;
        appearance69.Image = ((object)(resources.GetObject("appearance69.Image")));
        appearance69.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance70.BackColor = System.Drawing.Color.White;
        appearance70.Cursor = System.Windows.Forms.Cursors.Help;
        appearance70.Image = ((object)(resources.GetObject("appearance70.Image")));
        appearance70.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance71.BackColor = System.Drawing.Color.White;
        appearance71.Cursor = System.Windows.Forms.Cursors.Help;
        appearance71.Image = ((object)(resources.GetObject("appearance71.Image")));
        appearance71.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance72.BackColor = System.Drawing.Color.White;
        appearance72.Cursor = System.Windows.Forms.Cursors.Help;
        appearance72.Image = ((object)(resources.GetObject("appearance72.Image")));
        appearance72.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance73.BackColor = System.Drawing.Color.White;
        appearance73.Cursor = System.Windows.Forms.Cursors.Help;
        appearance73.Image = ((object)(resources.GetObject("appearance73.Image")));
        appearance73.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance74.BackColor = System.Drawing.Color.White;
        appearance74.Cursor = System.Windows.Forms.Cursors.Help;
        appearance74.Image = ((object)(resources.GetObject("appearance74.Image")));
        appearance74.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance75.BackColor = System.Drawing.Color.White;
        appearance75.Cursor = System.Windows.Forms.Cursors.Help;
        appearance75.Image = ((object)(resources.GetObject("appearance75.Image")));
        appearance75.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance76.BackColor = System.Drawing.Color.White;
        appearance76.Cursor = System.Windows.Forms.Cursors.Help;
        appearance76.Image = ((object)(resources.GetObject("appearance76.Image")));
        appearance76.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance77.BackColor = System.Drawing.Color.White;
        appearance77.Cursor = System.Windows.Forms.Cursors.Help;
        appearance77.Image = ((object)(resources.GetObject("appearance77.Image")));
        appearance77.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance78.BackColor = System.Drawing.Color.White;
        appearance78.Cursor = System.Windows.Forms.Cursors.Help;
        appearance78.Image = ((object)(resources.GetObject("appearance78.Image")));
        appearance78.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance79.BackColor = System.Drawing.Color.White;
        appearance79.Cursor = System.Windows.Forms.Cursors.Help;
        appearance79.Image = ((object)(resources.GetObject("appearance79.Image")));
        appearance79.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance80.BackColor = System.Drawing.Color.White;
        appearance80.Cursor = System.Windows.Forms.Cursors.Help;
        appearance80.Image = ((object)(resources.GetObject("appearance80.Image")));
        appearance80.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance81.BackColor = System.Drawing.Color.White;
        appearance81.Cursor = System.Windows.Forms.Cursors.Help;
        appearance81.Image = ((object)(resources.GetObject("appearance81.Image")));
        appearance81.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance82.BackColor = System.Drawing.Color.White;
        appearance82.Cursor = System.Windows.Forms.Cursors.Help;
        appearance82.Image = ((object)(resources.GetObject("appearance82.Image")));
        appearance82.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance83.BackColor = System.Drawing.Color.White;
        appearance83.Cursor = System.Windows.Forms.Cursors.Help;
        appearance83.Image = ((object)(resources.GetObject("appearance83.Image")));
        appearance83.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance84.BackColor = System.Drawing.Color.White;
        appearance84.Cursor = System.Windows.Forms.Cursors.Help;
        appearance84.Image = ((object)(resources.GetObject("appearance84.Image")));
        appearance84.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance85.BackColor = System.Drawing.Color.White;
        appearance85.Cursor = System.Windows.Forms.Cursors.Help;
        appearance85.Image = ((object)(resources.GetObject("appearance85.Image")));
        appearance85.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance86.BackColor = System.Drawing.Color.White;
        appearance86.Cursor = System.Windows.Forms.Cursors.Help;
        appearance86.Image = ((object)(resources.GetObject("appearance86.Image")));
        appearance86.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance87.BackColor = System.Drawing.Color.White;
        appearance87.Cursor = System.Windows.Forms.Cursors.Help;
        appearance87.Image = ((object)(resources.GetObject("appearance87.Image")));
        appearance87.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance88.BackColor = System.Drawing.Color.White;
        appearance88.Cursor = System.Windows.Forms.Cursors.Help;
        appearance88.Image = ((object)(resources.GetObject("appearance88.Image")));
        appearance88.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance89.BackColor = System.Drawing.Color.White;
        appearance89.Cursor = System.Windows.Forms.Cursors.Help;
        appearance89.Image = ((object)(resources.GetObject("appearance89.Image")));
        appearance89.ImageHAlign = Infragistics.Win.HAlign.Center;
        this.gridData.DisplayLayout.Appearances.Add(appearance4);
        this.gridData.DisplayLayout.Appearances.Add(appearance5);
        this.gridData.DisplayLayout.Appearances.Add(appearance6);
        this.gridData.DisplayLayout.Appearances.Add(appearance7);
        this.gridData.DisplayLayout.Appearances.Add(appearance8);
        this.gridData.DisplayLayout.Appearances.Add(appearance9);
        this.gridData.DisplayLayout.Appearances.Add(appearance10);
        this.gridData.DisplayLayout.Appearances.Add(appearance11);
        this.gridData.DisplayLayout.Appearances.Add(appearance12);
        this.gridData.DisplayLayout.Appearances.Add(appearance13);
        this.gridData.DisplayLayout.Appearances.Add(appearance14);
        this.gridData.DisplayLayout.Appearances.Add(appearance15);
        this.gridData.DisplayLayout.Appearances.Add(appearance16);
        this.gridData.DisplayLayout.Appearances.Add(appearance17);
        this.gridData.DisplayLayout.Appearances.Add(appearance18);
        this.gridData.DisplayLayout.Appearances.Add(appearance19);
        this.gridData.DisplayLayout.Appearances.Add(appearance20);
        this.gridData.DisplayLayout.Appearances.Add(appearance21);
        this.gridData.DisplayLayout.Appearances.Add(appearance22);
        this.gridData.DisplayLayout.Appearances.Add(appearance23);
        this.gridData.DisplayLayout.Appearances.Add(appearance24);
        this.gridData.DisplayLayout.Appearances.Add(appearance25);
        this.gridData.DisplayLayout.Appearances.Add(appearance26);
        this.gridData.DisplayLayout.Appearances.Add(appearance27);
        this.gridData.DisplayLayout.Appearances.Add(appearance28);
        this.gridData.DisplayLayout.Appearances.Add(appearance29);
        this.gridData.DisplayLayout.Appearances.Add(appearance30);
        this.gridData.DisplayLayout.Appearances.Add(appearance31);
        this.gridData.DisplayLayout.Appearances.Add(appearance32);
        this.gridData.DisplayLayout.Appearances.Add(appearance33);
        this.gridData.DisplayLayout.Appearances.Add(appearance34);
        this.gridData.DisplayLayout.Appearances.Add(appearance35);
        this.gridData.DisplayLayout.Appearances.Add(appearance36);
        this.gridData.DisplayLayout.Appearances.Add(appearance37);
        this.gridData.DisplayLayout.Appearances.Add(appearance38);
        this.gridData.DisplayLayout.Appearances.Add(appearance39);
        this.gridData.DisplayLayout.Appearances.Add(appearance40);
        this.gridData.DisplayLayout.Appearances.Add(appearance41);
        this.gridData.DisplayLayout.Appearances.Add(appearance42);
        this.gridData.DisplayLayout.Appearances.Add(appearance43);
        this.gridData.DisplayLayout.Appearances.Add(appearance44);
        this.gridData.DisplayLayout.Appearances.Add(appearance45);
        this.gridData.DisplayLayout.Appearances.Add(appearance46);
        this.gridData.DisplayLayout.Appearances.Add(appearance47);
        this.gridData.DisplayLayout.Appearances.Add(appearance48);
        this.gridData.DisplayLayout.Appearances.Add(appearance49);
        this.gridData.DisplayLayout.Appearances.Add(appearance50);
        this.gridData.DisplayLayout.Appearances.Add(appearance51);
        this.gridData.DisplayLayout.Appearances.Add(appearance52);
        this.gridData.DisplayLayout.Appearances.Add(appearance53);
        this.gridData.DisplayLayout.Appearances.Add(appearance54);
        this.gridData.DisplayLayout.Appearances.Add(appearance55);
        this.gridData.DisplayLayout.Appearances.Add(appearance56);
        this.gridData.DisplayLayout.Appearances.Add(appearance57);
        this.gridData.DisplayLayout.Appearances.Add(appearance58);
        this.gridData.DisplayLayout.Appearances.Add(appearance59);
        this.gridData.DisplayLayout.Appearances.Add(appearance60);
        this.gridData.DisplayLayout.Appearances.Add(appearance61);
        this.gridData.DisplayLayout.Appearances.Add(appearance62);
        this.gridData.DisplayLayout.Appearances.Add(appearance63);
        this.gridData.DisplayLayout.Appearances.Add(appearance64);
        this.gridData.DisplayLayout.Appearances.Add(appearance65);
        this.gridData.DisplayLayout.Appearances.Add(appearance66);
        this.gridData.DisplayLayout.Appearances.Add(appearance67);
        this.gridData.DisplayLayout.Appearances.Add(appearance68);
        this.gridData.DisplayLayout.Appearances.Add(appearance69);
        this.gridData.DisplayLayout.Appearances.Add(appearance70);
        this.gridData.DisplayLayout.Appearances.Add(appearance71);
        this.gridData.DisplayLayout.Appearances.Add(appearance72);
        this.gridData.DisplayLayout.Appearances.Add(appearance73);
        this.gridData.DisplayLayout.Appearances.Add(appearance74);
        this.gridData.DisplayLayout.Appearances.Add(appearance75);
        this.gridData.DisplayLayout.Appearances.Add(appearance76);
        this.gridData.DisplayLayout.Appearances.Add(appearance77);
        this.gridData.DisplayLayout.Appearances.Add(appearance78);
        this.gridData.DisplayLayout.Appearances.Add(appearance79);
        this.gridData.DisplayLayout.Appearances.Add(appearance80);
        this.gridData.DisplayLayout.Appearances.Add(appearance81);
        this.gridData.DisplayLayout.Appearances.Add(appearance82);
        this.gridData.DisplayLayout.Appearances.Add(appearance83);
        this.gridData.DisplayLayout.Appearances.Add(appearance84);
        this.gridData.DisplayLayout.Appearances.Add(appearance85);
        this.gridData.DisplayLayout.Appearances.Add(appearance86);
        this.gridData.DisplayLayout.Appearances.Add(appearance87);
        this.gridData.DisplayLayout.Appearances.Add(appearance88);
        this.gridData.DisplayLayout.Appearances.Add(appearance89);
        this.gridData.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
        appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
        appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
        appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
        appearance1.BorderColor = System.Drawing.SystemColors.Window;
        this.gridData.DisplayLayout.GroupByBox.Appearance = appearance1;
        appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
        this.gridData.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
        this.gridData.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
        appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
        appearance3.BackColor2 = System.Drawing.SystemColors.Control;
        appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
        appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
        this.gridData.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
        this.gridData.DisplayLayout.MaxColScrollRegions = 1;
        this.gridData.DisplayLayout.MaxRowScrollRegions = 1;
        this.gridData.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
        this.gridData.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
        this.gridData.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
        this.gridData.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
        this.gridData.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
        this.gridData.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridData.LayoutName = null;
        this.gridData.Location = new System.Drawing.Point(0, 46);
        this.gridData.Name = "gridData";
        this.gridData.Size = new System.Drawing.Size(695, 515);
        this.gridData.TabIndex = 15;
        this.gridData.Text = "grid1";
        this.gridData.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridData_InitializeLayout);
        this.gridData.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridData_ClickCell);
        // 
        // ftrData
        // 
        this.ftrData.BackColor = System.Drawing.Color.White;
        this.ftrData.Dock = System.Windows.Forms.DockStyle.Top;
        this.ftrData.FixedFilter = "";
        this.ftrData.Location = new System.Drawing.Point(0, 24);
        this.ftrData.Name = "ftrData";
        this.ftrData.Size = new System.Drawing.Size(695, 22);
        this.ftrData.TabIndex = 657;
        this.ftrData.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrData_FilterChanged);
        // 
        // pnlGrid
        // 
        // 
        // pnlGrid.ClientArea
        // 
        this.pnlGrid.ClientArea.Controls.Add(this.gridData);
        this.pnlGrid.ClientArea.Controls.Add(this.ftrData);
        this.pnlGrid.ClientArea.Controls.Add(this.dialogSectionHeader3);
        this.pnlGrid.ClientArea.Controls.Add(this.splitter1);
        this.pnlGrid.ClientArea.Controls.Add(this.pnlBatches);
        this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pnlGrid.Location = new System.Drawing.Point(0, 0);
        this.pnlGrid.Name = "pnlGrid";
        this.pnlGrid.Size = new System.Drawing.Size(917, 561);
        this.pnlGrid.TabIndex = 660;
        // 
        // dialogSectionHeader3
        // 
        this.dialogSectionHeader3.BottomLine = false;
        this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
        this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
        this.dialogSectionHeader3.Name = "dialogSectionHeader3";
        this.dialogSectionHeader3.Size = new System.Drawing.Size(695, 24);
        this.dialogSectionHeader3.TabIndex = 668;
        this.dialogSectionHeader3.Title = "Tag-ie";
        // 
        // splitter1
        // 
        this.splitter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(197)))), ((int)(((byte)(217)))));
        this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
        this.splitter1.Location = new System.Drawing.Point(695, 0);
        this.splitter1.Name = "splitter1";
        this.splitter1.Size = new System.Drawing.Size(6, 561);
        this.splitter1.TabIndex = 659;
        this.splitter1.TabStop = false;
        // 
        // pnlBatches
        // 
        this.pnlBatches.Controls.Add(this.gridBatch);
        this.pnlBatches.Controls.Add(this.ftrBatch);
        this.pnlBatches.Controls.Add(this.dialogSectionHeader2);
        this.pnlBatches.Dock = System.Windows.Forms.DockStyle.Right;
        this.pnlBatches.Location = new System.Drawing.Point(701, 0);
        this.pnlBatches.Name = "pnlBatches";
        this.pnlBatches.Size = new System.Drawing.Size(216, 561);
        this.pnlBatches.TabIndex = 658;
        // 
        // gridBatch
        // 
        this.ToolbarsManager.SetContextMenuUltra(this.gridBatch, "BatchMenu");
        this.gridBatch.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
        appearance91.BackColor = System.Drawing.SystemColors.ActiveBorder;
        appearance91.BackColor2 = System.Drawing.SystemColors.ControlDark;
        appearance91.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
        appearance91.BorderColor = System.Drawing.SystemColors.Window;
        this.gridBatch.DisplayLayout.GroupByBox.Appearance = appearance91;
        appearance90.ForeColor = System.Drawing.SystemColors.GrayText;
        this.gridBatch.DisplayLayout.GroupByBox.BandLabelAppearance = appearance90;
        this.gridBatch.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
        appearance92.BackColor = System.Drawing.SystemColors.ControlLightLight;
        appearance92.BackColor2 = System.Drawing.SystemColors.Control;
        appearance92.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
        appearance92.ForeColor = System.Drawing.SystemColors.GrayText;
        this.gridBatch.DisplayLayout.GroupByBox.PromptAppearance = appearance92;
        this.gridBatch.DisplayLayout.MaxColScrollRegions = 1;
        this.gridBatch.DisplayLayout.MaxRowScrollRegions = 1;
        this.gridBatch.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
        this.gridBatch.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
        this.gridBatch.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
        this.gridBatch.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
        this.gridBatch.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
        this.gridBatch.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridBatch.LayoutName = null;
        this.gridBatch.Location = new System.Drawing.Point(0, 46);
        this.gridBatch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.gridBatch.Name = "gridBatch";
        this.gridBatch.Size = new System.Drawing.Size(216, 515);
        this.gridBatch.TabIndex = 659;
        this.gridBatch.Text = "grid1";
        this.gridBatch.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridBatch_InitializeLayout);
        this.gridBatch.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridBatch_InitializeRow);
        this.gridBatch.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridBatch_ClickCell);
        this.gridBatch.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.gridBatch_MouseEnterElement);
        this.gridBatch.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.gridBatch_MouseLeaveElement);
        // 
        // ftrBatch
        // 
        this.ftrBatch.BackColor = System.Drawing.Color.White;
        this.ftrBatch.Dock = System.Windows.Forms.DockStyle.Top;
        this.ftrBatch.FixedFilter = "";
        this.ftrBatch.Location = new System.Drawing.Point(0, 24);
        this.ftrBatch.Name = "ftrBatch";
        this.ftrBatch.Size = new System.Drawing.Size(216, 22);
        this.ftrBatch.TabIndex = 658;
        this.ftrBatch.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrBatch_FilterChanged);
        // 
        // dialogSectionHeader2
        // 
        this.dialogSectionHeader2.BottomLine = false;
        this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
        this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
        this.dialogSectionHeader2.Name = "dialogSectionHeader2";
        this.dialogSectionHeader2.Size = new System.Drawing.Size(216, 24);
        this.dialogSectionHeader2.TabIndex = 667;
        this.dialogSectionHeader2.Title = "Batches";
        // 
        // ToolTipManager
        // 
        this.ToolTipManager.ContainingControl = this;
        this.ToolTipManager.InitialDelay = 250;
        // 
        // _frmDranovio_Toolbars_Dock_Area_Left
        // 
        this._frmDranovio_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        this._frmDranovio_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
        this._frmDranovio_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
        this._frmDranovio_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
        this._frmDranovio_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
        this._frmDranovio_Toolbars_Dock_Area_Left.Name = "_frmDranovio_Toolbars_Dock_Area_Left";
        this._frmDranovio_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 561);
        this._frmDranovio_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
        // 
        // ToolbarsManager
        // 
        this.ToolbarsManager.DesignerFlags = 1;
        this.ToolbarsManager.DockWithinContainer = this;
        this.ToolbarsManager.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
        this.ToolbarsManager.ShowFullMenusDelay = 500;
        popupMenuTool1.SharedProps.Caption = "GridMenu";
        buttonTool1.InstanceProps.IsFirstInGroup = true;
        buttonTool3.InstanceProps.IsFirstInGroup = true;
        popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool2,
            buttonTool1,
            buttonTool3});
        buttonTool4.SharedProps.Caption = "Remove Selected....";
        buttonTool6.SharedProps.Caption = "Grid Setup...";
        popupMenuTool3.SharedProps.Caption = "BatchMenu";
        popupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool9,
            buttonTool10});
        buttonTool12.SharedProps.Caption = "Select All...";
        buttonTool13.SharedProps.Caption = "Clear All...";
        popupMenuTool4.SharedProps.Caption = "Sheep";
        buttonTool30.InstanceProps.IsFirstInGroup = true;
        popupMenuTool4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool15,
            buttonTool16,
            buttonTool17,
            buttonTool18,
            buttonTool19,
            buttonTool30});
        buttonTool31.SharedProps.Caption = "Annual Inventory...";
        buttonTool32.SharedProps.Caption = "Movement On...";
        buttonTool33.SharedProps.Caption = "Movement Off...";
        buttonTool34.SharedProps.Caption = "Death...";
        buttonTool35.SharedProps.Caption = "Tagging...";
        buttonTool36.SharedProps.Caption = "Tag Replacements...";
        this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            buttonTool4,
            buttonTool6,
            popupMenuTool3,
            buttonTool12,
            buttonTool13,
            popupMenuTool4,
            buttonTool31,
            buttonTool32,
            buttonTool33,
            buttonTool34,
            buttonTool35,
            buttonTool36});
        this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
        // 
        // _frmDranovio_Toolbars_Dock_Area_Right
        // 
        this._frmDranovio_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        this._frmDranovio_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
        this._frmDranovio_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
        this._frmDranovio_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
        this._frmDranovio_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(917, 0);
        this._frmDranovio_Toolbars_Dock_Area_Right.Name = "_frmDranovio_Toolbars_Dock_Area_Right";
        this._frmDranovio_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 561);
        this._frmDranovio_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
        // 
        // _frmDranovio_Toolbars_Dock_Area_Top
        // 
        this._frmDranovio_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        this._frmDranovio_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
        this._frmDranovio_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
        this._frmDranovio_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
        this._frmDranovio_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
        this._frmDranovio_Toolbars_Dock_Area_Top.Name = "_frmDranovio_Toolbars_Dock_Area_Top";
        this._frmDranovio_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(917, 0);
        this._frmDranovio_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
        // 
        // _frmDranovio_Toolbars_Dock_Area_Bottom
        // 
        this._frmDranovio_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        this._frmDranovio_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
        this._frmDranovio_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
        this._frmDranovio_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
        this._frmDranovio_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 561);
        this._frmDranovio_Toolbars_Dock_Area_Bottom.Name = "_frmDranovio_Toolbars_Dock_Area_Bottom";
        this._frmDranovio_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(917, 0);
        this._frmDranovio_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
        // 
        // frmHandset
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(917, 561);
        this.Controls.Add(this.pnlGrid);
        this.Controls.Add(this._frmDranovio_Toolbars_Dock_Area_Left);
        this.Controls.Add(this._frmDranovio_Toolbars_Dock_Area_Right);
        this.Controls.Add(this._frmDranovio_Toolbars_Dock_Area_Bottom);
        this.Controls.Add(this._frmDranovio_Toolbars_Dock_Area_Top);
        this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(800, 600);
        this.Name = "frmHandset";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.Text = "Tag-ie";
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        ((System.ComponentModel.ISupportInitialize)(this.gridData)).EndInit();
        this.pnlGrid.ClientArea.ResumeLayout(false);
        this.pnlGrid.ResumeLayout(false);
        this.pnlBatches.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.gridBatch)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
        this.ResumeLayout(false);

    }
    
    #endregion

    private Infragistics.Win.Misc.UltraPanel pnlGrid;
    private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;
    private ValraLin.Grid.CyvirenEditGrid gridData;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmDranovio_Toolbars_Dock_Area_Left;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmDranovio_Toolbars_Dock_Area_Right;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmDranovio_Toolbars_Dock_Area_Bottom;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmDranovio_Toolbars_Dock_Area_Top;
    private System.Windows.Forms.Panel pnlBatches;
    private System.Windows.Forms.Splitter splitter1;
    private ValraLin.Filter.Strip ftrData;
    private ValraLin.Filter.Strip ftrBatch;
    private ValraLin.Grid.BriteBex gridBatch;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
  }
}
