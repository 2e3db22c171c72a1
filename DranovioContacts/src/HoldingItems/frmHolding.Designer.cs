using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Controls.Buttons;
using ValraLin.Grid;
using Dranovio.Data.Contacts;
using ValraLin.Filter;
using Strip = ValraLin.Filter.Strip;

namespace Dranovio.Contacts.HoldingItems
{
	public class frmHolding : ValraLin.Forms.EditForm
	{
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraPanel pnlContactType;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
		private ValraLin.Grid.BriteBex gridHolding;
		private ValraLin.Controls.Buttons.ImageButton btnAdd;
		protected Strip ftrHolding;

		private readonly ValraLin.Data.Binding.BindingListView<Holding> holdings;

		public frmHolding()
		{
			InitializeComponent();
			SetHeader("Holdings");

			btnAdd.Appearance.Image = ValraLin.Images.Size24x24.Normal.Add;
			btnAdd.HotTrackAppearance.Image = ValraLin.Images.Size24x24.Hot.Add;

			gridHolding.DataSource = holdings = new ValraLin.Data.Binding.BindingListView<Holding>(HoldingFactory.LoadAll());
		}

		private void AddHolding()
		{
			if (Dranovio.Common.Restrictions.Authorisation.IsReadOnly())
				return;
			using(frmAddHolding frmAddHolding = new frmAddHolding())
			{
				if(frmAddHolding.ShowDialog() == DialogResult.OK)
				{
					this.holdings.Add(frmAddHolding.Holding);
					this.holdings.UpdateView();
				}
			}
		}

		private void EditHolding(Holding holding)
		{
			if (Dranovio.Common.Restrictions.Authorisation.IsReadOnly())
				return;
			using(frmEditHolding frmEditHolding = new frmEditHolding(holding))
			{
				if(frmEditHolding.ShowDialog() == DialogResult.OK)
					this.holdings.UpdateView();
			}
		}

		private void DeleteHolding(Holding holding)
		{
			if (Dranovio.Common.Restrictions.Authorisation.IsReadOnly())
				return;
			if(this.holdings.Count < 2)
			{
				MessageDialog.Show("Delete Holding", "You must have at least one holding", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			if(HoldingFactory.InUse(holding.HoldingId))
			{
				MessageDialog.Show("Delete Holding", $"Holding {holding.HoldingName} cannot be deleted as it is associated with events", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			if(MessageDialog.Show("Delete Holding", $"Are you sure you want to delete holding {holding.HoldingName}?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				return;

			holding.Delete();
			holding.Update();

			this.holdings.UpdateView();
		}

		#region Events

		private void btnAdd_Click(object sender, EventArgs e)
		{
            AddHolding();
		}

		private void gridHolding_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			var band = e.Layout.Bands[0];
			
			band.ColumnsHidden( true);
			band.AddColumnEdit();
			band.AddColumnRemove();

			band.Columns["FormattedHoldingNumber"].Hidden = false;
			band.Columns["HoldingName"].Hidden = false;

			band.Columns["FormattedHoldingNumber"].Header.VisiblePosition = 1;
			band.Columns["HoldingName"].Header.VisiblePosition = 2;
			band.Columns["Edit"].Header.VisiblePosition = 3;
			band.Columns["Remove"].Header.VisiblePosition = 4;
			
			band.Columns["FormattedHoldingNumber"].Header.Caption = "Holding Num";
			band.Columns["HoldingName"].Header.Caption = "Holding Name";

			band.Columns["FormattedHoldingNumber"].StaticWidth(95);

			this.ftrHolding.Grid = gridHolding;

			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
		}

		private void gridHolding_ClickCell(object sender, ClickCellEventArgs e)
		{
			switch(e.Cell.Column.Key)
			{
				case "Edit" :
					EditHolding((Holding) e.Cell.Row.ListObject);
					break;
				case "Remove" :
					DeleteHolding((Holding) e.Cell.Row.ListObject);
					break;
			}
		}

		private void ftrHolding_FilterChanged(object sender, FilterChangeEventArgs e)
		{
			this.holdings.Filter = e.FilterString;
		}

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.pnlContactType = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.gridHolding = new ValraLin.Grid.BriteBex();
            this.btnAdd = new ValraLin.Controls.Buttons.ImageButton();
            this.ftrHolding = new ValraLin.Filter.Strip();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHolding)).BeginInit();
            this.pnlContactType.ClientArea.SuspendLayout();
            this.pnlContactType.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            // 
            // pnlButtons.ClientArea
            // 
            this.pnlButtons.ClientArea.Controls.Add(this.btnAdd);
            this.pnlButtons.Location = new System.Drawing.Point(0, 414);
            // 
            // pnlContactType
            // 
            // 
            // pnlContactType.ClientArea
            // 
            this.pnlContactType.ClientArea.Controls.Add(this.gridHolding);
            this.pnlContactType.ClientArea.Controls.Add(this.ftrHolding);
            this.pnlContactType.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlContactType.Location = new System.Drawing.Point(-1, 47);
            this.pnlContactType.Name = "pnlContactType";
            this.pnlContactType.Size = new System.Drawing.Size(368, 416);
            this.pnlContactType.StyleSetName = "DialogPanel";
            this.pnlContactType.TabIndex = 678;
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.BottomLine = false;
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 636;
            this.dialogSectionHeader3.Title = "Holdings";
            // 
            // gridHolding
            // 
            this.gridHolding.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridHolding.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridHolding.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridHolding.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridHolding.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridHolding.DisplayLayout.MaxColScrollRegions = 1;
            this.gridHolding.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridHolding.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridHolding.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridHolding.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridHolding.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridHolding.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridHolding.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHolding.LayoutName = null;
            this.gridHolding.Location = new System.Drawing.Point(0, 46);
            this.gridHolding.Name = "gridHolding";
            this.gridHolding.Size = new System.Drawing.Size(368, 370);
            this.gridHolding.TabIndex = 637;
            this.gridHolding.Text = "grid1";
            this.gridHolding.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridHolding_InitializeLayout);
            this.gridHolding.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridHolding_ClickCell);
            // 
            // btnAdd
            // 
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAdd.Appearance = appearance4;
            this.btnAdd.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAdd.Location = new System.Drawing.Point(8, 8);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(32, 32);
            this.btnAdd.StyleSetName = "DialogFooter";
            this.btnAdd.TabIndex = 677;
            this.btnAdd.TabStop = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // ftrHolding
            // 
            this.ftrHolding.BackColor = System.Drawing.Color.White;
            this.ftrHolding.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrHolding.FixedFilter = "";
            this.ftrHolding.Location = new System.Drawing.Point(0, 24);
            this.ftrHolding.Name = "ftrHolding";
            this.ftrHolding.Size = new System.Drawing.Size(368, 22);
            this.ftrHolding.TabIndex = 638;
            this.ftrHolding.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrHolding_FilterChanged);
            // 
            // frmHolding
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(366, 510);
            this.Controls.Add(this.pnlContactType);
            this.Name = "frmHolding";
            this.SaveText = "";
            this.Text = "Holdings";
            this.Controls.SetChildIndex(this.pnlContactType, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHolding)).EndInit();
            this.pnlContactType.ClientArea.ResumeLayout(false);
            this.pnlContactType.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion
	}
}
