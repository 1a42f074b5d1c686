/*
 * Wraps calls to the KeyGenerator web service and ties them to the local store database through
 * DotNetKey. Each service call builds a fresh KeyGenerator proxy whose AuthValue carries the
 * caller's WebServiceSecret as its access token. GetValidated gets a BOClientResponse from the
 * service's ValidateClientRequest. GetResponse needs that object's KeyOwnerId, ProdPBId and
 * CreditKeyId to be set. It then adds the local database and store keys, the store info and a MAC
 * address, asks the service to fill in the key, and saves a successful result either to the
 * registry or through DotNetKey. CreateInitStore registers a new store, and ServerSynchronise
 * pulls central data into an existing one. The class has no fields, so no state is kept between
 * calls.
 */
using System;
using System.Collections;
using MisaRen.Data_Access;
using MisaRen.KeyGenerator;
using Microsoft.Win32;
using System.Management;
using System.Net.NetworkInformation;
namespace MisaRen
{
    /// <summary>
    /// Delegated all functionality of Key Generating to Internal Class methods of Web Service 
    /// </summary>
    public class WebServiceCaller
    {
        /// <summary>
        /// Inputs are checked before any network call. An empty SoftwareKey, a product name or
        /// secret under three characters after trimming, or an empty or "0" Version puts an error
        /// message in Sucess and returns without calling the service. CreditKey and SoftwareId are
        /// not checked. A null string argument throws, and the exception is rethrown.
        /// </summary>
        public BOClientResponse GetValidated(string CreditKey, long SoftwareId, string SoftwareKey, string ProductNm,string Version, string WebServiceSecret)
        {
            BOClientResponse ObjClient = new BOClientResponse();
            try
            {
                if (SoftwareKey.Length == 0 || ProductNm.Trim().Length < 3 || WebServiceSecret.Trim().Length < 3 || Version.Trim().Length == 0 || Version.Equals("0"))
                    ObjClient.Sucess = "Please provide correct Inputs!";
                else
                {
                    KeyGenerator.KeyGenerator ObjKeyGen = new KeyGenerator.KeyGenerator();
                    Auth Objauth = new Auth();
                    Objauth.WebServiceAccessToken = WebServiceSecret;
                    ObjKeyGen.AuthValue = Objauth;
                    // The service's response object replaces the local one entirely.
                    ObjClient = ObjKeyGen.ValidateClientRequest(CreditKey, SoftwareId, SoftwareKey, ProductNm,Version);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ObjClient;
        }

        /// <summary>
        /// The steps run in a fixed order: input check, validation-id check, then a check against
        /// reusing the credit key, and only then key generation. Problems are reported in Sucess,
        /// and also in Serial for bad input. If an exception occurs, Sucess is set to "false"
        /// before it is rethrown.
        /// </summary>
        public BOClientResponse GetResponse(BOClientResponse ObjClient,string WebServiceSecret)
        {
            try
            {
                // Unlike GetValidated, this does not trim the secret, so a secret of three spaces
                // passes the length check here.
                if (ObjClient.SecretCode.Length == 0 || ObjClient.ProductName.Trim().Length < 3 || ObjClient.Version == 0 || WebServiceSecret.Length < 3)
                    ObjClient.Sucess = ObjClient.Serial = "Please provide correct Inputs!";
                else if (ObjClient.KeyOwnerId == 0 || ObjClient.ProdPBId == 0 || ObjClient.CreditKeyId == 0)
                    ObjClient.Sucess = "Request is not validated.";
                else
                {
                    rr.softlock14.KeyClass ObjKey = new rr.softlock14.KeyClass();
                    DotNetKey ObjDotNetKey = new DotNetKey();
                    // Fills ObjKey with the local database and store keys. These are copied into
                    // ObjClient below, so both the reuse check and the service see them.
                    ObjDotNetKey.GetStoreDBKeys(ObjKey);
                    KeyGenerator.KeyGenerator ObjKeyGen = new KeyGenerator.KeyGenerator();
                    Auth Objauth = new Auth();
                    Objauth.WebServiceAccessToken = WebServiceSecret;
                    ObjKeyGen.AuthValue = Objauth;

                    ObjClient.DataBaseKey = ObjKey.DatabaseKey;
                    ObjClient.StoreKey = ObjKey.StoreKey;

                    // Generation goes ahead when the credit key is not being reused, or when it is
                    // reused on the same database and store as before. Example: IsCreditKeyReUsing
                    // true, PrevDBKey equal to DataBaseKey, but a different PrevStoreKey fails
                    // both tests and is refused.
                    if ((ObjClient.PrevDBKey == ObjClient.DataBaseKey && ObjClient.PrevStoreKey == ObjClient.StoreKey) || !ObjClient.IsCreditKeyReUsing)
                    {
                        GetStoreInfo(ObjClient);
                        ObjClient.CustomerMacID = GetMACAddress();
                        // ObjClient now refers to the object the service returned, so the checks
                        // below read the service's values.
                        ObjClient = ObjKeyGen.GenerateKeyFill(ObjClient);
                        // Only a Sucess of exactly "true" stores anything. A machine-specific
                        // response whose MachineKey is exactly 19 characters writes Serial to the
                        // registry, and any other success is registered through DotNetKey. The
                        // else binds to the inner if, so a result other than "true" stores
                        // nothing.
                        if (ObjClient.Sucess == "true")
                            if (ObjClient.IsMachineSpecific && ObjClient.MachineKey.Length==19)
                                WriteRegistrationKey(ObjClient.Serial);
                            else
                                InsertDradeToKey(ObjClient);
                    }
                    else
                        ObjClient.Sucess = "You cannot use same credit key on different databases and/or different stores!";
                }
            }
            catch (Exception ex)
            {
                ObjClient.Sucess = "false";
                throw ex;
            }
            return ObjClient;
        }

        /// <summary>
        /// Write registration key to the registry
        /// </summary>
        private bool WriteRegistrationKey(string RegistrationKey)
        {
            try
            {
                RegistryKey regkey;
                // Opens the subkey under HKEY_LOCAL_MACHINE for writing. The subkey is never
                // created here, so if it is absent the method returns false and nothing is saved.
                // If the process lacks write access, the exception propagates.
                regkey = Registry.LocalMachine.OpenSubKey("Software\\Contoso Labs\\RR Import Utility", true);
                if (regkey != null)
                {
                    regkey.SetValue("Registration Key", RegistrationKey);
                    regkey.Flush();
                    regkey.Close();
                    return true;
                }
                else return false;
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Reads store info from the application database
        /// </summary>
        private void GetStoreInfo(BOClientResponse ObjClient)
        {
            try
            {
                DotNetKey ObjDotNetKey = new DotNetKey();
                // Store info is read only when IsRR_AppKeyExists reports true. Otherwise ObjClient
                // keeps whatever store fields it already had.
                if(ObjDotNetKey.IsRR_AppKeyExists())
                    ObjDotNetKey.GetStoreInfo(ObjClient);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Creates a new Store using the store info(RR) and company info(Central DB).
        /// </summary>
        public bool CreateInitStore(Company BOObjCompany, ArrayList Emails, ArrayList Phones, ArrayList Addrs, string WebServiceSecret)
        {
            // Builds a crStore from the company name and its mailing address, and creates the
            // local store only when Common.DradeToKeyExists is 0. It then sends the company,
            // carrying the local database and store keys, to the service's CreateStore. It returns
            // true only when the service assigns a non-zero CompanyId and CreateStoreTables
            // succeeds. Other outcomes return false, and exceptions are rethrown.
            DotNetKey ObjDotNetKey;
            crStore oStore = null;
            Exception ex;
            try
            {
                ObjDotNetKey = new DotNetKey();

                oStore = new crStore();
                oStore.Name = BOObjCompany.CompanyNm.Trim();
                // ObjUser.MailingAddr is used as an index into Addrs. An index out of range, or an
                // entry that is not a ContactAddressDB, throws.
                FillStoreObj(BOObjCompany.ObjUser.MailingAddr, Addrs, oStore);
                try
                {
                    if (Business_Logic.Common.DradeToKeyExists == 0)
                        ObjDotNetKey.InitStore(oStore.Name, oStore.Address1, oStore.Address2, oStore.City, oStore.State, oStore.Zip, oStore.Country);
                }
                catch (Exception exR)
                {
                    ex = exR;
                    throw ex;
                }
                // Company and user go through SolveQuote only after the store strings were used
                // for InitStore. The store strings were already quote-doubled in FillStoreObj.
                Business_Logic.Common.SolveQuote(BOObjCompany);
                Business_Logic.Common.SolveQuote(BOObjCompany.ObjUser);

                rr.softlock14.KeyClass ObjKey = new rr.softlock14.KeyClass();
                ObjDotNetKey.GetStoreDBKeys(ObjKey);
                BOObjCompany.DataBaseKey = ObjKey.DatabaseKey;
                BOObjCompany.StoreKey = ObjKey.StoreKey;
                BOObjCompany.CustomerTypeId = 5;
                BOObjCompany.ObjUser.CustomerTypeId = 5;

                // The store value of DbTypeEnum is 1, because the enum numbers its members from
                // zero.
                BOObjCompany.Status = (int)DbTypeEnum.dbtypeStore;
                BOObjCompany.ObjUser.Enabled = true;

                KeyGenerator.KeyGenerator ObjKeyGen = new KeyGenerator.KeyGenerator();
                Auth Objauth = new Auth();
                Objauth.WebServiceAccessToken = WebServiceSecret;
                ObjKeyGen.AuthValue = Objauth;
                // The ArrayLists are converted to object arrays for the service, and the returned
                // Company replaces BOObjCompany. The same ArrayLists then go to CreateStoreTables.
                BOObjCompany = ObjKeyGen.CreateStore(BOObjCompany, Emails.ToArray(), Addrs.ToArray(), Phones.ToArray());
                if (BOObjCompany.ObjUser.CompanyId != 0)
                {
                    InsertOutlookRecords ObjInsert = new InsertOutlookRecords();
                    if(ObjInsert.CreateStoreTables(BOObjCompany,Emails,Phones,Addrs))
                        return true;
                }
            }
            catch (Exception exGen)
            {
                ex = exGen;
                throw ex;
            }
            return false;
        }

        /// <summary>
        /// Set ContactAddress DB to store Object
        /// </summary>
        private void FillStoreObj(int Index, ArrayList Addrs, crStore oStore)
        {
            try
            {
                // Each address field has its single quotes doubled, so "St. John's Rd" becomes
                // "St. John''s Rd", the escaping used inside SQL string literals. A null field
                // throws.
                ContactAddressDB ObjAddress = (ContactAddressDB)Addrs[Index];
                oStore.Address1 = ObjAddress.Address1.Replace("'", "''") ;
                oStore.Address2 = ObjAddress.Address2.Replace("'", "''");
                oStore.City = ObjAddress.City.Replace("'", "''");
                oStore.State = ObjAddress.State.Replace("'", "''");
                oStore.Country = ObjAddress.Country.Replace("'", "''");
                oStore.Zip = ObjAddress.Zip.Replace("'", "''");
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// This function inserts a record into RR App Key of database of type Store
        /// </summary>
        private void InsertDradeToKey(BOClientResponse ObjClient)
        {
            try
            {
                // This DotNetKey is built without a connection string, unlike the one in
                // GetSynReqData.
                DotNetKey ObjKey = new DotNetKey();
                ObjKey.RegisterSerial(ObjClient);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Insert Machine Specific Software Key to database
        /// </summary>
        private void InsertMachinSpecific(BOClientResponse ObjClient)
        {
            try
            {
                DotNetKey ObjKey = new DotNetKey();
                // Forwards the whole response to DotNetKey.InsertMachinSpecific.
                ObjKey.InsertMachinSpecific(ObjClient);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Synchronise the data in Central Server with the Store
        /// </summary>
        public string ServerSynchronise(string AppConnectionStr, string strNumber, string WebServiceSecret)
        {
            try
            {
                // Bad input is returned as a message rather than thrown. A blank number, or one
                // Convert.ToInt32 cannot parse such as "12a" or a value above Int32.MaxValue,
                // yields a message. Only later errors are rethrown.
                if (strNumber.Trim().Length == 0) return "No product number specified!";
                int number;
                try
                {
                    number = Convert.ToInt32(strNumber);
                }
                catch (Exception)
                {
                    return "Product number should be numeric!";
                }
                Synchro SyncRequest = new Synchro();
                SyncRequest.Number = number; // Passed number from Import Utility
                // This must run before the service call: it reads the database and store keys into
                // SyncRequest through AppConnectionStr, so the request carries them along with
                // Number.
                GetSynReqData(SyncRequest, AppConnectionStr);   // Get DB and Store from RR App key table

                KeyGenerator.KeyGenerator ObjKeyGen = new KeyGenerator.KeyGenerator();
                Auth Objauth = new Auth();
                Objauth.WebServiceAccessToken = WebServiceSecret;
                ObjKeyGen.AuthValue = Objauth;
                Synchro ObjSynData = new Synchro();
                ObjSynData = ObjKeyGen.GetSynchonise(SyncRequest);  // Get Synchro data from web service
                // When Found is false, nothing is written locally and the fixed message below is
                // returned. Otherwise the result of UpdateSynStore picks the message. That update
                // goes through a DotNetKey built without AppConnectionStr.
                if (ObjSynData.Found)
                {
                    if (UpdateSynStore(ObjSynData))
                        return "Synchronisation Successfully Completed!";
                    else
                        return "Synchronisation Failed!";
                }
                return "No data to synchronize!";
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Update the downloaded Synchroniztaion data to Store
        /// </summary>
        private bool UpdateSynStore(Synchro ObjSynData)
        {
            try
            {
                DotNetKey ObjClient = new DotNetKey();
                return ObjClient.UpdateSynStore(ObjSynData);
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Read DB and Store keys from RR App key table
        /// </summary>
        private void GetSynReqData(Synchro SyncRequest, string AppConnectionStr)
        {
            try
            {
                DotNetKey ObjClient = new DotNetKey(AppConnectionStr);
                ObjClient.GetSynReqData(SyncRequest);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Get the data from store
        /// </summary>
        public crStore GetStore()
        {
            try
            {
                // Reads the current store record through a DotNetKey built without a connection
                // string.
                DotNetKey ObjClient = new DotNetKey();
                return ObjClient.GetStore();

            }
            catch (Exception)
            {
                throw;
            }
        }

        #region MAC_Address_For_Machinwise_Keys
        /// <summary>
        /// Returns the MAC address of the first IP-enabled adapter reported by WMI, with colons
        /// removed, so 00:1A:2B:3C:4D:5E becomes 001A2B3C4D5E. Returns an empty string when no
        /// adapter qualifies. The fallback path gives the same format, since
        /// PhysicalAddress.ToString has no separators.
        /// </summary>
        private string GetMACAddress()
        {
            ManagementClass mc;
            // WMI is not implemented under Mono: there the first adapter that is up (not loopback) gives the address.
            try
            {
                mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
            }
            catch (NotImplementedException)
            {
                foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (ni.OperationalStatus == OperationalStatus.Up && ni.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                        return ni.GetPhysicalAddress().ToString();
                }
                return string.Empty;
            }
            ManagementObjectCollection moc = mc.GetInstances();
            String MacAddress = string.Empty;
            // Every instance is disposed, but only the first IP-enabled one sets MacAddress; the
            // empty check skips all later adapters.
            foreach (ManagementObject mo in moc)
            {
                if (MacAddress == string.Empty)
                {
                    if ((bool)mo["IPEnabled"] == true) MacAddress = mo["MacAddress"].ToString();
                }
                mo.Dispose();
            }
            MacAddress = MacAddress.Replace(":", "");
            return MacAddress;
        } 
        #endregion

        
    }
}
