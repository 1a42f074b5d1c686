// Stand-in for the Infragistics library: Infragistics.Win.Misc (button, label, group box) on standard WinForms controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public enum GroupBoxBorderStyle { Default, Rectangular3D, RectangularSolid, Rounded4, HeaderSolid, None }

    /// <summary>A standard button (so it serves as a form's AcceptButton/CancelButton) showing its appearance's image.</summary>
    public class UltraButton : Button
    {
        Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
        public UIElementButtonStyle ButtonStyle { get; set; }
        public bool AcceptsFocus { get => GetStyle(ControlStyles.Selectable); set => SetStyle(ControlStyles.Selectable, value); }
        public bool ShowFocusRect { get; set; } = true;
        public bool ShowOutline { get; set; } = true;
        public new Infragistics.Win.Appearance Appearance
        {
            get => appearance;
            set { appearance = value ?? new Infragistics.Win.Appearance(); Refresh(); }
        }
        public override void Refresh()
        {
            var img = appearance.GetImage();
            if (img != null) { Image = img; ImageAlign = ContentAlignment.MiddleLeft; TextImageRelation = TextImageRelation.ImageBeforeText; }
            base.Refresh();
        }
        protected override void OnHandleCreated(EventArgs e) { Refresh(); base.OnHandleCreated(e); }
    }

    public class UltraLabel : Label
    {
        public new Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public UIElementBorderStyle BorderStyleOuter { get; set; }
        public UIElementBorderStyle BorderStyleInner { get; set; }
        public bool WrapText { get; set; } = true;
        /// <summary>
        /// Appearance colours and alignment are copied only here, when the handle is created, so
        /// later Appearance changes never show, unlike Infragistics, which redraws the label when
        /// they change.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            if (Appearance.ForeColor != Color.Empty) ForeColor = Appearance.ForeColor;
            if (Appearance.BackColor != Color.Empty) BackColor = Appearance.BackColor;
            if (Appearance.TextHAlign == HAlign.Right) TextAlign = ContentAlignment.TopRight;
            else if (Appearance.TextHAlign == HAlign.Center) TextAlign = ContentAlignment.TopCenter;
            base.OnHandleCreated(e);
        }
    }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        public new Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.Appearance HeaderAppearance { get; set; } = new Infragistics.Win.Appearance();
        /// <summary>
        /// Stored only; the standard WinForms border is always drawn, unlike Infragistics, which
        /// draws the chosen style.
        /// </summary>
        public new GroupBoxBorderStyle BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
