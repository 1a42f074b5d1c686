namespace MisaRen.KeyGenerator {
    
    
    /// <summary>
    ///Request and answer of the credit key validation and key generation, with the store details sent along
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/Servies/")]
    public class BOClientResponse {
        
        private string sucessField;
        
        private string serialField;
        
        private string secretCodeField;
        
        private string productNameField;
        
        private double versionField;
        
        private long softwareIdField;
        
        private int keyOwnerIdField;
        
        private int prodPBIdField;
        
        private int creditKeyIdField;
        
        private bool isCreditKeyReUsingField;
        
        private string dataBaseKeyField;
        
        private string storeKeyField;
        
        private string prevDBKeyField;
        
        private string prevStoreKeyField;
        
        private bool isMachineSpecificField;
        
        private string machineKeyField;
        
        private string customerMacIDField;
        
        private string storeNmField;
        
        private string address1Field;
        
        private string address2Field;
        
        private string cityField;
        
        private string stateField;
        
        private string zipField;
        
        private string countryField;
        
        public string Sucess {
            get {
                return this.sucessField;
            }
            set {
                this.sucessField = value;
            }
        }
        
        public string Serial {
            get {
                return this.serialField;
            }
            set {
                this.serialField = value;
            }
        }
        
        public string SecretCode {
            get {
                return this.secretCodeField;
            }
            set {
                this.secretCodeField = value;
            }
        }
        
        public string ProductName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
            }
        }
        
        public double Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        public long SoftwareId {
            get {
                return this.softwareIdField;
            }
            set {
                this.softwareIdField = value;
            }
        }
        
        public int KeyOwnerId {
            get {
                return this.keyOwnerIdField;
            }
            set {
                this.keyOwnerIdField = value;
            }
        }
        
        public int ProdPBId {
            get {
                return this.prodPBIdField;
            }
            set {
                this.prodPBIdField = value;
            }
        }
        
        public int CreditKeyId {
            get {
                return this.creditKeyIdField;
            }
            set {
                this.creditKeyIdField = value;
            }
        }
        
        public bool IsCreditKeyReUsing {
            get {
                return this.isCreditKeyReUsingField;
            }
            set {
                this.isCreditKeyReUsingField = value;
            }
        }
        
        public string DataBaseKey {
            get {
                return this.dataBaseKeyField;
            }
            set {
                this.dataBaseKeyField = value;
            }
        }
        
        public string StoreKey {
            get {
                return this.storeKeyField;
            }
            set {
                this.storeKeyField = value;
            }
        }
        
        public string PrevDBKey {
            get {
                return this.prevDBKeyField;
            }
            set {
                this.prevDBKeyField = value;
            }
        }
        
        public string PrevStoreKey {
            get {
                return this.prevStoreKeyField;
            }
            set {
                this.prevStoreKeyField = value;
            }
        }
        
        public bool IsMachineSpecific {
            get {
                return this.isMachineSpecificField;
            }
            set {
                this.isMachineSpecificField = value;
            }
        }
        
        public string MachineKey {
            get {
                return this.machineKeyField;
            }
            set {
                this.machineKeyField = value;
            }
        }
        
        public string CustomerMacID {
            get {
                return this.customerMacIDField;
            }
            set {
                this.customerMacIDField = value;
            }
        }
        
        public string StoreNm {
            get {
                return this.storeNmField;
            }
            set {
                this.storeNmField = value;
            }
        }
        
        public string Address1 {
            get {
                return this.address1Field;
            }
            set {
                this.address1Field = value;
            }
        }
        
        public string Address2 {
            get {
                return this.address2Field;
            }
            set {
                this.address2Field = value;
            }
        }
        
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        public string Zip {
            get {
                return this.zipField;
            }
            set {
                this.zipField = value;
            }
        }
        
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
    }
}
