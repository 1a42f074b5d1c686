/*
 * Base user control for report option panels. The constructor wraps the designer's BindingSource
 * in a BindingSrcExt with change notification on. Init stores the module context and takes the
 * lookup rule from it. Open binds the report object to the source, and Apply does nothing here, so
 * derived panels override both.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;

namespace DRADETO.Welvodor.Forms
{
	/// <summary>
	/// Base control for report option panels.
	/// </summary>
	[ToolboxItem(false)]
	public partial class ctlReportOptions : UserControl
  {
		protected readonly BindingSrcExt _bindExt;
		protected IModuleContext _ctx;
		protected ILookupFormRule _lookupRule;

		public ctlReportOptions()
		{
			InitializeComponent();
			this._bindExt = new BindingSrcExt(recSource);
			this._bindExt.ChangeNotification = true;
		}

		public void Init(IModuleContext ctx)
		{
			if (ctx == null)
			{
				throw new ArgumentNullException("context");
			}

			this._ctx = ctx;
			this._lookupRule = ctx.LookupRule;
		}

		public virtual void Open(roBase ro)
    {
      if (ro == null)
      {
        throw new ArgumentNullException("report");
      }

			recSource.DataSource = ro;
		}

		public virtual void Apply()
    {
		}

		#region Properties

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public ILookupFormRule LookupRule
		{
			get
			{
				return this._lookupRule;
			}
			set
			{
				// A null value falls back to the context's rule, so Init must run before this
				// setter, or a null value throws NullReferenceException on _ctx.
				this._lookupRule = value == null ? this._ctx.LookupRule : value;
			}
		}
		#endregion
	} // class
} // namespace
