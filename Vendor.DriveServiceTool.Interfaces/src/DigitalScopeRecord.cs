using System.Xml.Serialization;
namespace Vendor.DriveServiceTool.Interfaces {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/DigitalScopeRecord.xsd")]
    [System.Xml.Serialization.XmlRootAttribute("DigitalScopeRecord_Element", Namespace="http://tempuri.org/DigitalScopeRecord.xsd", IsNullable=false)]
    public partial class DigitalScopeRecord {
        private Header_type headerField;
        private Control_type controlField;
        private AddInfo_type additonalInfoField;
        private Trigger_type triggerField;
        private TimeSetting_type timeSettingField;
        private Channel_type[] channelsField;
        
        public Header_type Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        public Control_type Control {
            get {
                return this.controlField;
            }
            set {
                this.controlField = value;
            }
        }
        
        public AddInfo_type AdditonalInfo {
            get {
                return this.additonalInfoField;
            }
            set {
                this.additonalInfoField = value;
            }
        }
        
        public Trigger_type Trigger {
            get {
                return this.triggerField;
            }
            set {
                this.triggerField = value;
            }
        }
        
        public TimeSetting_type TimeSetting {
            get {
                return this.timeSettingField;
            }
            set {
                this.timeSettingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Channels")]
        public Channel_type[] Channels {
            get {
                return this.channelsField;
            }
            set {
                this.channelsField = value;
            }
        }
    }
}
