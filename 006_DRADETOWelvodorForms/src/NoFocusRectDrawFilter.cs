/*
 * Draw filter that hides focus rectangles: it asks only for the before-focus phase and returns
 * true, so the default focus drawing is skipped.
 */
namespace DRADETO.Welvodor.Forms
{
    using Infragistics.Win;

    public class NoFocusRectDrawFilter : IUIElementDrawFilter
    {
        public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
        {
            // Filters out the focus rectangle.
            return DrawPhase.BeforeDrawFocus;
        }
        public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
        {
            return true;
        }
    }
}
