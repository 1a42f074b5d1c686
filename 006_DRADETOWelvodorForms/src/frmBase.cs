using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// Base of every form of the modules: keeps the module context, the form's number and its
    /// lookup rule, and calls FormLoaded / FormUnloaded when the form is loaded and closed.
    /// </summary>
    public class frmBase : Form
    {
        protected IModuleContext _ctx;
        protected ILookupFormRule _lookupRule;

        private int _formID;

        public frmBase()
        {
        }

        public frmBase(IModuleContext ctx)
        {
            _ctx = ctx;
        }

        /// <summary>
        /// The form's number; it names its settings and its MDI key.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int FormID
        {
            get { return _formID; }
            set { _formID = value; }
        }

        [Browsable(false)]
        public string FormKey
        {
            get { return MakeFormKey(_formID); }
        }

        [Browsable(false)]
        public ILookupFormRule LookupRule
        {
            get { return _lookupRule; }
        }

        /// <summary>
        /// Key of a form by its number, the same as its menu key ("F" and the number).
        /// </summary>
        public static string MakeFormKey(int id)
        {
            return ModuleAppHelper.CreateFormKey(id);
        }

        protected virtual void FormLoaded()
        {
        }

        protected virtual void FormUnloaded()
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!DesignMode)
                FormLoaded();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (!DesignMode)
                FormUnloaded();
            base.OnFormClosed(e);
        }
    }
}
