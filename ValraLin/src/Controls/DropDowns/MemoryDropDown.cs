using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Data;
using ValraLin.Dialogs;

namespace ValraLin.Controls.DropDowns
{
	/// <summary>
	/// Free-text combo that remembers the entries made under its Key (MemoryDirectory\Key.txt, one a line).
	/// A new entry is remembered when the combo is validated; F2 (or the context menu) edits the list in MemoryListEditor.
	/// </summary>
	public class MemoryDropDown : UltraComboEditor
	{
		private string key = "";

		public MemoryDropDown()
		{
			DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			ContextMenuStrip = new ContextMenuStrip();
			ContextMenuStrip.Items.Add("Edit list...", null, (s, e) => EditList());
		}

		/// <summary>The folder of the remembered lists.</summary>
		public static string MemoryDirectory
		{
			get { return Path.Combine(Constants.UserDataFolder, "DropDownMemory"); }
		}

		/// <summary>The list's name, e.g. "Dranovio.Sheep.Breed".</summary>
		[DefaultValue("")]
		public string Key
		{
			get { return key; }
			set { key = value ?? ""; LoadItems(); }
		}

		private string FileName { get { return Path.Combine(MemoryDirectory, key + ".txt"); } }

		public bool Empty()
		{
			return string.IsNullOrWhiteSpace(Text);
		}

		/// <summary>Re-reads the remembered entries (the typed text stays).</summary>
		public void LoadItems()
		{
			string text = Text;
			Items.Clear();
			if (key.Length > 0 && File.Exists(FileName))
				Items.AddRange(File.ReadAllLines(FileName).Where(l => l.Trim().Length > 0).Distinct().Select(l => new ValueListItem { DataValue = l, DisplayText = l }).ToArray());
			Text = text;
		}

		/// <summary>Adds the typed text to the remembered entries when it is new.</summary>
		public void Remember()
		{
			string text = Text.Trim();
			if (key.Length == 0 || text.Length == 0) return;
			if (File.Exists(FileName) && File.ReadAllLines(FileName).Any(l => string.Equals(l, text, StringComparison.OrdinalIgnoreCase))) return;
			Directory.CreateDirectory(MemoryDirectory);
			File.AppendAllText(FileName, text + Environment.NewLine);
			LoadItems();
		}

		public void EditList()
		{
			if (key.Length == 0) return;
			Directory.CreateDirectory(MemoryDirectory);
			using (MemoryListEditor editor = new MemoryListEditor(key))
				if (editor.ShowDialog(FindForm()) == DialogResult.OK) LoadItems();
		}

		protected override void OnValidating(CancelEventArgs e)
		{
			base.OnValidating(e);
			if (!e.Cancel) Remember();
		}

		protected override void OnKeyUp(KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F2) EditList();
			base.OnKeyUp(e);
		}
	}
}
