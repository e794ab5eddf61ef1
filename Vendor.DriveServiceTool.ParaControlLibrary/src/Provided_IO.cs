using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlBasics;

namespace Vendor.DriveServiceTool.ParaControlLibrary
{
  /// <summary>
  /// One digital information field for one decoded digital I/O function supplyed by the named parameter
  /// </summary>
  public class Provided_IO : System.Windows.Forms.UserControl
  {
    /// <summary>
    /// Default constructor
    /// </summary>
    public Provided_IO()
    {
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();
      // Linking waits until the control is placed in a parent and is repeated on each later parent
      // change, including removal from a parent.
      this.ParentChanged += Provided_IO_ParentChanged;

      // These settings follow InitializeComponent and override its values, e.g. the timer goes
      // from 4000 to 3000 ms; they match the DefaultValue attributes, so a property the designer
      // leaves unsaved really has that value at runtime.
      FunctionDescriptor.AfterValueUpdated += FunctionDescriptor_AfterValueUpdated;
      FunctionDescriptor.Timer_ms = 3000;
      FunctionDescriptor.IdSubPara = "0";
      FunctionDescriptor.IdPara = "-1";
      LED.Bit = -1;
      LED.Text = "";
    }

    private void FunctionDescriptor_AfterValueUpdated(Interfaces.ISubPara para)
    {
      // If building the text throws, the tooltip text keeps its previous content; the title below
      // is still set.
      try
      {
        // Both hardware and terminal must be non-empty for the extra lines; one alone is not
        // shown.
        if (Hardware == "" || Terminal == "")
        {
          provided_LED1.ToolTipText = String.Format("{0}: {1} ({2})",
            Properties.Resources.IoFunctionCaption,
            functionDescriptor.SubParaValueAsString,
            functionDescriptor.SubPara.ValueIntroduction(functionDescriptor.SubParaValueAsDouble));
        }
        else
        {
          // Three lines: the function with its introduction, then the hardware, then the terminal,
          // each after its resource caption.
          provided_LED1.ToolTipText = String.Format("{0}: {1} ({2})\n{3}: {4}\n{5}: {6}",
            Properties.Resources.IoFunctionCaption,
            functionDescriptor.SubParaValueAsString,
            functionDescriptor.SubPara.ValueIntroduction(functionDescriptor.SubParaValueAsDouble),
            Properties.Resources.Hardware, this.Hardware,
            Properties.Resources.Terminal, this.Terminal);
        }
      }
      catch (Exception exce) // ausnahmebehandlung für pfad nur zum wegschreiben, das Tooptip wird immer gefüllt.
      {
        var test = exce.Message;
      }
      // The title is this control's Text, because Text is stored only in the LED.
      provided_LED1.ToolTipTitle = provided_LED1.Text;
    }

    private void Provided_IO_ParentChanged(object sender, EventArgs e)
    {
      if (this.provided_LED1 != null)
      {
        provided_LED1.Link();
      }
    }

    #region my properties

    private SubParaProviderPanel FunctionDescriptor
    {
      get
      {
        return functionDescriptor;
      }
      set
      {
        functionDescriptor = value;
      }
    }

    private Provided_LED LED
    {
      get
      {
        return provided_LED1;
      }
      set
      {
        provided_LED1 = value;
      }
    }
    #endregion my properties

