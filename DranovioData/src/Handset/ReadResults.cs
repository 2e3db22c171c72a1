using System;
using System.Collections.Generic;

namespace Dranovio.Data.Handset
{
    /// <summary>Outcome of Connection.Read: the raw record lines on success, the exception on error.</summary>
    public class ReadResults
    {
        public enum eResultType { TimedOut, Error, Success }

        public eResultType ResultType { get; set; }

        public Exception Exception { get; set; }

        /// <summary>The record lines as the handset sent them (without the end line).</summary>
        public List<string> Response { get; set; }
    }
}
