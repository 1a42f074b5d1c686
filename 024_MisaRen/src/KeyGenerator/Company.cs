namespace MisaRen.KeyGenerator {
    
    
    /// <summary>
    ///Company (store) registered with the central server, with its first user
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/Servies/")]
    public class Company {
        
        private int idField;
        
        private string companyNmField;
        
        private int customerTypeIdField;
        
        private string companyRegIdField;
        
        private string companyVatIdField;
        
        private string adminCommentsField;
        
        private bool renewalPolicyTypeField;
        
        private string creditKeyExtField;
        
        private System.DateTime fixRenewDtField;
        
        private int statusField;
        
        private int resellerIdField;
        
        private string storeKeyField;
        
        private string dataBaseKeyField;
        
        private Users objUserField;
        
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string CompanyNm {
            get {
                return this.companyNmField;
            }
            set {
                this.companyNmField = value;
            }
        }
        
        public int CustomerTypeId {
            get {
                return this.customerTypeIdField;
            }
            set {
                this.customerTypeIdField = value;
            }
        }
        
        public string CompanyRegId {
            get {
                return this.companyRegIdField;
            }
            set {
                this.companyRegIdField = value;
            }
        }
        
        public string CompanyVatId {
            get {
                return this.companyVatIdField;
            }
            set {
                this.companyVatIdField = value;
            }
        }
        
        public string AdminComments {
            get {
                return this.adminCommentsField;
            }
            set {
                this.adminCommentsField = value;
            }
        }
        
        public bool RenewalPolicyType {
            get {
                return this.renewalPolicyTypeField;
            }
            set {
                this.renewalPolicyTypeField = value;
            }
        }
        
        public string CreditKeyExt {
            get {
                return this.creditKeyExtField;
            }
            set {
                this.creditKeyExtField = value;
            }
        }
        
        public System.DateTime FixRenewDt {
            get {
                return this.fixRenewDtField;
            }
            set {
                this.fixRenewDtField = value;
            }
        }
        
        public int Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public int ResellerId {
            get {
                return this.resellerIdField;
            }
            set {
                this.resellerIdField = value;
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
        
        public string DataBaseKey {
            get {
                return this.dataBaseKeyField;
            }
            set {
                this.dataBaseKeyField = value;
            }
        }
        
        public Users ObjUser {
            get {
                return this.objUserField;
            }
            set {
                this.objUserField = value;
            }
        }
    }
}
