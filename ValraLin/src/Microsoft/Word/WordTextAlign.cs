/*
 * Four text alignments with implicit values, from Left as 0 to Justified as 3.
 */
namespace ValraLin.Microsoft.Word
{
    public enum WordTextAlign
    {
        Left,
        Center,
        Right,
        Justified
    }
}
