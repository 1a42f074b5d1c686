using System.Drawing;
using System.Reflection;
using System.Globalization;
using System.Resources;
using DRADETO.Welvodor.Common;

namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// Resource accessors for shared toolbar images, looked up by name in the ImageAppCore
    /// resources of this assembly.
    /// </summary>
    public static class ImgAppCore
    {
        private static ResourceManager manager;
        private static ResourceManager Manager
        {
            get
            {
                // Created lazily on first use without locking; two threads starting at once may
                // each create a manager, and the last one is kept.
                if (ReferenceEquals(manager, null))
                    manager = new ResourceManager("DRADETO.Heartland.Forms.ImageAppCore", typeof(ImgAppCore).Assembly);
                return manager;
            }
        }
        public static CultureInfo Culture
        {
            // Uses the same culture as the text resources so images follow the selected UI
            // language.
            get { return ResAppText.Culture; }
        }
        /// <summary>
        /// Each call makes a fresh lookup; a missing name yields null, and a resource that is not
        /// an image throws on the cast.
        /// </summary>
        public static Bitmap Current { get { return (Bitmap)Manager.GetObject("Current", ImgAppCore.Culture); } }
        public static Bitmap RecAdd { get { return (Bitmap)Manager.GetObject("RecAdd", ImgAppCore.Culture); } }
        public static Bitmap RecCopy { get { return (Bitmap)Manager.GetObject("RecCopy", ImgAppCore.Culture); } }
        public static Bitmap RecEdit { get { return (Bitmap)Manager.GetObject("RecEdit", ImgAppCore.Culture); } }
        public static Bitmap RecView { get { return (Bitmap)Manager.GetObject("RecView", ImgAppCore.Culture); } }
        public static Bitmap RecDel { get { return (Bitmap)Manager.GetObject("RecDel", ImgAppCore.Culture); } }
        public static Bitmap Detail { get { return (Bitmap)Manager.GetObject("Detail", ImgAppCore.Culture); } }
        public static Bitmap Lookup { get { return (Bitmap)Manager.GetObject("Lookup", ImgAppCore.Culture); } }
        public static Bitmap Delete { get { return (Bitmap)Manager.GetObject("Delete", ImgAppCore.Culture); } }
        public static Bitmap Undo { get { return (Bitmap)Manager.GetObject("Undo", ImgAppCore.Culture); } }
        public static Bitmap Mail { get { return (Bitmap)Manager.GetObject("Mail", ImgAppCore.Culture); } }
        public static Bitmap Web { get { return (Bitmap)Manager.GetObject("Web", ImgAppCore.Culture); } }
    }
}
