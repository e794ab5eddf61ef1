using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/ModbusCommunicationDatabase.xsd")]
[System.Xml.Serialization.XmlRootAttribute("ModbusCommunicationDatabase", Namespace="http://tempuri.org/ModbusCommunicationDatabase.xsd", IsNullable=false)]
public partial class ModbusCommunicationDatabase_type
{
    private GeneralRegister_type[] inputRegisterField;

    private GeneralRegister_type[] holdingRegisterField;

    private string creationDateField;

    private string createdByField;

    private string lastModifiedDateField;

    private string lastModifiedByField;

    public ModbusCommunicationDatabase_type()
    {
        this.creationDateField = "";
        this.createdByField = "";
        this.lastModifiedDateField = "";
        this.lastModifiedByField = "";
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("InputRegister")]
    public GeneralRegister_type[] InputRegister
    {
        get
        {
            return this.inputRegisterField;
        }
        set
        {
            this.inputRegisterField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("HoldingRegister")]
    public GeneralRegister_type[] HoldingRegister
    {
        get
        {
            return this.holdingRegisterField;
        }
        set
        {
            this.holdingRegisterField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string CreationDate
    {
        get
        {
            return this.creationDateField;
        }
        set
        {
            this.creationDateField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string CreatedBy
    {
        get
        {
            return this.createdByField;
        }
        set
        {
            this.createdByField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string LastModifiedDate
    {
        get
        {
            return this.lastModifiedDateField;
        }
        set
        {
            this.lastModifiedDateField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string LastModifiedBy
    {
        get
        {
            return this.lastModifiedByField;
        }
        set
        {
            this.lastModifiedByField = value;
        }
    }
}