    #region parent properties
    /// <summary>
    /// Description of the function coded in the drive parameter.
    /// </summary>
    [Browsable(true)]
    [DefaultValue("")]
    [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    [Localizable(true)]
    public override string Text
    {
      get
      {
        return LED.Text;
      }
      set
      {
        LED.Text = value;
      }
    }
    #endregion parent properties

    #region properties to input the needed information for supply process variables to the ALVERO
    /// <summary>
    /// Hardware of concern. Shown in the tooltip together with the terminal, if both are given.
    /// </summary>
    [DefaultValue("")]
    [Localizable(true)]
    [Browsable(true)]
    public string Hardware
    {
      get
      {
        return hardware;
      }
      set
      {
        hardware = value;
      }
    }

    /// <summary>
    /// Empty by default, so the tooltip shows only the function line until both hardware and
    /// terminal are set.
    /// </summary>
    string terminal = "";
    /// <summary>
    /// Terminal to be addressed on the given hardware. Shown in the tooltip together with the hardware, if both are given.
    /// </summary>
    [DefaultValue("")]
    [Localizable(true)]
    [Browsable(true)]
    public string Terminal
    {
      get
      {
        return terminal;
      }
      set
      {
        terminal = value;
      }
    }
    #endregion properties to input the needed information for supply process variables to the ALVERO

    #region properties to input the parameter values to the contained controls
    /// <summary>
    /// Id of the parameter holding the function code.
    /// </summary>
    [DefaultValue("-1")]
    public string FunctionDescriptor_IdPara
    {
      get
      {
        return this.FunctionDescriptor.IdPara;
      }
      set
      {
        this.FunctionDescriptor.IdPara = value;
      }
    }
    /// <summary>
    /// Id of the sub parameter holding the function code.
    /// </summary>
    [DefaultValue("0")]
    public string FunctionDescriptor_IdSubPara
    {
      get
      {
        return this.FunctionDescriptor.IdSubPara;
      }
      set
      {
        this.FunctionDescriptor.IdSubPara = value;
      }
    }
    /// <summary>
    /// Update interval of the function code in milliseconds.
    /// </summary>
    [DefaultValue(3000)]
    public int FunctionDescriptor_Timer_ms
    {
      get
      {
        return FunctionDescriptor.Timer_ms;
      }
      set
      {
        // Example: 3000 means the function code is updated every three seconds.
        FunctionDescriptor.Timer_ms = value;
      }
    }
    #endregion properties to input the parameter values to the contained controls

    #region properties to input the special process values to the contained controls
    /// <summary>
    /// Bit shown by the LED.
    /// </summary>
    [DefaultValue((int)-1)]
    public int Bit
    {
      get
      {
        return (int)LED.Bit;
      }
      set
      {
        LED.Bit = value;
      }
    }
    #endregion properties to input the special process values to the contained controls

    #region Normal descriptions of the UserControl
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      // The LED and the descriptor panel are child controls and are disposed by the base call.
      base.Dispose(disposing);
    }

    #region Vom Windows Form Designer generierter Code

    ///// <summary>
    ///// Erforderliche Methode für die Designerunterstützung.
    ///// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert
    ///// werden.
    ///// </summary>
    private void InitializeComponent()
    {
      this.functionDescriptor = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
      this.provided_LED1 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
      this.SuspendLayout();
      // 
      // functionDescriptor
      // 
      this.functionDescriptor.Dock = System.Windows.Forms.DockStyle.Right;
      this.functionDescriptor.F1Enable = true;
      this.functionDescriptor.IdPara = "-1";
      this.functionDescriptor.IdSubPara = "0";
      this.functionDescriptor.Location = new System.Drawing.Point(160, 0);
      this.functionDescriptor.Name = "functionDescriptor";
      this.functionDescriptor.ParaSubId = ((uint)(0u));
      this.functionDescriptor.Size = new System.Drawing.Size(10, 16);
      this.functionDescriptor.TabIndex = 1;
      this.functionDescriptor.Timer_ms = 4000;
      this.functionDescriptor.ToolTipEnable = true;
      // 
      // provided_LED1
      // 
      this.provided_LED1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.provided_LED1.BackColor = System.Drawing.Color.Transparent;
      this.provided_LED1.Bit = -1;
      this.provided_LED1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.provided_LED1.Location = new System.Drawing.Point(0, 0);
      this.provided_LED1.Margin = new System.Windows.Forms.Padding(0);
      this.provided_LED1.Name = "provided_LED1";
      this.provided_LED1.Size = new System.Drawing.Size(170, 16);
      this.provided_LED1.TabIndex = 2;
      this.provided_LED1.Text = "Bit -1";
      this.provided_LED1.TextOff = "";
      this.provided_LED1.TextOn = "";
      // 
      // Provided_IO
      // 
      this.Controls.Add(this.functionDescriptor);
      this.Controls.Add(this.provided_LED1);
      this.Name = "Provided_IO";
      this.Size = new System.Drawing.Size(170, 16);
      this.ResumeLayout(false);

    }

    private System.ComponentModel.IContainer components = null;
    private Provided_LED provided_LED1;
    private SubParaProviderPanel functionDescriptor;

    #endregion Vom Windows Form Designer generierter Code
    #endregion Normal descriptions of the UserControl

    private string hardware = "";
  }
}
