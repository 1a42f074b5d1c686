using System.Globalization;
using System.Resources;

namespace CYVANO.Eft
{
    /// <summary>
    /// Texts of the processors' own messages, read from ResEftText.resx beside this class.
    /// </summary>
    public class ResEftText
    {
        static ResourceManager manager;

        static ResourceManager Manager
        {
            get
            {
                return object.ReferenceEquals(manager, null) ?
                        manager = new ResourceManager("CYVANO.Eft.ResEftText", typeof(ResEftText).Assembly) :
                            manager;
            }
        }

        public static string Text(string key) { return Manager.GetString(key, CultureInfo.CurrentUICulture); }
    }
}
