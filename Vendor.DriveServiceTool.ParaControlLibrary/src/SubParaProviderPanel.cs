using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.ParaControlLibrary
{
  /// <summary>
  /// This universal Control can show single Parameters and Subparameters.
  /// This is simply a panel as the blue basis for all provide controls.
  /// </summary>
  [DefaultEvent("AfterValueUpdated")]
  [Description("Provider panel for all provided controls like Provided_IO or Provided_LED")]
  public class SubParaProviderPanel : SubParaTimerPanel, ISubParaProvider, IParaControl
  {
    #region Constructors

    /// <summary>
    /// Public constructor
    /// </summary>
    public SubParaProviderPanel()
    {
      InitializeComponent();
    }

    /// <summary>
    /// public constructor for sub parameter controls.
    /// </summary>
    /// <param name="subPara">Subparameter to be displayed in the component</param>
    public SubParaProviderPanel( ISubPara subPara ) : base ( subPara )
    {
      InitializeComponent();
    }
    #endregion

    #region implemented events

    /// <summary>
    /// This function requests an asynchronous read or write operation.
    /// It has to be overriden, call base-function to have many things done automatically.
    /// </summary>
    /// <returns>boolean value (true if the function is successfully finished)</returns>
    public override bool UpdateValue( OnlineAccessPriority prio )
    {
      // Passes the base result through unchanged: true on success, false otherwise.
      if(base.UpdateValue(prio))
      {
        return true;
      }
      return false;
    }

    /// <summary>
    /// Show the control data / visualize the device state
    /// </summary>
    /// <remarks>It has to be overriden, call base-function to have many things done automatically.</remarks>
    public override void ShowValue()
    {
      base.ShowValue();
      // The event is raised after the base has shown the value, so handlers read the updated
      // sub-parameter; without subscribers nothing is raised.
      if(null != AfterValueUpdated)
      {
        // Raised on every ShowValue call, so handlers may run even when the value has not changed.
        AfterValueUpdated( SubPara );
      }
    }

    #endregion

    /// <summary>
    /// Alarm, if a new value arrived 
    /// </summary>
    public event SubParaDelegate AfterValueUpdated;

    /// <summary>
    /// Hidden from the designer and not serialized, since the value is read live from the
    /// sub-parameter at run time.
    /// </summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Double SubParaValueAsDouble
    {
      get
      {
        // Reads SubPara directly, so the panel must have been built with a sub-parameter before
        // this is read.
        return SubPara.AsDouble;
      }
    }

    /// <summary>
    /// Same rule as the double form: not shown in the designer, not serialized, read live from the
    /// sub-parameter.
    /// </summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public String SubParaValueAsString
    {
      get
      {
        return SubPara.AsString;
      }
    }

    #region Dispose
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if(disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
    }
    #endregion

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private IContainer components;
    #endregion

  }
}
