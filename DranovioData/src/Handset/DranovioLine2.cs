namespace Dranovio.Data.Handset
{
    /// <summary>One animal read from a T2 handset. Dates are short-date text ("-" when blank).</summary>
    public class DranovioLine2
    {
        public string Eartag { get; set; }
        public string ManagementTag { get; set; }
        public string Breed { get; set; }
        public string LotNumber { get; set; }
        public decimal Weight { get; set; }
        public string LambDateOfBirth { get; set; }
        public string DateOfBirth { get; set; }
        public int RamLambs { get; set; }
        public int EweLambs { get; set; }
        public int Fetus { get; set; }
        public int DeadLambs { get; set; }
        public int TagType { get; set; }
    }
}
