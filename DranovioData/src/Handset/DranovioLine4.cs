/*
 * Carries one T4 animal record as read from the handset and stored in a session's JSON.
 * DranovioData.GetBatches reads the six BatchNIndex and BatchN pairs together, drops index 0, and
 * names each batch from the first non-empty BatchN it finds.
 */
namespace Dranovio.Data.Handset
{
    /// <summary>One animal read from a T4 handset: six batch memberships (index 0 = none), four dated weights.
    /// Dates are short-date text ("-" when blank).</summary>
    public class DranovioLine4
    {
        public string Eartag { get; set; }
        /// <summary>
        /// An index above 0 with a blank name still makes a batch, named "Batch" plus the index.
        /// </summary>
        public int Batch1Index { get; set; }
        public string Batch1 { get; set; }
        public int Batch2Index { get; set; }
        public string Batch2 { get; set; }
        public int Batch3Index { get; set; }
        public string Batch3 { get; set; }
        public int Batch4Index { get; set; }
        public string Batch4 { get; set; }
        public int Batch5Index { get; set; }
        public string Batch5 { get; set; }
        public int Batch6Index { get; set; }
        public string Batch6 { get; set; }
        /// <summary>
        /// Each WeightN pairs with WeightNDate, and the date is kept as text rather than DateTime.
        /// </summary>
        public decimal Weight1 { get; set; }
        public string Weight1Date { get; set; }
        public decimal Weight2 { get; set; }
        public string Weight2Date { get; set; }
        public decimal Weight3 { get; set; }
        public string Weight3Date { get; set; }
        public decimal Weight4 { get; set; }
        public string Weight4Date { get; set; }
        public string Timestamp { get; set; }
        public int FetusCount { get; set; }
        public int EweLambs { get; set; }
        public int RamLambs { get; set; }
    }
}
