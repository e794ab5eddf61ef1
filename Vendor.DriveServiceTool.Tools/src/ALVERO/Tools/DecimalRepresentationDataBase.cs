namespace ALVERO.Tools {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/DecimalRepresentationDataBase.xsd")]
    [System.Xml.Serialization.XmlRootAttribute("DecimalRepresentationDataBase", Namespace="http://tempuri.org/DecimalRepresentationDataBase.xsd", IsNullable=false)]
    public class DecimalRepresentationDataBase_type {
        
        private Instrument_type[] instrumentField;

        private string creationDateField;

        private string createdByField;

        private string lastModifiedDateField;

        private string lastModifiedByField;

        [System.Xml.Serialization.XmlElementAttribute("Instrument")]
        public Instrument_type[] Instrument {
            get {
                return this.instrumentField;
            }
            set {
                this.instrumentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CreationDate {
            get {
                return this.creationDateField;
            }
            set {
                this.creationDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CreatedBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string LastModifiedDate {
            get {
                return this.lastModifiedDateField;
            }
            set {
                this.lastModifiedDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string LastModifiedBy {
            get {
                return this.lastModifiedByField;
            }
            set {
                this.lastModifiedByField = value;
            }
        }
        
        public DecimalRepresentationDataBase_type() {
            this.creationDateField = "";
            this.createdByField = "";
            this.lastModifiedDateField = "";
            this.lastModifiedByField = "";
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/DecimalRepresentationDataBase.xsd")]
    public class Instrument_type {
        
        private bool standardSettingField;

        private bool thousandsSeparatorField;

        private bool userUnitSelectField;

        private string userUnitTextField;

        private double factorField;

        private string deviceTextIdField;

        private string instrumentNameField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool StandardSetting {
            get {
                return this.standardSettingField;
            }
            set {
                this.standardSettingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ThousandsSeparator {
            get {
                return this.thousandsSeparatorField;
            }
            set {
                this.thousandsSeparatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool UserUnitSelect {
            get {
                return this.userUnitSelectField;
            }
            set {
                this.userUnitSelectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string UserUnitText {
            get {
                return this.userUnitTextField;
            }
            set {
                this.userUnitTextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(1d)]
        public double Factor {
            get {
                return this.factorField;
            }
            set {
                this.factorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DeviceTextId {
            get {
                return this.deviceTextIdField;
            }
            set {
                this.deviceTextIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InstrumentName {
            get {
                return this.instrumentNameField;
            }
            set {
                this.instrumentNameField = value;
            }
        }
        
        public Instrument_type() {
            this.standardSettingField = true;
            this.thousandsSeparatorField = false;
            this.userUnitSelectField = false;
            this.userUnitTextField = "";
            this.factorField = 1D;
            this.deviceTextIdField = "";
            this.instrumentNameField = "";
        }
    }
}
