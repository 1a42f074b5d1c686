namespace MisaRen.KeyGenerator {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/Servies/")]
    public class Synchro {
        
        private int storeIdField;
        
        private int companyIdField;
        
        private int numberField;
        
        private string serialField;
        
        private byte versionField;
        
        private int data1Field;
        
        private int data2Field;
        
        private int data3Field;
        
        private System.DateTime keyDtField;
        
        private System.DateTime expDtField;
        
        private bool foundField;
        
        private string productNmField;
        
        public int StoreId {
            get {
                return this.storeIdField;
            }
            set {
                this.storeIdField = value;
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
        
        public int Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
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
        
        public byte Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        public int Data1 {
            get {
                return this.data1Field;
            }
            set {
                this.data1Field = value;
            }
        }
        
        public int Data2 {
            get {
                return this.data2Field;
            }
            set {
                this.data2Field = value;
            }
        }
        
        public int Data3 {
            get {
                return this.data3Field;
            }
            set {
                this.data3Field = value;
            }
        }
        
        public System.DateTime KeyDt {
            get {
                return this.keyDtField;
            }
            set {
                this.keyDtField = value;
            }
        }
        
        public System.DateTime ExpDt {
            get {
                return this.expDtField;
            }
            set {
                this.expDtField = value;
            }
        }
        
        public bool Found {
            get {
                return this.foundField;
            }
            set {
                this.foundField = value;
            }
        }
        
        public string ProductNm {
            get {
                return this.productNmField;
            }
            set {
                this.productNmField = value;
            }
        }
    }
}
