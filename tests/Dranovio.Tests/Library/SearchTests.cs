/*
 * Builds a search form on a new database of three animals and four weighings, sets a tag condition
 * and a weight range, and checks the match count and the final command. AnimalSearch sets the
 * protected fields that frmSearch reads: the connection factory, base select, key, source table,
 * the join text for each extra table and the condition panels for each table. The panel keys match
 * the join keys.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ValraLin.Data;
using ValraLin.Search;
using ValraLin.Search.Panels;
using Xunit;
using static Dranovio.Tests.Ui;

namespace Dranovio.Tests.Library
{
	public class SearchTests
	{
		/// <summary>A caller's search: animals with their weighings joined in, as frmSearch expects them set.</summary>
		class AnimalSearch : frmSearch
		{
			/// <summary>
			/// The panels are public so that the test can reach their inner controls.
			/// </summary>
			public readonly StringPanel Tag = new StringPanel("Tag", "Animal", "Tag");
			public readonly IntegerPanel Kg = new IntegerPanel("Kg", "Weight", "Weight");

			public AnimalSearch(string path)
			{
				GetConnection = () => new CyvirenConnection(path);
				selectStatement = "SELECT * FROM Animal";
				primaryKey = "AnimalId";
				sourceTable = "Animal";
				tables = new Dictionary<string, string> { { "Weight", "INNER JOIN Weight ON Animal.AnimalId = Weight.Animal" } };
				panels = new Dictionary<string, List<IConditionPanel>> {
					{ "Animal", new List<IConditionPanel> { Tag } }, { "Weight", new List<IConditionPanel> { Kg } } };
			}
		}

		[Fact]
		public void CheckCountsTheRowsThatMatchEveryConditionAcrossTheJoin()
		{
			using (var data = new TestData(false))
			{
				var path = Path.Combine(data.Folder, "search.db");
				IO.CreateMdb(path);
				using (var cn = new CyvirenConnection(path)) {
					cn.Open();
					cn.Execute("CREATE TABLE Animal (AnimalId INTEGER PRIMARY KEY, Tag TEXT)");
					cn.Execute("CREATE TABLE Weight (WeightId INTEGER PRIMARY KEY, Animal INTEGER, Kg INTEGER)");
					cn.Execute("INSERT INTO Animal VALUES (1, 'UK01'), (2, 'UK02'), (3, 'IE03')");
					cn.Execute("INSERT INTO Weight (Animal, Kg) VALUES (1, 40), (1, 45), (2, 60), (3, 42)");
				}
				using (var form = new AnimalSearch(path)) {
					form.Show();
					form.Add("Animal", "Tag");
					form.Add("Weight", "Kg");
					// Nothing is the name of no configured panel; the counts below come only from
					// the Tag and Kg conditions.
					form.Add("Weight", "Nothing");
					Application.DoEvents();
					Find<Control>(form.Tag, "txtParameter").Text = "UK";
					Find<ValraLin.Controls.DropDowns.IntDropDown>(form.Kg, "ddCondition").Value = 3;
					Find<Control>(form.Kg, "numFrom").Text = "40";
					Find<Control>(form.Kg, "numTo").Text = "50";
					var check = Find<Button>(form, "btnCheck");
					check.PerformClick();
					// UK01 weighed twice within 40..50 counts once; IE03 is in range but not UK.
					Assert.Equal("1 Matches Found", Find<Control>(form, "lblCheckResult").Text);

					// With the tag cleared only the weight range applies: UK01 and IE03 match, and
					// UK02 at 60 does not, which gives 2.
					Find<Control>(form.Tag, "txtParameter").Text = "";
					check.PerformClick();
					Assert.Equal("2 Matches Found", Find<Control>(form, "lblCheckResult").Text);

					Find<Button>(form, "btnSearch").PerformClick();
					Assert.Equal(DialogResult.OK, form.DialogResult);
					// The command selects distinct AnimalIds through the join, so an animal with
					// several weighings appears once.
					Assert.Contains("WHERE [Animal].[AnimalId] IN (SELECT DISTINCT AnimalId FROM (Animal INNER JOIN", form.DatabaseCommand.CommandText);
					Assert.Equal(2, form.DatabaseCommand.Parameters.Count);
				}
			}
		}
	}
}
