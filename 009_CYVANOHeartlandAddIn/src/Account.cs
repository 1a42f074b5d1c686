/*
 * Holds one payment account's details as string properties, declared on IAccount and implemented
 * one to one by Account. Transaction builds an empty Account in its constructor, and
 * XmlSerializer, as used by posDecoder, writes each public property as an element and leaves out
 * any that is still null.
 */
using System.Xml.Serialization;

namespace CYVANO.Heartland.AddIn
{
    /*account object section*/

    public interface IAccount
    {
        string EncryptedFormat { get; set; }
        string AccountSource { get; set; }
        string EncryptedBlock { get; set; }
        string EncryptedKey { get; set; }
        string Name { get; set; }
        string Track2 { get; set; }
        string AcctNo { get; set; }
        string ExpDate { get; set; }
        string MICR { get; set; }
        string RawTOAD { get; set; }
        string DriversLicense { get; set; }
        string StateCode { get; set; }
        string PhoneNo { get; set; }
        string RoutingNo { get; set; }
        string SequenceNo { get; set; }
        string DateOfBirth { get; set; }
    }


    public class Account : IAccount
    { 
        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to build the object when
        /// reading XML; every property then starts as null.
        /// </summary>
        public Account() {}

        public string EncryptedFormat { get; set; }
        public string AccountSource { get; set; }
        public string EncryptedBlock { get; set; }
        public string EncryptedKey { get; set; }
        public string Name { get; set; }
        public string Track2 { get; set; }
        public string AcctNo { get; set; }
        /// <summary>
        /// A plain string: no date format or length is checked here.
        /// </summary>
        public string ExpDate { get; set; }
        public string MICR { get; set; }
        public string RawTOAD { get; set; }
        public string DriversLicense { get; set; }
        public string StateCode { get; set; }
        public string PhoneNo { get; set; }
        public string RoutingNo { get; set; }
        public string SequenceNo { get; set; }
        public string DateOfBirth { get; set; }
    }



}
