using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/CockpitInstrumentDatabase.xsd")]
public partial class CockpitInstrument_type
{
    private string instrumentGUIDField;

    private string parameterIdField;

    private string subParameterIdField;

    private string instrumentTextField;

    private string instrumentTextNativeField;

    private bool showInstrumentField;

    private bool standardSettingField;

    private bool thousandsSeparatorField;

    private bool userUnitSelectField;

    private string userUnitTextField;

    private double factorField;

    private string deviceTextIdField;

    private string instrumentNameField;

    private bool drawInstrumentField;

    private bool draw3DField;

    private uint paraIdField;

    private double maximumField;

    private double minimumField;

    private bool minIsNegativeMaximumField;

    private int paraId_MaxField;

    private int paraId_MinField;

    private int subParaId_MaxField;

    private int subParaId_MinField;

    private bool minMaxParameterSelectedField;

    private double alarmHighValueField;

    private double alarmLowValueField;

    private bool alarmLowValueIsNegativeAlarmHighValueField;

    private int paraId_AlarmHighField;

    private int paraId_AlarmLowField;

    private int subParaId_AlarmHighField;

    private int subParaId_AlarmLowField;

    private bool alarmParameterSelectedField;

    public CockpitInstrument_type()
    {
        this.instrumentGUIDField = "";
        this.parameterIdField = "";
        this.subParameterIdField = "";
        this.instrumentTextField = "";
        this.instrumentTextNativeField = "";
        this.showInstrumentField = true;
        this.standardSettingField = true;
        this.thousandsSeparatorField = false;
        this.userUnitSelectField = false;
        this.userUnitTextField = "";
        this.factorField = 1D;
        this.deviceTextIdField = "";
        this.instrumentNameField = "";
        this.drawInstrumentField = false;
        this.draw3DField = false;
        this.paraIdField = ((uint)(0));
        this.maximumField = 0D;
        this.minimumField = 0D;
        this.minIsNegativeMaximumField = false;
        this.paraId_MaxField = -1;
        this.paraId_MinField = -1;
        this.subParaId_MaxField = 0;
        this.subParaId_MinField = 0;
        this.minMaxParameterSelectedField = false;
        this.alarmHighValueField = 0D;
        this.alarmLowValueField = 0D;
        this.alarmLowValueIsNegativeAlarmHighValueField = false;
        this.paraId_AlarmHighField = -1;
        this.paraId_AlarmLowField = -1;
        this.subParaId_AlarmHighField = 0;
        this.subParaId_AlarmLowField = 0;
        this.alarmParameterSelectedField = false;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string InstrumentGUID
    {
        get
        {
            return this.instrumentGUIDField;
        }
        set
        {
            this.instrumentGUIDField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string ParameterId
    {
        get
        {
            return this.parameterIdField;
        }
        set
        {
            this.parameterIdField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string SubParameterId
    {
        get
        {
            return this.subParameterIdField;
        }
        set
        {
            this.subParameterIdField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string InstrumentText
    {
        get
        {
            return this.instrumentTextField;
        }
        set
        {
            this.instrumentTextField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string InstrumentTextNative
    {
        get
        {
            return this.instrumentTextNativeField;
        }
        set
        {
            this.instrumentTextNativeField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(true)]
    public bool ShowInstrument
    {
        get
        {
            return this.showInstrumentField;
        }
        set
        {
            this.showInstrumentField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(true)]
    public bool StandardSetting
    {
        get
        {
            return this.standardSettingField;
        }
        set
        {
            this.standardSettingField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool ThousandsSeparator
    {
        get
        {
            return this.thousandsSeparatorField;
        }
        set
        {
            this.thousandsSeparatorField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool UserUnitSelect
    {
        get
        {
            return this.userUnitSelectField;
        }
        set
        {
            this.userUnitSelectField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string UserUnitText
    {
        get
        {
            return this.userUnitTextField;
        }
        set
        {
            this.userUnitTextField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(1D)]
    public double Factor
    {
        get
        {
            return this.factorField;
        }
        set
        {
            this.factorField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string DeviceTextId
    {
        get
        {
            return this.deviceTextIdField;
        }
        set
        {
            this.deviceTextIdField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string InstrumentName
    {
        get
        {
            return this.instrumentNameField;
        }
        set
        {
            this.instrumentNameField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool DrawInstrument
    {
        get
        {
            return this.drawInstrumentField;
        }
        set
        {
            this.drawInstrumentField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool Draw3D
    {
        get
        {
            return this.draw3DField;
        }
        set
        {
            this.draw3DField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
    public uint ParaId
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
    [System.ComponentModel.DefaultValueAttribute(0D)]
    public double Maximum
    {
        get
        {
            return this.maximumField;
        }
        set
        {
            this.maximumField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(0D)]
    public double Minimum
    {
        get
        {
            return this.minimumField;
        }
        set
        {
            this.minimumField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool MinIsNegativeMaximum
    {
        get
        {
            return this.minIsNegativeMaximumField;
        }
        set
        {
            this.minIsNegativeMaximumField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(-1)]
    public int ParaId_Max
    {
        get
        {
            return this.paraId_MaxField;
        }
        set
        {
            this.paraId_MaxField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(-1)]
    public int ParaId_Min
    {
        get
        {
            return this.paraId_MinField;
        }
        set
        {
            this.paraId_MinField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(0)]
    public int SubParaId_Max
    {
        get
        {
            return this.subParaId_MaxField;
        }
        set
        {
            this.subParaId_MaxField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(0)]
    public int SubParaId_Min
    {
        get
        {
            return this.subParaId_MinField;
        }
        set
        {
            this.subParaId_MinField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool MinMaxParameterSelected
    {
        get
        {
            return this.minMaxParameterSelectedField;
        }
        set
        {
            this.minMaxParameterSelectedField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(0D)]
    public double AlarmHighValue
    {
        get
        {
            return this.alarmHighValueField;
        }
        set
        {
            this.alarmHighValueField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(0D)]
    public double AlarmLowValue
    {
        get
        {
            return this.alarmLowValueField;
        }
        set
        {
            this.alarmLowValueField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool AlarmLowValueIsNegativeAlarmHighValue
    {
        get
        {
            return this.alarmLowValueIsNegativeAlarmHighValueField;
        }
        set
        {
            this.alarmLowValueIsNegativeAlarmHighValueField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(-1)]
    public int ParaId_AlarmHigh
    {
        get
        {
            return this.paraId_AlarmHighField;
        }
        set
        {
            this.paraId_AlarmHighField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(-1)]
    public int ParaId_AlarmLow
    {
        get
        {
            return this.paraId_AlarmLowField;
        }
        set
        {
            this.paraId_AlarmLowField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(0)]
    public int SubParaId_AlarmHigh
    {
        get
        {
            return this.subParaId_AlarmHighField;
        }
        set
        {
            this.subParaId_AlarmHighField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(0)]
    public int SubParaId_AlarmLow
    {
        get
        {
            return this.subParaId_AlarmLowField;
        }
        set
        {
            this.subParaId_AlarmLowField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool AlarmParameterSelected
    {
        get
        {
            return this.alarmParameterSelectedField;
        }
        set
        {
            this.alarmParameterSelectedField = value;
        }
    }
}
