/*
 * Holds one handset download and moves it between disk, the grid and the batch list. Load and Save
 * convert the whole object to and from indented JSON in the Data folder under the user data
 * folder, with one file per session name. Handset decides which record list is used: 4 means
 * Dranovio4 and any other value means Dranovio2, and GetView and GetBatches read only that list.
 * Filter and UpdateView act only on views that GetView has already built, so they do nothing
 * before its first call.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using ValraLin.Data;
using ValraLin.Data.Binding;

namespace Dranovio.Data.Handset
{
    /// <summary>
    /// A handset download (a session): the records of a T4 handset in Dranovio4, of any other in Dranovio2.
    /// Sessions are saved as JSON in UserDataFolder/Data/&lt;name&gt;.json.
    /// </summary>
    public class DranovioData
    {
        /// <summary>
        /// Only GetView sets these. Both can be non-null if Handset changes between calls, and
        /// Filter and UpdateView then act on both.
        /// </summary>
        private BindingListView<DranovioLine4> view4;
        private BindingListView<DranovioLine2> view2;

        public int Handset { get; set; }

        public List<DranovioLine4> Dranovio4 { get; set; } = new List<DranovioLine4>();

        public List<DranovioLine2> Dranovio2 { get; set; } = new List<DranovioLine2>();

        private static string FilePath(string sessionName)
        {
            return Path.Combine(Constants.UserDataFolder, "Data", sessionName + ".json");
        }

        public static DranovioData Load(string sessionName)
        {
            // File.ReadAllText throws when no file has this session name, and nothing here catches
            // it.
            return JsonConvert.DeserializeObject<DranovioData>(File.ReadAllText(FilePath(sessionName)));
        }

        public static void Save(DranovioData data, string sessionName)
        {
            string path = FilePath(sessionName);
            // Creates the Data folder on the first save. WriteAllText replaces any existing
            // session with the same name.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, JsonConvert.SerializeObject(data, Formatting.Indented));
        }

        /// <summary>A new view over the records (BindingListView of DranovioLine4 or DranovioLine2): the grid's data source.</summary>
        public object GetView()
        {
            if (Handset == 4)
                return view4 = new BindingListView<DranovioLine4>(Dranovio4);
            return view2 = new BindingListView<DranovioLine2>(Dranovio2);
        }

        /// <summary>T4: the batches the records belong to (index above 0), by index. Other handsets: the lot numbers.</summary>
        public IList<DranovioBatch> GetBatches()
        {
            if (Handset == 4)
            {
                // Each record gives six candidates, and index 0 means none. Example: one record
                // has Batch1Index 3 "Ewes" and another has Batch2Index 3 with a blank name, giving
                // a single batch 3 "Ewes". An index seen only with blank names, say 5, becomes
                // "Batch 5". Active is left false.
                return Dranovio4.SelectMany(l => new[]
                    {
                        new DranovioBatch { Index = l.Batch1Index, BatchName = l.Batch1 }, new DranovioBatch { Index = l.Batch2Index, BatchName = l.Batch2 },
                        new DranovioBatch { Index = l.Batch3Index, BatchName = l.Batch3 }, new DranovioBatch { Index = l.Batch4Index, BatchName = l.Batch4 },
                        new DranovioBatch { Index = l.Batch5Index, BatchName = l.Batch5 }, new DranovioBatch { Index = l.Batch6Index, BatchName = l.Batch6 }
                    })
                    .Where(b => b.Index > 0).GroupBy(b => b.Index).OrderBy(g => g.Key)
                    .Select(g => new DranovioBatch { Index = g.Key, BatchName = g.Select(b => b.BatchName).FirstOrDefault(n => !string.IsNullOrEmpty(n)) ?? "Batch " + g.Key })
                    .ToList();
            }

            // Indexes here are sort positions, not handset values. Lots "B", "A", "B" give A = 1
            // and B = 2, so the same lot can get a different index in another download.
            return Dranovio2.Select(l => l.LotNumber).Where(n => !string.IsNullOrEmpty(n)).Distinct().OrderBy(n => n)
                .Select((n, i) => new DranovioBatch { Index = i + 1, BatchName = n }).ToList();
        }

        public void RemoveRow(DranovioLine4 row)
        {
            // List.Remove matches by reference and quietly does nothing for a row that is not in
            // the list. Views built earlier are not refreshed by this call.
            Dranovio4.Remove(row);
        }

        public void RemoveRow(DranovioLine2 row)
        {
            Dranovio2.Remove(row);
        }

        public void UpdateView()
        {
            view4?.UpdateView();
            view2?.UpdateView();
        }

        /// <summary>Applies a filter-strip expression to the view.</summary>
        public void Filter(string filter)
        {
            if (view4 != null)
                view4.Filter = filter;
            if (view2 != null)
                view2.Filter = filter;
        }
    }
}
