using System;
using System.Linq;
using CYVANO.Eft.Utils;

namespace CYVANO.Eft.VeriFone
{
    /// <summary>
    /// A VeriFone EFT++ / EFTPOSLink record. By default the request fields (the properties with a
    /// PropDetails request position) go out comma-separated in position order, ending in CRLF.
    /// </summary>
    internal abstract class MessageDataBlock
    {
        public virtual string Pack()
        {
            var values = GetType().GetProperties()
                .Select(p => new { p, a = (PropDetailsAttribute)Attribute.GetCustomAttribute(p, typeof(PropDetailsAttribute)) })
                .Where(x => x.a != null && x.a.RequestIndexPos > 0)
                .OrderBy(x => x.a.RequestIndexPos)
                .Select(x => Convert.ToString(x.p.GetValue(this, null)));
            return string.Join(",", values) + "\r\n";
        }
    }
}
