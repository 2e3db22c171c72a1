/*
 * Lists the change states a data item can be in.
 */
namespace ValraLin.Data
{
    public enum DataItemState
    {
        Unchanged,
        New,
        Edited,
        Deleted
    }
}
