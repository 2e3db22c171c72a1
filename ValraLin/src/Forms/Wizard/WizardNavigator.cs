/*
 * Runs a wizard over a set of panels kept in page-key order and shows one panel at a time, docked
 * to fill its parent. The Back and Next controls passed in have their clicks wired to Back and
 * Next. Next raises Validation and then BeforeNavigation, and either handler can stop the move. On
 * the last page Next raises Finished and does not move. After a move, Back and Next set the next
 * button's text and the back button's enabled state, then raise AfterNavigation and PageChanged.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;

namespace ValraLin.Forms.Wizard
{
	public class WizardNavigator
	{
		/// <summary>
		/// Keys are caller-chosen page numbers, not positions, and may have gaps (for example 10,
		/// 20, 30). The order of pages follows the keys, not the order they were added in.
		/// </summary>
		private readonly SortedList<int, Control> panels;
		private readonly Control backButton;
		private readonly Control nextButton;
		/// <summary>
		/// The key of the shown page. It starts at 0 whether or not a page with key 0 exists.
		/// </summary>
		private int current;

		public event EventHandler Finished;
		public event WizardValidation Validation;
		public event WizardBeforeNavigation BeforeNavigation;
		public event WizardAfterNavigation AfterNavigation;
		public event EventHandler PageAdded;
		public event EventHandler PageRemoved;
		public event EventHandler PageChanged;

		public WizardNavigator(Control back, Control next)
		{
			panels = new SortedList<int, Control>();
			backButton = back;
			nextButton = next;
			current = 0;

			backButton.Click += Wizard_Back_Click;
			nextButton.Click += Wizard_Next_Click;
		}

		#region Properties
		#region Current
		public int Current
		{
			get { return current; }
			set {
				// A key that has no page is ignored, and no event is raised.
				if (panels.ContainsKey(value)) {
					if (panels.ContainsKey(current))
						panels[current].Visible = false;
					current = value;
					panels[current].Visible = true;
					panels[current].Dock = DockStyle.Fill;
					panels[current].BringToFront();
					PageChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}
		#endregion
		#region PageNumber
		public int PageNumber
		{
			// The 1-based position of the current key. With keys {10, 20, 30} and Current 20 this
			// gives 2; if the current key is missing, IndexOfKey returns -1, so it gives 0.
			get { return panels.IndexOfKey(Current) + 1; }
		}
		#endregion
		#region PageCount
		public int PageCount
		{
			get { return panels.Count; }
		}
		#endregion
		#endregion

		#region Methods
		public void AddPanel(int index, Control pnl)
		{
			// Adding an existing key does nothing and raises no PageAdded.
			if (panels.ContainsKey(index))
				return;
			panels.Add(index, pnl);
			PageAdded?.Invoke(this, EventArgs.Empty);
		}
		/// <summary>
		/// If the page being removed is current, it first tries to step back, then forward when it
		/// is not the last page. If it is still current after that, the page is kept when others
		/// remain. When it is the only page, it is hidden and then removed.
		/// </summary>
		public void RemovePanel(int index)
		{
			if (panels.ContainsKey(index)) {
				if (current == index)
					Back();
				if (current == index && current != panels.Keys.Last())
					Next();
				if (current == index) {
					if (panels.Count > 1)
						return;
					panels[index].Visible = false;
				}
				panels.Remove(index);
				PageRemoved?.Invoke(this, EventArgs.Empty);
			}
		}
		public void Clear()
		{
			// Only the list is cleared; current and the panels' visibility stay as they are, and
			// one PageRemoved is raised.
			panels.Clear();
			PageRemoved?.Invoke(this, EventArgs.Empty);
		}
		public bool Contains(int index)
		{
			return panels.ContainsKey(index);
		}
		public void Back()
		{
			if (current == panels.Keys.First())
				return;

			var e = new WizardBeforeNavigationEventArgs(current, false);
			BeforeNavigation?.Invoke(this, e);
			if (e.Cancel)
				return;

			var orig = current;
			// Moves to the key just before the old one by position, so gaps in the keys are
			// skipped.
			current = panels.Keys[panels.IndexOfKey(orig) - 1];

			panels[orig].Visible = false;
			panels[current].Visible = true;
			panels[current].Dock = DockStyle.Fill;
			panels[current].BringToFront();

			nextButton.Text = current == panels.Keys.Last() ? "Finish" : "Next >";
			backButton.Enabled = !(current == panels.Keys.First());
			AfterNavigation?.Invoke(this, new WizardAfterNavigationEventArgs(current, orig, false));
			PageChanged?.Invoke(this, EventArgs.Empty);
		}
		public void Next()
		{
			// Passed starts true, so with no Validation handler navigation goes ahead.
			var e = new WizardValidationEventArgs(current);
			Validation?.Invoke(this, e);
			if (!e.Passed)
				return;

			var beforeArgs = new WizardBeforeNavigationEventArgs(current, true);
			BeforeNavigation?.Invoke(this, beforeArgs);
			if (beforeArgs.Cancel)
				return;

			// On the last page, only Finished is raised: the page does not change and no
			// AfterNavigation or PageChanged follows.
			if (current == panels.Keys.Last()) {
				Finished?.Invoke(this, EventArgs.Empty);
			}
			else {
				var orig = current;
				current = panels.Keys[panels.IndexOfKey(orig) + 1];
				panels[orig].Visible = false;
				panels[current].Visible = true;
				panels[current].Dock = DockStyle.Fill;
				panels[current].BringToFront();

				nextButton.Text = current == panels.Keys.Last() ? "Finish" : "Next >";
				backButton.Enabled = !(current == panels.Keys.First());
				AfterNavigation?.Invoke(this, new WizardAfterNavigationEventArgs(current, orig, true));
				PageChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		#region Events
		private void Wizard_Back_Click(object sender, EventArgs e)
		{
			Back();
		}
		private void Wizard_Next_Click(object sender, EventArgs e)
		{
			Next();
		}
		#endregion
		#endregion
	}
}
