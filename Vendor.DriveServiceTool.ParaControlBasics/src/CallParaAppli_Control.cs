namespace Vendor.DriveServiceTool.ParaControlBasics
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using Vendor.DriveServiceTool.Abstracts;
	using Vendor.DriveServiceTool.IFrame;
	using Vendor.DriveServiceTool.Interfaces;

	/// <summary>
	/// Control that calls a parameter group in the hosting parameter application.
	/// </summary>
	public class CallParaAppli_Control : UserControl, IParaCallButton
  {
    /// <summary>How a call control shows itself: as a button or as a link text.</summary>
    public enum CtrlModeEnum { Button, HyperText }

		#region Properties

    /// <summary>The path of ParaMasterTreeControl where the designated para-group is located.</summary>
    private string paraGroupPath = "";

    /// <summary>Absolute path (masked native) to the group to call by button in the ProDrive-ParameterTree.</summary>
    [DefaultValue("")]
    [Localizable(true)]
    [Description("Absolute path to called group")]
    public virtual string ParaGroupPath
    {
      get { return this.paraGroupPath; }
      set
      {
        this.paraGroupPath = value;
      }
    }

    /// <summary>Gets or sets the guid of the para-group that to call.</summary>
    private string guid;

    /// <summary>Gets or sets the guid of the para-group that to call by button in the ProDrive-ParameterTree.</summary>
    [DefaultValue("")]
    [Description("Guid of called group")]
    public virtual string Guid
    {
      get { return this.guid; }
      set
      {
        this.guid = value;
      }
    }

    /// <summary>Gets the appropriate IParaSimpleAppli-WinForm instance.</summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public virtual IParaSimpleAppli ParentAppli
    {
      get
      {
        // Starts at this control itself, then walks up the parents; null means no IParaSimpleAppli
        // host.
        Control ctrl = this;
        do
        {
          if (ctrl is IParaSimpleAppli)
          {
            return ctrl as IParaSimpleAppli;
          }
          ctrl = ctrl.Parent;
        }
        while (ctrl != null);
        return null;
      }
    }

		/// <summary>Returns the currently linked para-root.</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual IDmObject ParaGroup
		{
      get
      {
				IDmObject paraGroup = null;
        IParaDevice paraDevice;

        // Without a view, the getter returns null instead of throwing.
        if (((IParaFrame)this.ParentAppli).ParaView == null)
        {
          return null;
        }
        //--- fast find
        if (!string.IsNullOrEmpty(this.Guid))
        {
          // A Guid string that is not in Guid format makes this constructor throw, and the getter
          // throws with it.
          paraGroup = ((IParaFrame)this.ParentAppli).ParaView.GetDmObject(new System.Guid(this.Guid));
        }
        //--- undocumented data base group moved to implementation node of its device (because of saving data base)
        if (paraGroup == null && this.ParaGroupPath != null)
        {
          paraGroup = ((IParaFrame)this.ParentAppli).ParaView.GetDmObject(this.ParaGroupPath);
        }
        // Both lookups failed, so the getter throws; the message lists the path and the Guid, e.g.
        // "path, guid".
        if (paraGroup == null)
        {
          string idx = "";
          if (this.ParaGroupPath != null)
            idx += this.ParaGroupPath + ", ";
          if (this.Guid != null)
          {
            idx += this.Guid;
          }
          throw new Exception(String.Format(Properties.Resources.Error_GroupNotFound,
              idx,
              ((IParaFrame)this.ParentAppli).ParaView.ParaSet));
        }
        //--- synchronize similar/common single axis para trees on soft sets
        paraDevice = paraGroup.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        // Axis synchronization applies only to multi-axis devices with at least one axis.
        if (paraDevice is IParaMultiAxisDevice && (paraDevice as IParaMultiAxisDevice).Axis.Length > 0)
        {
          IParaAxis nativeAxis = null;

          if (paraGroup is IParaAxis)
          {
            nativeAxis = paraGroup as IParaAxis;
          }
          else
          {
            nativeAxis = paraGroup.SearchBackward(typeof(IParaAxis)) as IParaAxis;
          }
          // Only groups under axis Id 0 are redirected; groups under any other axis are returned
          // as found.
          if (nativeAxis != null && nativeAxis.Id == 0)
          { //--- locate next axis and link its then sibling parameters
            IParaAxis bestAxis = null;

            // For the project's actual device, the target axis comes from the view's linked
            // object, or from the project's actual axis if none is linked.
            if (nativeAxis.SearchBackward<IParaDevice>() == ((IBaseService)BService.Instance).Project.ActualDevice)
            {
              nativeAxis = this.FindBestAxisOf(nativeAxis);
              if (((IParaFrame)this.ParentAppli).ParaView.LinkObject is IParaAxis)
                bestAxis = ((IParaFrame)this.ParentAppli).ParaView.LinkObject as IParaAxis;
              else
                bestAxis = ((IParaFrame)this.ParentAppli).ParaView.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
              if (bestAxis == null)
              {
                bestAxis = ((IBaseService)BService.Instance).Project.ActualAxis;
              }
            }
            else
            {
              // For any other device, the search starts from the group's own axis.
              bestAxis = nativeAxis;
            }
            if (bestAxis != null)
            {
              bestAxis = this.FindBestAxisOf(bestAxis);
              // The group is swapped only when a different axis was chosen; its counterpart is
              // looked up there by the same Guid.
              if (bestAxis != nativeAxis)
              {
                paraGroup = bestAxis.Search(paraGroup.Guid);
              }
            }
          }
				}
				return paraGroup;
			}

      set
      {
        // Only the Guid is stored; ParaGroupPath is left as it was.
        this.Guid = value.Guid.ToString();
      }
		}

    /// <summary>Returns the axis with id 0 from the currently open collection, that most likely fits to the given nativeAxis.
    /// <br>If there no elements with same id 0, the nativeAxis is returned.</br>
    /// <param name="nativeAxis">Is any i0 axis of a multi-axis device.</param></summary>
    private IParaAxis FindBestAxisOf(IParaAxis nativeAxis)
    {
      IParaMultiAxisDevice paraMultiDevice = nativeAxis.SearchBackward(typeof(IParaMultiAxisDevice)) as IParaMultiAxisDevice;
      // Sets are scanned from the highest index down, so the last set holding a matching axis
      // wins; with SetCount 3 the order is sets 2, 1, 0.
      for (int set = Convert.ToInt32(paraMultiDevice.SetCount) - 1; set >= 0; set--)
      { //--- per Axis is more natural for to throw user that than per parameter
        // If searching a set throws, that set is skipped and the next lower one is tried.
        try
        {
          foreach (IParaAxis axis in paraMultiDevice.ParaSets[set].SearchBranch<IParaAxis>())
          {
            if (axis.Id == nativeAxis.Id)
            {
              return axis;
            }
          }
        }
        catch (Exception)
        {
        }
			}
      // If no set holds an axis with the same Id, the given axis itself is the result.
      return nativeAxis;
    }

		#endregion
		
		#region Methods

    /// <summary>Sends paraGroup with paraView to PAA in edit mode with paraView as its input. <br>If paraGroup can nod be found, nothing happens here.</br>
    /// <br>Exception: The PAA must be open, e.g. not appended to an animations control.</br></summary>
    public virtual void CallParaAppli()
    {
      try
      {
        // Any failure, including a group that is not found, becomes a warning instead of
        // propagating.
        this.ParentAppli.EditObject(this.ParaGroup);
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }

    /// <summary>Checks that the linked parameter group or its device has selected the runtime parameter level that is greater or equal,
    /// then this application's parameter level (group.AccessLevel || device.AccessLevel) &gt;= (app.SelecedAccessLevel)</summary>
    /// <returns>Returns the result of the check.</returns>
    public virtual bool CheckLevel()
    {
      try
      {
        if (ParaGroup != null)
        {
          // ParaGroup is resolved anew on each access, so the lookup runs twice here.
          return ParaGroup.AccessLevel <= BService.Instance.GlobalUserLevel;
        }
        return true;
      }
      catch
      {
        // If resolving the group throws, the level check reports true.
        return true;
      }
    }

    #endregion Methods

    public CallParaAppli_Control()
    {
      //
      // The InitializeComponent() call is required for Windows Forms designer support.
      //
      this.InitializeComponent();
    }
    
    /// <summary>Creates the component container and sets the scaling mode.</summary>
    void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      // 
      // CallParaAppli_Control
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    }
    
    /// <summary>Disposes any used resources.</summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
          components.Dispose();
      }
      base.Dispose(disposing);
    }
    private System.ComponentModel.IContainer components;
  }
}
