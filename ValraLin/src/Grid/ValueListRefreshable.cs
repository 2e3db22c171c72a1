/*
 * A ValueList that raises ListRefreshed whenever RefreshList is called, so subscribers can reload
 * it.
 */
using System;
using Infragistics.Win;

namespace ValraLin.Grid
{
    public class ValueListRefreshable : ValueList
    {
        public event EventHandler ListRefreshed;

        public void RefreshList()
        {
            ListRefreshed?.Invoke(this, EventArgs.Empty);
        }
    }
}
