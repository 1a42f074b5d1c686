// Stand-in for PerpetuumSoft Report Sharp-Shooter: the font description of a text control (014 clsOposChange).
using System.Drawing;

namespace PerpetuumSoft.Framework.Drawing
{
    public class FontDescriptor
    {
        public string FamilyName { get; set; } = "DejaVu Sans Mono";
        public float Size { get; set; } = 8f;
        public bool Bold { get; set; }

        internal Font CreateFont()
        {
            return new Font(FamilyName, Size, Bold ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.Point);
        }
    }
}
