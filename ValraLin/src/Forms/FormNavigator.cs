/*
 * Keeps back and forward histories of form navigation entries in two bounded stacks, plus the
 * entry for the current form. Callers push entries with AddBackward and AddForward and read them
 * back through Back and Next, which remove the entry they return. The navigator never moves the
 * current entry between stacks itself, so callers must do that.
 */
using System.Windows.Forms;

namespace ValraLin.Forms
{
    public class FormNavigator
    {
        private FormNavigationStack backwardhistory;
        private FormNavigationStack forwardhistory;
        private FormNavigationItem currentnavigation;

        public FormNavigator()
        {
            this.backwardhistory = new FormNavigationStack();
            this.forwardhistory = new FormNavigationStack();
        }

        #region Properties

        /// <summary>
        /// Reading this property pops the back stack, so each read returns a different entry and
        /// lowers BackCount. When the stack is empty it returns null instead of throwing.
        /// </summary>
        public FormNavigationItem Back
        {
            get
            {
                if (this.backwardhistory.Count > 0)
                {
                    return this.backwardhistory.Pop();
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Like Back, each read removes the entry it returns from the forward stack.
        /// </summary>
        public FormNavigationItem Next
        {
            get
            {
                if (this.forwardhistory.Count > 0)
                {
                    return this.forwardhistory.Pop();
                }
                else
                {
                    return null;
                }
            }
        }

        public FormNavigationItem CurrentNavigation
        {
            get { return this.currentnavigation; }
            set { this.currentnavigation = value; }
        }

        public int BackCount
        {
            get { return this.backwardhistory.Count; }
        }

        public int ForwardCount
        {
            get { return this.forwardhistory.Count; }
        }
        #endregion

        public void ClearForwardStack()
        {
            this.forwardhistory.Clear();
        }

        public void AddBackward(FormNavigationItem nav)
        {
            this.backwardhistory.Push(nav);
        }

        public void AddForward(FormNavigationItem nav)
        {
            this.forwardhistory.Push(nav);
        }
    }
}
