/*
 * Records one navigation entry so a screen can be rebuilt when the entry is revisited: the form
 * type that was shown, the load arguments it was opened with, and optionally the filter
 * collections in effect.
 */
using System.Collections.Generic;
using ValraLin.Data;

namespace ValraLin.Forms
{
    public class FormNavigationItem
    {
        protected int formType;
        protected FormLoadArgs formArgs;
        protected List<FilterCollection> filterStates;

        #region Constructors

        /// <summary>
        /// The default form type is -1 and the load arguments are empty. Filter states stay null
        /// until assigned, so readers must allow for null.
        /// </summary>
        public FormNavigationItem()
        {
            this.formType = -1;
            this.formArgs = new FormLoadArgs();
            this.filterStates = null;
        }

        public FormNavigationItem(int formType)
        {
            this.formType = formType;
            this.formArgs = new FormLoadArgs();
            this.filterStates = null;
        }

        public FormNavigationItem(int formType, FormLoadArgs formArgs)
        {
            this.formType = formType;
            this.formArgs = formArgs;
            this.filterStates = null;
        }
        #endregion

        #region Properties

        public int FormType
        {
            get { return this.formType; }
            set { this.formType = value; }
        }

        public FormLoadArgs FormArgs
        {
            get { return this.formArgs; }
            set { this.formArgs = value; }
        }

        public List<FilterCollection> FilterStates
        {
            get { return this.filterStates; }
            set { this.filterStates = value; }
        }
        #endregion
    }
}
