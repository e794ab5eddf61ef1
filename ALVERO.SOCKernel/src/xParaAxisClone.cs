using System;
using System.Drawing;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.SOCKernel
{
  /// <summary> 
  /// Implementation of xParaAxis.
  /// </summary>
  public class xParaAxisClone : xParaAxis
  {
    /// <summary>
    /// Null until the MasterAxis getter resolves it from masterAxisId; while it is null, the state
    /// getters return neutral defaults and the icon, name and text fall back to the base values.
    /// </summary>
    private xParaAxis masterAxis;
    private AxisEvent masterAxisNameChanged;

    /// <summary>
    /// Prototype for xParaAxisClone
    /// </summary>
    public xParaAxisClone()
    {
      PostContructor();
    }

    /// <summary>
    /// The base axis gets the master's id as its own id. The master itself is only looked up on
    /// first access to MasterAxis.
    /// </summary>
    public xParaAxisClone(int masterAxisId, string AxisName) : base(Convert.ToUInt32(masterAxisId), AxisName)
    {
      PostContructor();
      MasterAxisId = masterAxisId;
    }

    public xParaAxisClone(xParaAxis masterAxis) : base(masterAxis.Id, masterAxis.TextId, masterAxis.AxisParaID_Offset)
    {
      PostContructor();
      MasterAxis = masterAxis;
    }

    /// <summary>
    /// Name of axis - in displayed form as text_id
    /// </summary>
    public override event AxisEvent AxisNameChanged;

    #region Axis browser stuff
    /// <summary>
    /// Master axis of the axis clone
    /// </summary>
    [XmlIgnore]
    public xParaAxis MasterAxis
    {
      get
      {
        // The lookup runs only while no master is held and the id is not negative. Any failure is
        // swallowed and null is returned, so the lookup is tried again on the next access.
        if (masterAxis == null && masterAxisId >= 0)
        {
          try
          {
            // Walks up the tree to the enclosing multi-axis device. If there is none, the null
            // leads to an exception that the empty catch absorbs.
            IParaMultiAxisDevice multiDevice = this.SearchBackward(typeof(IParaMultiAxisDevice)) as IParaMultiAxisDevice;
            IParaAxis axis = multiDevice.Axis[MasterAxisId];
            MasterAxis = axis as xParaAxis;
            // Syncs the stored id with the id of the axis actually found.
            masterAxisId = Convert.ToInt32(masterAxis.Id);
          }
          catch
          {
          }
        }
        return masterAxis;
      }
      private set
      {
        if (masterAxis != null) masterAxis.AxisNameChanged -= masterAxis_AxisNameChanged;
        masterAxis = value;
        if (masterAxis != null) masterAxis.AxisNameChanged += masterAxis_AxisNameChanged;
      }
    }

    /// <summary>
    /// Re-raises the master's name change with this clone as the sender, so listeners see the clone
    /// rather than the master.
    /// </summary>
    private void masterAxis_AxisNameChanged(IParaAxis axis)
    {
      if (AxisNameChanged != null)
        AxisNameChanged(this);
    }

    /// <summary>
    /// Id of the master axis. For xsParaAxisClone Instances this is -1.
    /// </summary>
    public int MasterAxisId
    {
      get { return masterAxisId; }
      set
      {
        // A negative id detaches the master. -1 is the default and means "no master".
        if (value < 0)
        {
          MasterAxis = null;
        }
        masterAxisId = value;
      }
    }
    [XmlIgnore]
    private int masterAxisId = -1;

    #endregion

    public void PostContructor()
    {
      // Every constructor calls this, so the handler delegate exists before any master is
      // assigned.
      masterAxisNameChanged = new AxisEvent(masterAxis_AxisNameChanged);
    }

    #region IXsParaAxis Members

    /// <summary>
    /// Last Error occured on the Axis
    /// </summary>
    public override IDeviceError ActualError
    {
      get
      {
        // With no master there is no error to report, so a blank error object is returned instead
        // of null.
        if (MasterAxis == null)
          return new EmptyDeviceError(0, 0, null);

        return MasterAxis.ActualError;
      }
    }
    ///<summary>
    /// Axis on and ready for motion
    /// </summary>
    public override bool AxisActive
    {
      get
      {
        if (MasterAxis == null)
          return false;

        return MasterAxis.AxisActive;
      }
    }

    ///<summary>
    /// Axis state
    /// </summary>
    public override string AxisState
    {
      get
      {
        if (MasterAxis == null)
          return string.Empty;

        return MasterAxis.AxisState;
      }
    }
    ///<summary>
    /// Length of errorhistory
    /// </summary>
    [XmlIgnore]
    public override IDeviceError[] ErrorHistory
    {
      get
      {
        if (MasterAxis == null)
        {
          return new IDeviceError[] { };
        }
        return MasterAxis.ErrorHistory;
      }
    }

    /// <summary>
    /// Indicates if an error occured on the axisl.
    /// </summary>
    [XmlIgnore]
    public override bool ErrorState
    {
      get
      {
        if (MasterAxis == null)
          return false;

        return MasterAxis.ErrorState;
      }
      set
      {
        if (MasterAxis == null)
          return;

        MasterAxis.ErrorState = value;
      }
    }

    /// <summary>
    /// Clones the Axis parameters from the buffer to a new XsParaAxis
    /// </summary>
    /// <param name="NewAxisId">Id of the new axis</param>
    /// <returns>new instance of the xsParaAxis</returns>
    public override IAParaAxis CloneAxis(uint NewAxisId)
    {
      // Requires a resolved master. Unlike the state getters, this and the Parameter and frame
      // list members have no fallback when MasterAxis is null.
      return MasterAxis.CloneAxis(NewAxisId);
    }

    /// <summary>
    /// List of reomved parameters in frame mode
    /// </summary>
    [XmlIgnore]
    public override uint[] FrameParameterList
    {
      get
      {
        return MasterAxis.FrameParameterList;
      }
    }
    /// <summary>
    /// Overrides the AxisTypte Icon.
    /// </summary>
    [XmlIgnore]
    public override Image Icon
    {
      get
      {
        // Once a master is resolved, reads and writes go to the master's icon, and the clone's own
        // icon is left untouched.
        if (MasterAxis == null)
          return base.Icon;
        return MasterAxis.Icon;
      }
      set
      {
        if (MasterAxis == null)
          base.Icon = value;
        else
          MasterAxis.Icon = value;
      }
    }
    /// <summary>
    /// Override the Icon Name of DeviceType
    /// </summary>
    public override string IconName
    {
      get
      {
        if (MasterAxis == null)
          return base.IconName;
        return MasterAxis.IconName;
      }
    }
    /// <summary>
    /// State of the internal state machine
    /// </summary>
    [XmlIgnore]
    public override string NativeAxisState
    {
      get
      {
        if (MasterAxis == null)
          return string.Empty;

        return MasterAxis.NativeAxisState;
      }
    }

    /// <summary>
    /// List of visible parameterss in frame mode
    /// </summary>
    [XmlIgnore]
    public override uint[] OptionalFrameParameterList
    {
      get
      {
        return MasterAxis.OptionalFrameParameterList;
      }
    }

    /// <summary>
    /// Get the parameter on this axis
    /// </summary>
    /// <param name="para">Axis Parameter</param>
    /// <returns>IPara</returns>
    public override IPara Parameter(xParaAxis.BaseParameter para)
    {
      return MasterAxis.Parameter(para);
    }

    [XmlIgnore]
    public override string Name
    {
      get
      {
        if (MasterAxis == null)
          return base.Name;
        return MasterAxis.Name;
      }
    }

    /// <summary>
    /// Gets the specific parameter of the AE axis
    /// </summary>
    /// <param name="para">specific parameters of axes</param>
    /// <returns>IPara for the parameter</returns>
    public override IPara Parameter(xParaAxis.MulitAxisBaseParameter para)
    {
      return MasterAxis.Parameter(para);
    }

    /// <summary>
    /// Returns parameters from dictionary for id
    /// </summary>
    /// <param name="basicParaID"></param>
    /// <returns></returns>
    public override IPara Parameter(uint basicParaID)
    {
      return MasterAxis.Parameter(basicParaID);
    }

    /// <summary>
    /// Text id for device and name strings.
    /// </summary>
    public override string TextId
    {
      get
      {
        // Only redirects to the master after the enclosing parameter set has finished view
        // initialisation. Before that, or with no master, the clone's own text id is used.
        AParaSet pSet = SearchBackward(typeof(IParaSet)) as AParaSet;
        if (pSet != null && pSet.ViewInitialisationDone)
        {
          if (MasterAxis != null)
            return MasterAxis.TextId;
        }
        return base.TextId;
      }
      set
      {
        AParaSet pSet = SearchBackward(typeof(IParaSet)) as AParaSet;
        if (pSet != null && pSet.ViewInitialisationDone)
        {
          if (MasterAxis != null)
            MasterAxis.TextId = value;
        }
        // Always written locally as well, so the clone still has the value if the master is
        // unavailable or the view is not yet initialised.
        base.TextId = value;
      }
    }

    #endregion
  }
}
