/*
 * A last-in, first-out stack of navigation entries, backed by a list with the newest entry at the
 * end. It holds at most MaxCapacity entries and drops the oldest when a push goes over.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ValraLin.Forms
{
    public class FormNavigationStack
    {
        private List<FormNavigationItem> items;
        private int maxCapacity;

        public FormNavigationStack()
        {
            this.items = new List<FormNavigationItem>();
            // The default is thirty entries. Lowering MaxCapacity later does not trim existing
            // entries, and each later push removes only one.
            this.maxCapacity = 30;
        }

        #region
        public int MaxCapacity
        {
            get { return this.maxCapacity; }
            set { this.maxCapacity = value; }
        }

        public int Count
        {
            get { return this.items.Count; }
        }
        #endregion

        public void Clear()
        {
            this.items.Clear();
        }

        /// <summary>
        /// Peek and Pop both throw InvalidOperationException on an empty stack, so check Count
        /// first.
        /// </summary>
        public FormNavigationItem Peek()
        {
            if (this.items.Count == 0)
            {
                throw new InvalidOperationException("Stack empty");
            }
            return this.items[this.items.Count - 1];
        }

        public FormNavigationItem Pop()
        {
            if (this.items.Count == 0)
            {
                throw new InvalidOperationException("Stack empty");
            }
            FormNavigationItem item = this.items[this.items.Count - 1];
            this.items.RemoveAt(this.items.Count - 1);
            return item;
        }

        public void Push(FormNavigationItem item)
        {
            this.items.Add(item);
            // With a capacity of 30, the 31st push removes the entry at index 0, the oldest, and
            // the count stays at 30.
            if (this.items.Count > this.maxCapacity)
            {
                this.items.RemoveAt(0);
            }
        }
    }
}
