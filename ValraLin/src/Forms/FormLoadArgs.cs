/*
 * Carries a numeric load type and a list of untyped parameters for a form to read when it loads.
 * Both are plain read-write values.
 */
using System.Collections.Generic;

namespace ValraLin.Forms
{
    public class FormLoadArgs
    {
        private int loadType;
        private List<object> parameters;

        /// <summary>
        /// A load type of -1 means no particular load type. The parameter list starts empty rather
        /// than null.
        /// </summary>
        public FormLoadArgs()
        {
            this.loadType = -1;
            this.parameters = new List<object>();
        }

        public FormLoadArgs(int loadType)
        {
            this.loadType = loadType;
            this.parameters = new List<object>();
        }

        /// <summary>
        /// Keeps the caller's list reference, so the caller's later changes show here, and a null
        /// list stays null.
        /// </summary>
        public FormLoadArgs(int loadType, List<object> parameters)
        {
            this.loadType = loadType;
            this.parameters = parameters;
        }

        #region Properties

        public int LoadType
        {
            get { return this.loadType; }
            set { this.loadType = value; }
        }

        public List<object> Parameters
        {
            get { return this.parameters; }
            set { this.parameters = value; }
        }
        #endregion
    }
}
