/*
 * Draw filter for check boxes: only CheckBoxUIElement gets the before-theme phase, where the
 * themed alpha is made transparent and returning true skips the default themed drawing.
 */
namespace DRADETO.Welvodor.Forms
{
    using Infragistics.Win;

    public class NoThemedCheckBoxDrawFilter : IUIElementDrawFilter
    {
        public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
        {
            drawParams.AppearanceData.ThemedElementAlpha = Alpha.Transparent;
            return true;
        }
        public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
        {
            if (drawParams.Element is CheckBoxUIElement)
            {
                return DrawPhase.BeforeDrawTheme;
            }
            return DrawPhase.None;
        }
    }
}
