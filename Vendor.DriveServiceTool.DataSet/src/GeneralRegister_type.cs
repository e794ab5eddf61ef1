using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/ModbusCommunicationDatabase.xsd")]
public partial class GeneralRegister_type
{
    private string paraIdField;

    private string paraSubIdField;

    private string nameField;

    private string unitField;

    private string introductionField;

    private string paraTypeField;

    private string isScopeValueField;

    private int lengthField;

    private string comment1Field;

    private string comment2Field;
    public GeneralRegister_type()
    {
        this.paraIdField = "";
        this.paraSubIdField = "";
        this.nameField = "";
        this.unitField = "";
        this.introductionField = "";
        this.paraTypeField = "";
        this.isScopeValueField = "false";
        this.lengthField = 0;
        this.comment1Field = "";
        this.comment2Field = "";
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string ParaId
    {
        get
        {
            return this.paraIdField;
        }
        set
        {
            this.paraIdField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string ParaSubId
    {
        get
        {
            return this.paraSubIdField;
        }
        set
        {
            this.paraSubIdField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string Name
    {
        get
        {
            return this.nameField;
        }
        set
        {
            this.nameField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string Unit
    {
        get
        {
            return this.unitField;
        }
        set
        {
            this.unitField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string Introduction
    {
        get
        {
            return this.introductionField;
        }
        set
        {
            this.introductionField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string ParaType
    {
        get
        {
            return this.paraTypeField;
        }
        set
        {
            this.paraTypeField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("false")]
    public string IsScopeValue
    {
        get
        {
            return this.isScopeValueField;
        }
        set
        {
            this.isScopeValueField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(0)]
    public int Length
    {
        get
        {
            return this.lengthField;
        }
        set
        {
            this.lengthField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string Comment1
    {
        get
        {
            return this.comment1Field;
        }
        set
        {
            this.comment1Field = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string Comment2
    {
        get
        {
            return this.comment2Field;
        }
        set
        {
            this.comment2Field = value;
        }
    }
}
