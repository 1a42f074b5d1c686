namespace MisaRen.KeyGenerator {
    
    
    /// <summary>
    ///Names of the phone types
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/Servies/")]
    public class ContactPhone {
        
        private string phone1Field;
        
        private string phone2Field;
        
        private string phone3Field;
        
        private string phone4Field;
        
        private string phone5Field;
        
        private string phone6Field;
        
        private string phone7Field;
        
        private string phone8Field;
        
        private string phone9Field;
        
        private string phone10Field;
        
        private string phone11Field;
        
        private string phone12Field;
        
        private string phone13Field;
        
        private string phone14Field;
        
        private string phone15Field;
        
        private string phone16Field;
        
        private string phone17Field;
        
        private string phone18Field;
        
        private string phone19Field;
        
        public string Phone1 {
            get {
                return this.phone1Field;
            }
            set {
                this.phone1Field = value;
            }
        }
        
        public string Phone2 {
            get {
                return this.phone2Field;
            }
            set {
                this.phone2Field = value;
            }
        }
        
        public string Phone3 {
            get {
                return this.phone3Field;
            }
            set {
                this.phone3Field = value;
            }
        }
        
        public string Phone4 {
            get {
                return this.phone4Field;
            }
            set {
                this.phone4Field = value;
            }
        }
        
        public string Phone5 {
            get {
                return this.phone5Field;
            }
            set {
                this.phone5Field = value;
            }
        }
        
        public string Phone6 {
            get {
                return this.phone6Field;
            }
            set {
                this.phone6Field = value;
            }
        }
        
        public string Phone7 {
            get {
                return this.phone7Field;
            }
            set {
                this.phone7Field = value;
            }
        }
        
        public string Phone8 {
            get {
                return this.phone8Field;
            }
            set {
                this.phone8Field = value;
            }
        }
        
        public string Phone9 {
            get {
                return this.phone9Field;
            }
            set {
                this.phone9Field = value;
            }
        }
        
        public string Phone10 {
            get {
                return this.phone10Field;
            }
            set {
                this.phone10Field = value;
            }
        }
        
        public string Phone11 {
            get {
                return this.phone11Field;
            }
            set {
                this.phone11Field = value;
            }
        }
        
        public string Phone12 {
            get {
                return this.phone12Field;
            }
            set {
                this.phone12Field = value;
            }
        }
        
        public string Phone13 {
            get {
                return this.phone13Field;
            }
            set {
                this.phone13Field = value;
            }
        }
        
        public string Phone14 {
            get {
                return this.phone14Field;
            }
            set {
                this.phone14Field = value;
            }
        }
        
        public string Phone15 {
            get {
                return this.phone15Field;
            }
            set {
                this.phone15Field = value;
            }
        }
        
        public string Phone16 {
            get {
                return this.phone16Field;
            }
            set {
                this.phone16Field = value;
            }
        }
        
        public string Phone17 {
            get {
                return this.phone17Field;
            }
            set {
                this.phone17Field = value;
            }
        }
        
        public string Phone18 {
            get {
                return this.phone18Field;
            }
            set {
                this.phone18Field = value;
            }
        }
        
        public string Phone19 {
            get {
                return this.phone19Field;
            }
            set {
                this.phone19Field = value;
            }
        }
    }
}
