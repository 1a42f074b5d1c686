/*
 * Holds constant XML fragments: a declaration header, opening and closing SecurePayMessage tags,
 * and an API version string.
 */
using System;

namespace CYVANO.Eft.AusSecurePay
{
    internal static class Common
    {
        // XML SECTION
        public const String xmlHeader = "<?xml version='1.0' encoding='UTF-8'?>\n";
        /// <summary>
        /// The opening tag starts with a space, and both tags end with a newline.
        /// </summary>
        public const String xmlSecurePayOpen = " <SecurePayMessage> \n";
        public const String xmlSecurePayclose = "</SecurePayMessage> \n";

        // COMMON SECTION
        public const String cApiVersion = "spxml - 4.2";
    }
}
