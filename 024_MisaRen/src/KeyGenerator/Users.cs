namespace MisaRen.KeyGenerator {
    
    
    /// <summary>
    ///Contact person of a company
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/Servies/")]
    public class Users {
        
        private int userIdField;
        
        private int loginIdField;
        
        private int companyIdField;
        
        private int roleIdField;
        
        private int customerTypeIdField;
        
        private string titleField;
        
        private string fnameField;
        
        private string mnameField;
        
        private string lnameField;
        
        private string suffixField;
        
        private string jobTitleField;
        
        private bool enabledField;
        
        private string notesField;
        
        private int activePhone1Field;
        
        private int activePhone2Field;
        
        private int activePhone3Field;
        
        private int activePhone4Field;
        
        private int activeAddrField;
        
        private int mailingAddrField;
        
        private int activeEmailField;
        
        private string webAddrField;
        
        private string iMAddrField;
        
        private byte[] pictureField;
        
        private string picField;
        
        private string contentTypeField;
        
        private int createdByField;
        
        public int UserId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }
        
        public int LoginId {
            get {
                return this.loginIdField;
            }
            set {
                this.loginIdField = value;
            }
        }
        
        public int CompanyId {
            get {
                return this.companyIdField;
            }
            set {
                this.companyIdField = value;
            }
        }
        
        public int RoleId {
            get {
                return this.roleIdField;
            }
            set {
                this.roleIdField = value;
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
        
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        public string Fname {
            get {
                return this.fnameField;
            }
            set {
                this.fnameField = value;
            }
        }
        
        public string Mname {
            get {
                return this.mnameField;
            }
            set {
                this.mnameField = value;
            }
        }
        
        public string Lname {
            get {
                return this.lnameField;
            }
            set {
                this.lnameField = value;
            }
        }
        
        public string Suffix {
            get {
                return this.suffixField;
            }
            set {
                this.suffixField = value;
            }
        }
        
        public string JobTitle {
            get {
                return this.jobTitleField;
            }
            set {
                this.jobTitleField = value;
            }
        }
        
        public bool Enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
        
        public string Notes {
            get {
                return this.notesField;
            }
            set {
                this.notesField = value;
            }
        }
        
        public int ActivePhone1 {
            get {
                return this.activePhone1Field;
            }
            set {
                this.activePhone1Field = value;
            }
        }
        
        public int ActivePhone2 {
            get {
                return this.activePhone2Field;
            }
            set {
                this.activePhone2Field = value;
            }
        }
        
        public int ActivePhone3 {
            get {
                return this.activePhone3Field;
            }
            set {
                this.activePhone3Field = value;
            }
        }
        
        public int ActivePhone4 {
            get {
                return this.activePhone4Field;
            }
            set {
                this.activePhone4Field = value;
            }
        }
        
        public int ActiveAddr {
            get {
                return this.activeAddrField;
            }
            set {
                this.activeAddrField = value;
            }
        }
        
        public int MailingAddr {
            get {
                return this.mailingAddrField;
            }
            set {
                this.mailingAddrField = value;
            }
        }
        
        public int ActiveEmail {
            get {
                return this.activeEmailField;
            }
            set {
                this.activeEmailField = value;
            }
        }
        
        public string WebAddr {
            get {
                return this.webAddrField;
            }
            set {
                this.webAddrField = value;
            }
        }
        
        public string IMAddr {
            get {
                return this.iMAddrField;
            }
            set {
                this.iMAddrField = value;
            }
        }
        
        public byte[] Picture {
            get {
                return this.pictureField;
            }
            set {
                this.pictureField = value;
            }
        }
        
        public string Pic {
            get {
                return this.picField;
            }
            set {
                this.picField = value;
            }
        }
        
        public string ContentType {
            get {
                return this.contentTypeField;
            }
            set {
                this.contentTypeField = value;
            }
        }
        
        public int CreatedBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
            }
        }
    }
}
