using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/CockpitInstrumentDatabase.xsd")]
[System.Xml.Serialization.XmlRootAttribute("CockpitInstrumentDatabase", Namespace="http://tempuri.org/CockpitInstrumentDatabase.xsd", IsNullable=false)]
public partial class CockpitInstrumentDatabase_type
{
    private CockpitInstrument_type[] cockpitInstrumentField;

    private string creationDateField;

    private string createdByField;

    private string lastModifiedDateField;

    private string lastModifiedByField;

    public CockpitInstrumentDatabase_type()
    {
        this.creationDateField = "";
        this.createdByField = "";
        this.lastModifiedDateField = "";
        this.lastModifiedByField = "";
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("CockpitInstrument")]
    public CockpitInstrument_type[] CockpitInstrument
    {
        get
        {
            return this.cockpitInstrumentField;
        }
        set
        {
            this.cockpitInstrumentField = value;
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
