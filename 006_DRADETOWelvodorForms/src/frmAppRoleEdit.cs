using Infragistics.Win.UltraWinGrid;
using DRADETO.Welvodor.BO;

namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// Application roles. Here only the layout of a role drop-down (the login-role editor shows one
    /// per application).
    /// </summary>
    public class frmAppRoleEdit
    {
        /// <summary>
        /// A role drop-down shows the role's code and name, like every lookup.
        /// </summary>
        public static void LayoutLookup(UltraGridLayout layout, IBusinessContext context)
        {
            GridFormat.LayoutLookup(layout);
        }
    }
}
