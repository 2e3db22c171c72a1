namespace Dranovio.Data.Handset
{
    /// <summary>A batch (T4) or lot (T2) found in a download; Active is ticked in frmHandset's batch grid.</summary>
    public class DranovioBatch
    {
        public bool Active { get; set; }

        public int Index { get; set; }

        public string BatchName { get; set; }
    }
}
