using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Globalization;

namespace LanteVex.Common
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public static class ImageRR 
    {
        /// <summary>
        /// Created lazily on first access and cached. The static field is not guarded against
        /// concurrent first use.
        /// </summary>
        static ResourceManager manager;

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        static ResourceManager Manager => object.ReferenceEquals(manager, null) ? manager = new ResourceManager("LanteVex.Common.ImageRR", typeof(ImageRR).Assembly) : manager;
        /// <summary>
        ///   Returns the culture used for all resource lookups of this class.
        /// </summary>
        public static CultureInfo Culture => DRADETO.Welvodor.Common.ResAppText.Culture;

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static Bitmap SecurityIcon => (Bitmap) Manager.GetObject("security", Culture);

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static Bitmap LoginIcon => (Bitmap) Manager.GetObject("User", Culture);

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static Bitmap ApplicationRoleIcon => (Bitmap) Manager.GetObject("APPLICATIONRole", Culture);

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static Bitmap CashierMappingIcon => (Bitmap) Manager.GetObject("cashiermaping", Culture);

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static Bitmap ChangePasswordIcon => (Bitmap) Manager.GetObject("CHANGEPASSWORD", Culture);

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static Bitmap ClearCacheIcon => (Bitmap) Manager.GetObject("CLEARCACHE", Culture);

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static Bitmap LoginRoleIcon => (Bitmap) Manager.GetObject("Loginrole", Culture);

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static Bitmap GarveLix => (Bitmap) Manager.GetObject("GarveLix", Culture);

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static Bitmap PosIm => (Bitmap) Manager.GetObject("POS5", Culture);

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static Bitmap HooksIm => (Bitmap) Manager.GetObject("hook2a", Culture);

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static Bitmap ButtonIm => (Bitmap) Manager.GetObject("buttonpos", Culture);

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static Bitmap InterfaceIm => (Bitmap) Manager.GetObject("factory3a", Culture);
    }
}
