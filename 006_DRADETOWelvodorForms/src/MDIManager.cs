/*
 * Opens, finds and shows forms under the form of an IMDIController, using it as MDI parent or
 * dialog owner only when it is an MDI container. OpenChild stores the caller's key in the child's
 * Tag, and ActivateChild later looks children up by comparing each Tag's string with a key. Both
 * fall back gracefully: a missing or non-container controller makes ActivateChild return false and
 * makes OpenChild show the child as an ordinary top-level form.
 */
using System;
using System.Windows.Forms;

namespace DRADETO.Welvodor.Forms
{
    public static class MDIManager
    {
        #region ActivateChild
        /// <summary>Activates existent MDI child form.</summary>
        /// <param name="controller">MDI Controller</param>
        /// <param name="key">MDI Child key</param>
        /// <returns>False if no MDI Child found</returns>
        public static bool ActivateChild(IMDIController controller, string key)
        {
            // Returns false for a null controller, a null form, a form that is not an MDI
            // container, or an empty key, so callers can try this first and open a new child on
            // false.
            if (controller == null || controller.Form == null ||
                !controller.Form.IsMdiContainer)
                return false;

            if (String.IsNullOrEmpty(key)) return false;
            foreach (Form child in controller.Form.MdiChildren)
            {
                // Children without a Tag are skipped; with duplicate keys the first match in
                // MdiChildren order is activated and the rest are ignored.
                if (child.Tag != null && child.Tag.ToString() == key)
                {
                    child.Activate();
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region OpenChild
        /// <summary>Opens new MDI child form.</summary>
        /// <param name="controller">MDI Controller</param>
        /// <param name="child">MDI Child form</param>
        public static void OpenChild(IMDIController controller, Form child, string key)
        {
            if (child == null) throw new ArgumentNullException("child");

            // Find MDI parent
            Form mdichildform = null;
            if (controller != null && controller.Form != null &&
                controller.Form.IsMdiContainer)
            {
                mdichildform = controller.Form;
            }

            if (mdichildform != null)
            {
                // Close Active MDI Child unless Ctrl is pressed
                if (Control.ModifierKeys != Keys.Control &&
                    mdichildform.ActiveMdiChild != null)
                {
                    // The current active child is closed whenever the modifier state is anything
                    // other than Control alone, so Ctrl+Shift still closes it; holding only Ctrl
                    // keeps it open beside the new child.
                    mdichildform.ActiveMdiChild.Close();
                }

                // Subscribe to child status changes
                IMDIChild idi = child as IMDIChild;
                if (idi != null)
                {
                    // The controller's ChildStatusChanged handler is attached only when there is
                    // an MDI parent and the child implements IMDIChild.
                    idi.StatusChanged += new StatusChangeEventHandler(controller.ChildStatusChanged);
                }
            }
            // When no usable MDI parent was found this assigns null, so the child opens as a
            // standalone form.
            child.MdiParent = mdichildform;
            // The key goes into Tag so a later ActivateChild with the same key finds this form
            // instead of opening another; a null key leaves Tag null and the form is never
            // matched.
            child.Tag = key;
            child.Show();
        }
        #endregion

        #region OpenDialog
        /// <summary>Opens new modal dialog.</summary>
        /// <param name="controller">MDI Controller</param>
        /// <param name="child">dialog form</param>
        public static DialogResult OpenDialog(IMDIController controller, Form child)
        {
            if (child == null) throw new ArgumentNullException("child");

            Form mdifrm = null;
            if (controller != null && controller.Form != null &&
                controller.Form.IsMdiContainer)
            {
                mdifrm = controller.Form;
            }
            if (mdifrm != null)
            {
                // Ownership is set only for an MDI container; otherwise ShowDialog runs with
                // whatever owner the form already has.
                child.Owner = mdifrm;
            }
            return child.ShowDialog();
        }
        #endregion
    }
}
