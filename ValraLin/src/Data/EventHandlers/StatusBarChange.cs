/*
 * Event data carrying a single message text, with a matching handler delegate, for status bar
 * changes.
 */
using System;

namespace ValraLin.Data.EventHandlers
{
    public delegate void StatusBarChangeEventHandler(object sender, StatusBarChangeEventArgs e);

    public class StatusBarChangeEventArgs : EventArgs
    {
        public StatusBarChangeEventArgs(string message)
        {
            Message = message;
        }

        public string Message { get; private set; }
    }
}
