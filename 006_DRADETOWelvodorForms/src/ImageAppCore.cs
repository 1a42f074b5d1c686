/*
 * Hands out the core toolbar and record images as Bitmap properties, each read by name from one
 * embedded resource set of this assembly. One ResourceManager is created on first use and shared
 * by every image property. Each lookup uses the culture ResAppText supplies, so the images follow
 * the same language as the application's texts.
 */
using System.Drawing;
using System.Reflection;
using System.Globalization;
using System.Resources;
using DRADETO.Welvodor.Common;

namespace DRADETO.Welvodor.Forms
{
    public static class ImageAppCore
    {
        /// <summary>
        /// Stays null until Manager is first read; the image properties reach it only through
        /// Manager.
        /// </summary>
        private static ResourceManager manager;
        private static ResourceManager Manager
        {
            get
            {
                // Built on first read and kept afterwards. The base name must match the embedded
                // resource's name, or the first image lookup throws
                // MissingManifestResourceException.
                if (ReferenceEquals(manager, null))
                    manager = new ResourceManager("DRADETO.Heartland.Forms.ImageAppCore", typeof(ImageAppCore).Assembly);
                return manager;
            }
        }
        public static CultureInfo Culture
        {
            // Delegates to ResAppText so images and texts resolve against one culture. For a
            // culture without its own images, ResourceManager falls back to the neutral resources.
            get { return ResAppText.Culture; }
        }
        /// <summary>
        /// Every read performs a fresh GetObject lookup, and a name absent from the resources
        /// yields null rather than an exception; the properties below work the same way.
        /// </summary>
        public static Bitmap Current { get { return (Bitmap)Manager.GetObject("Current", ImageAppCore.Culture); } }
        public static Bitmap RecAdd { get { return (Bitmap)Manager.GetObject("RecAdd", ImageAppCore.Culture); } }
        public static Bitmap RecCopy { get { return (Bitmap)Manager.GetObject("RecCopy", ImageAppCore.Culture); } }
        public static Bitmap RecEdit { get { return (Bitmap)Manager.GetObject("RecEdit", ImageAppCore.Culture); } }
        public static Bitmap RecView { get { return (Bitmap)Manager.GetObject("RecView", ImageAppCore.Culture); } }
        public static Bitmap RecDel { get { return (Bitmap)Manager.GetObject("RecDel", ImageAppCore.Culture); } }
        public static Bitmap Detail { get { return (Bitmap)Manager.GetObject("Detail", ImageAppCore.Culture); } }
        public static Bitmap Lookup { get { return (Bitmap)Manager.GetObject("Lookup", ImageAppCore.Culture); } }
        public static Bitmap Delete { get { return (Bitmap)Manager.GetObject("Delete", ImageAppCore.Culture); } }
        public static Bitmap Undo { get { return (Bitmap)Manager.GetObject("Undo", ImageAppCore.Culture); } }
        public static Bitmap Mail { get { return (Bitmap)Manager.GetObject("Mail", ImageAppCore.Culture); } }
        public static Bitmap Web { get { return (Bitmap)Manager.GetObject("Web", ImageAppCore.Culture); } }
        public static Bitmap GridMenu { get { return (Bitmap)Manager.GetObject("GridMenu", ImageAppCore.Culture); } }
        public static Bitmap Refresh { get { return (Bitmap)Manager.GetObject("Refresh", ImageAppCore.Culture); } }
        public static Bitmap Print { get { return (Bitmap)Manager.GetObject("Print", ImageAppCore.Culture); } }
        public static Bitmap Save { get { return (Bitmap)Manager.GetObject("Save", ImageAppCore.Culture); } }
        public static Bitmap ListFind { get { return (Bitmap)Manager.GetObject("ListFind", ImageAppCore.Culture); } }
        public static Bitmap Export { get { return (Bitmap)Manager.GetObject("Export", ImageAppCore.Culture); } }
        public static Bitmap Wizard { get { return (Bitmap)Manager.GetObject("Wizard", ImageAppCore.Culture); } }
        public static Bitmap Commit { get { return (Bitmap)Manager.GetObject("Commit", ImageAppCore.Culture); } }
    }
}
