using System;
using System.Data;

namespace MisaRen.Business_Objects
{
    /// <summary>
    /// Contact person being entered on FrmStore: name parts, picture, and the e-mail, phone and address tables with
    /// the active and primary entries.
    /// </summary>
    public class borContact
    {
        public string Title { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string Suffix { get; set; }
        public string WebPageAddress { get; set; }
        public byte[] ContactPicture { get; set; }

        public DataTable dtAddress { get; set; }
        public DataTable dtPhone { get; set; }
        public DataTable dtPhoneSel { get; set; }
        public DataTable dtEmail { get; set; }

        public short ActiveAddress { get; set; }
        public short PrimaryAddressIS { get; set; }
        public short ActiveEmail { get; set; }
        public short PrimaryEmailIs { get; set; }
    }
}
