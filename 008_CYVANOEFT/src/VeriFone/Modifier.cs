using System.Linq;
using System.Xml.Linq;

namespace CYVANO.Eft.VeriFone
{
    /// <summary>
    /// Fixed set of transaction modifiers keyed by four-digit codes, in the pattern of
    /// TransactionType; the private constructor keeps the set closed.
    /// </summary>
    internal sealed class Modifier
    {
        public static readonly Modifier CardHolderPresent = new Modifier("0000");
        public static readonly Modifier CNPMailOrder = new Modifier("0001");
        public static readonly Modifier CNP_Telephone_Order = new Modifier("0002");
        public static readonly Modifier CNP_Account_On_File = new Modifier("0008");
        public static readonly Modifier AuthorizationOnly = new Modifier("0010");

        private readonly string name;
        private Modifier(string strName)
        {
            name = strName;
        }

        public override string ToString()
        {
            return name;
        }

        /// <summary>
        /// Any unknown code falls back to CardHolderPresent.
        /// </summary>
        public static Modifier Parse(string value)
        {
            switch (value)
            {
                case "0001": return CNPMailOrder;
                case "0002": return CNP_Telephone_Order;
                case "0008": return CNP_Account_On_File;
                case "0010": return AuthorizationOnly;
                default: return CardHolderPresent;
            }
        }

        /// <summary>
        /// Copies the element tree with every namespace (and namespace declaration) removed.
        /// </summary>
        public static XElement RemoveAllNamespaces(XElement element)
        {
            var copy = new XElement(element.Name.LocalName,
                element.Attributes().Where(a => !a.IsNamespaceDeclaration).Select(a => new XAttribute(a.Name.LocalName, a.Value)));
            if (element.HasElements)
                copy.Add(element.Elements().Select(RemoveAllNamespaces));
            else
                copy.Value = element.Value;
            return copy;
        }
    }
}
