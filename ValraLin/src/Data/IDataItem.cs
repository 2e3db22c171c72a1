namespace ValraLin.Data
{
    /// <summary>A record that saves itself (insert, update or delete by its state) on the ambient connection.</summary>
    public interface IDataItem
    {
        int PrimaryKey { get; }
        bool IsFresh { get; }
        bool IsDirty { get; }
        bool IsDeleted { get; }
        bool IsUnchanged { get; }

        /// <summary>Marks the item deleted; Update removes it.</summary>
        void Delete();

        /// <summary>Saves the item on <see cref="CyvirenConnection.Current"/>, or on its own committed connection.</summary>
        void Update();
    }
}
