using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using ValraLin.Data.EventHandlers;
using ValraLin.Data;
using Infragistics.Win.UltraWinEditors;
using System.ComponentModel;

namespace ValraLin.Forms
{
	/// <summary>
	/// Base subform, hosted by a parent form.
	/// </summary>
	public class SubForm : Form
	{
		/// <summary>
		/// Stays 0 until set; nothing here checks its range.
		/// </summary>
		protected int formIndex;
		/// <summary>
		/// Only stored here; this class never reads it while closing.
		/// </summary>
		protected bool cancelClose = false;
		private IContainer components;

		/// <summary>
		/// Default constructor, initializes this.
		/// </summary>
		public SubForm()
		{
			InitializeComponent();
			// Runs after InitializeComponent, so the form always starts with closing allowed.
			cancelClose = false;
		}
		#region Public Events
		/// <summary>
		/// EventHandler for navigating to a different form from this form.
		/// </summary>
		public event FormNavigatorEventHandler NavigatorCall;
		/// <summary>
		/// EventHandler for changing the display on the status bar of the parent form.
		/// </summary>
		public event StatusBarChangeEventHandler StatusChange;
		/// <summary>
		/// EventHandler for showing options affecting the current form.
		/// </summary>
		public event EventHandler ShowOptions;
		#endregion
		#region Properties
		/// <summary>
		/// Property to get/set the index of this in its parent.
		/// </summary>
		public int FormIndex
		{
			get { return this.formIndex; }
			set { this.formIndex = value; }
		}
		/// <summary>
		/// Property to get/set whether the form should close or stay open.
		/// </summary>
		public bool CancelClose
		{
			get { return this.cancelClose; }
			set { this.cancelClose = value; }
		}
		/// <summary>
		/// Whether printing should be allowed or not.
		/// </summary>
		public virtual bool AllowPrint { get { return false; } }
		/// <summary>
		/// Whether the SelectAll option should be allowed or not.
		/// </summary>
		public virtual bool AllowSelectAll { get { return false; } }
		/// <summary>
		/// Whether exporting to Excel should be allowed or not.
		/// </summary>
		public virtual bool AllowExcelExport { get { return false; } }
		/// <summary>
		/// Whether exporting to PDF should be allowed or not.
		/// </summary>
		public virtual bool AllowPdfExport { get { return false; } }
		/// <summary>
		/// Whether the ChangeLayout option should be allowed or not.
		/// </summary>
		public virtual bool AllowChangeLayout { get { return false; } }
		#endregion
		#region Public Methods
		/// <summary>
		/// Virtual function to print contents of this.
		/// </summary>
		public virtual void Print() { }
		/// <summary>
		/// Virtual function to export contents of this to Excel.
		/// </summary>
		public virtual void ExcelExport() { }
		/// <summary>
		/// Virtual function to export contents of this into PDF format.
		/// </summary>
		public virtual void PdfExport() { }
		/// <summary>
		/// Virtual function to select all of the contents of this.
		/// </summary>
		public virtual void SelectAll() { }
		/// <summary>
		/// Virtual function to change the layout (fonts, etc) of the contents.
		/// </summary>
		public virtual void ChangeLayout() { }
		/// <summary>
		/// Virtual function to Display help for this.
		/// </summary>
		/// <returns>true if Help was displayed, false otherwise</returns>
		public virtual bool Help() { return false; }
		/// <summary>
		/// Virtual function to return the current filters stored in the user interface.
		/// </summary>
		/// <returns>A list of filter collections, or null</returns>
		public virtual List<FilterCollection> GetFilters() { return null; }
		/// <summary>
		/// Virtual function to set the current filters stored in the user interface.
		/// </summary>
		/// <param name="filters">the filters to apply</param>
		public virtual void SetFilters(List<FilterCollection> filters) { }
		#endregion
		#region Protected Methods
		/// <summary>
		/// Procedure to raise the parent event.
		/// </summary>
		/// <param name="item">event data</param>
		protected void Navigate(FormNavigationItem item)
		{
			// Raising an event with no subscribers would throw, so without a host subscribed the
			// navigation request is silently dropped.
			if (NavigatorCall != null)
			{
				// The sender is this subform, so one host handler can tell which hosted form
				// asked.
				NavigatorCall(this, item);
			}
		}
		/// <summary>
		/// Procedure to raise the parent event.
		/// </summary>
		protected void CallOptions()
		{
			if (ShowOptions != null)
			{
				// The options request carries no data, so the shared empty arguments are used.
				ShowOptions(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Procedure to raise the parent event.
		/// </summary>
		/// <param name="message">event data</param>
		protected void StatusMessage(string message)
		{
			if (StatusChange != null)
			{
				// A new argument object is built per call; the message is passed on unchecked, so
				// null or empty text reaches the host as is.
				StatusChange(this, new StatusBarChangeEventArgs(message));
			}
		}
		#endregion
		#region Procedures
		/// <summary>
		/// Dispose override
		/// </summary>
		/// <param name="disposing">whether we are disposing or not</param>
		protected override void Dispose(bool disposing)
		{
			// The components field is never assigned here and may be null; managed parts are
			// released only on an explicit Dispose, not from the finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// Always runs, even with no components, so the form's own handle and controls are
			// released.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Initializes the form (resize and autoscale settings)
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// SubForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(284, 262);
			this.Name = "SubForm";
			this.Text = "SubForm";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
