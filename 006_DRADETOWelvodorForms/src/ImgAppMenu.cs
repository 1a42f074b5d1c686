using System.Drawing;
using System.Globalization;
using System.Resources;
using DRADETO.Welvodor.Common;

namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// Resource accessors for the application menu images, looked up by name in the ImageAppMenu
    /// resources of this assembly, like ImageAppCore.
    /// </summary>
    public static class ImgAppMenu
    {
        private static ResourceManager manager;
        private static ResourceManager Manager
        {
            get
            {
                if (ReferenceEquals(manager, null))
                    manager = new ResourceManager("DRADETO.Heartland.Forms.ImageAppMenu", typeof(ImgAppMenu).Assembly);
                return manager;
            }
        }
        public static CultureInfo Culture
        {
            get { return ResAppText.Culture; }
        }
        public static Bitmap Configure { get { return (Bitmap)Manager.GetObject("Configure", ImgAppMenu.Culture); } }
        public static Bitmap PosManager { get { return (Bitmap)Manager.GetObject("PosManager", ImgAppMenu.Culture); } }
        public static Bitmap NumberSeries { get { return (Bitmap)Manager.GetObject("NumberSeries", ImgAppMenu.Culture); } }
    }
}
