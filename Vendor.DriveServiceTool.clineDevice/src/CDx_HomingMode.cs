/*
 * Shows the homing-mode parameters of a drive device through controls bound to parameter and
 * sub-parameter ids. It also polls parameter 730 about once a second to switch two of those
 * controls on or off. The group constructor runs init, which builds the controls, finds the device
 * and its parameter set, and starts a timer controller. Each tick stops that timer, runs
 * CheckHomingMode and starts it again. CheckHomingMode compares the value it reads with
 * oldHomingMode. Shutting down the view stops the timer and clears its reference, so later ticks
 * do nothing.
 */
#region Using-Directives

using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
//---------------------------------------
using Vendor.DriveServiceTool;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;

#endregion

namespace Vendor.DriveServiceTool.clineDevice
{
  /// <summary>
  /// View for homing mode settings
  /// </summary>
  public class CDx_HomingMode : SignedAppli
  {
    #region Fields

    // device to work on - may be substituted by indirect methods
    private IParaDevice device;

    // parameter set of the used device
    private IParaSet paraSet;

    // timer for ActivateAllowed
    private ITimerController ActivateAllowedTimer;

    // for replacing continuous homing mode list coming from device, when homing mode is not application specific
    private long oldHomingMode;

    #endregion Fields

    #region Enums

    // reference list to parameters
    public enum ParameterList
    {
      /// <summary>
      /// Cast to uint and used as the parameter index in CheckHomingMode. It is the same id that
      /// subParaComboBoxBitmap1 is bound to, so the polled value is the one the user picks there.
      /// </summary>
      HOMTD = 730,
    }

    #endregion Enums

    #region Construction

    /// <summary>
    /// Default constructor for creating new instrument view
    /// </summary>
    public CDx_HomingMode()
    {
      // Needed, but will not be called as init(IDmObject and) is called from base application
      this.Guid = new Guid("c054d78d-4e53-4597-88b1-6152e997e1d1");
      this.Description = "Entry mask for homing mode";
      this.DesignedBy = "Alex Sample";
      this.DesignedFor = "CDx";
      // This constructor does not call init, so no device, parameter set or timer controller is
      // set up and CheckHomingMode never runs for such an instance.
      InitializeComponent();
    }


    /// <summary>
    /// Preferred constructor for creating new instrument view
    /// can be dynamically created by a menu, because of parameter constructor
    /// </summary>
    /// <param name="group">DmGroup in which the view object will be created</param>
    public CDx_HomingMode( IDmObject group )
      : base( group )
    {
      // Everything that makes the view live (device lookup, polling) happens here, after the base
      // constructor has attached the view to the group.
      init();
    }


    /// <summary>
    /// Constructor for creating new instrument view for the example script
    /// </summary>
    /// <param name="args">string array with first item as id of project or group</param>
    public CDx_HomingMode( string[] args )
      : this( ( (IDmObject)BService.Instance.Project ).ChildAt( args[0] ) )
    {
    }


    /// <summary>
    /// dynamic init for this class via script or menu
    /// </summary>
    private void init()
    {
      // Must come first: paraView1 and timer_ActivateAllowedChecker are created here and used by
      // the following lines.
      InitializeComponent();
      this.ParaView = paraView1;           // provide the view reference as member of this view
      paraView1.ParentControl = this;      // visualize view dependent on this control (first control in derived view control)
      paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);
      // Sets device from the link hierarchy; if no IParaDevice is found it stays null and the next
      // call fails, because GetParaSet dereferences it.
      GetActualDevice();
      GetParaSet();
      // -99 lies outside the -12..35 range covered by the image keys, so the first successful read
      // counts as a change and applies the Enabled state.
      oldHomingMode = -99;
      // Wraps the designer timer, which is created disabled; nothing polls until Start is called.
      ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
      ActivateAllowedTimer.Start();
    }


    /// <summary>
    /// view is being closed by the user or programmatically
    /// </summary>
    /// <param name="view">the reference to the shut down view - only for extraction of parameters or some other infos</param>
    // Hint: Parameterless cleanup is done outside (framework) from OnViewAfterShutDown
    private void paraView1_AfterShutDown( IParaView view )
    {
      // stop the timer
      if ( ActivateAllowedTimer != null )
      {
        ActivateAllowedTimer.Stop();
        // With the reference cleared, the tick handler's guard returns early and its finally block
        // does not restart the timer.
        ActivateAllowedTimer = null;
      }
    }
    #endregion Construction


    #region Management
    /// <summary>
    /// find the actual device
    /// </summary>
    private void GetActualDevice()
    {
      // trace back to device group object
      this.device = LinkObject.SearchBackward( typeof( IParaDevice ) ) as IParaDevice;
    }


    /// <summary>
    /// find the parameter set within the device
    /// </summary>
    private void GetParaSet()
    {
      // get the parameter set
      paraSet = this.device.SearchFirst( typeof( IParaSet ) ) as IParaSet;
    }
    #endregion Management


    #region Visualizing
    /// <summary>
    /// check for new homing mode and react accordingly
    /// </summary>
    private void CheckHomingMode()
    {
      try
      {
        // Reads sub-index 0 of parameter 730 as an integer. If the parameter or paraSet is
        // missing, the exception skips the update of oldHomingMode, so the next tick tries again.
        long homingMode = paraSet.Parameter( (uint)ParameterList.HOMTD )[0u].DirectAsInt;

        // handle new homing mode information
        if ( homingMode != oldHomingMode )
        {
          // check for application specific homing modes                                         8 = Homing to neutral position -  negative latching event - no user parameter      9 = Homing to neutral position -  positive latching event - no user parameter
          if ( homingMode == -8 || homingMode == -9 )
          {
            // Example: a change from 1 to -8 enables subParaTextBox1 (729/1) and
            // subParaValueLabel5 (792/0). Later ticks that still read -8 leave both untouched, so
            // the user can change Enabled by hand in between without it being reset.
            this.subParaTextBox1.Enabled = true;
            this.subParaValueLabel5.Enabled = true;
          }
          // not application specific 
          else
          {
            this.subParaTextBox1.Enabled = false;
            this.subParaValueLabel5.Enabled = false;
          }
        }
        // remember for next timer tick ...
        this.oldHomingMode = homingMode;
      }
      // control this overhead on upper level
      catch ( Exception ex )
      {
        // Failures are logged as warnings, not shown in a dialog, so a missing parameter does not
        // raise a message box every second.
        BService.Instance.MessageCollection.AddWarning( ex );
      }
    }


    /// <summary>
    /// check continuously for changed values and adapt the visualisation
    /// </summary>
    /// <param name="sender">timer object</param>
    /// <param name="e">arguments</param>
    private void timer_ActivateAllowedChecker_Tick( object sender, EventArgs e )
    {
      // only one not reentrant access is possible at different places ...
      if ( ( ActivateAllowedTimer == null ) || ( !ActivateAllowedTimer.Stop() ) )
      {
        // Polling only proceeds when Stop succeeds; a null reference means the view has shut down.
        return;
      }

      try
      {
        CheckHomingMode();
      }
      // control this overhead on upper level
      catch ( Exception ex )
      {
        // CheckHomingMode already catches its own exceptions, so this handles anything else raised
        // on the tick path.
        BService.Instance.ShowException( ex, this );
        // The finally block still runs after this return, so the timer is restarted even after an
        // exception.
        return;
      }
      finally
      {
        // Re-checked because shutdown can clear the reference while the check runs.
        if ( ActivateAllowedTimer != null )
        {
          ActivateAllowedTimer.Start();
        }
      }
    }
    #endregion Visualizing


    #region Dispose

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if ( disposing && ( components != null ) )
      {
        // components owns the designer timer and the image list, so they are released here.
        components.Dispose();
      }
      base.Dispose( disposing );
    }
    #endregion Dispose


    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( CDx_HomingMode ) );
      this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
      this.panel1 = new System.Windows.Forms.Panel();
      this.subParaValueLabel6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
      this.subParaTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
      this.label7 = new System.Windows.Forms.Label();
      this.subParaValueLabel5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
      this.subParaValueLabel4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
      this.subParaValueLabel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
      this.subParaValueLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
      this.subParaValueLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
      this.subParaTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
      this.label4 = new System.Windows.Forms.Label();
      this.HomingBitmap_panel = new System.Windows.Forms.Panel();
      this.subParaComboBoxBitmap1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBoxBitmap();
      this.HomingMode_imageList = new System.Windows.Forms.ImageList( this.components );
      this.subParaTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
      this.subParaTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
      this.subParaTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
      this.subParaTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
      this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.label13 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.label9 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer( this.components );
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // paraView1
      // 
      this.paraView1.BackColor = System.Drawing.Color.Red;
      this.paraView1.LinkObject = null;
      resources.ApplyResources( this.paraView1, "paraView1" );
      this.paraView1.Name = "paraView1";
      // 
      // panel1
      // 
      this.panel1.Controls.Add( this.subParaValueLabel6 );
      this.panel1.Controls.Add( this.subParaTextBox6 );
      this.panel1.Controls.Add( this.label7 );
      this.panel1.Controls.Add( this.subParaValueLabel5 );
      this.panel1.Controls.Add( this.subParaValueLabel4 );
      this.panel1.Controls.Add( this.subParaValueLabel3 );
      this.panel1.Controls.Add( this.subParaValueLabel2 );
      this.panel1.Controls.Add( this.subParaValueLabel1 );
      this.panel1.Controls.Add( this.subParaTextBox1 );
      this.panel1.Controls.Add( this.label4 );
      this.panel1.Controls.Add( this.HomingBitmap_panel );
      this.panel1.Controls.Add( this.subParaComboBoxBitmap1 );
      this.panel1.Controls.Add( this.subParaTextBox5 );
      this.panel1.Controls.Add( this.subParaTextBox4 );
      this.panel1.Controls.Add( this.subParaTextBox3 );
      this.panel1.Controls.Add( this.subParaTextBox2 );
      this.panel1.Controls.Add( this.subParaComboBox1 );
      this.panel1.Controls.Add( this.label13 );
      this.panel1.Controls.Add( this.label5 );
      this.panel1.Controls.Add( this.label6 );
      this.panel1.Controls.Add( this.label3 );
      this.panel1.Controls.Add( this.label2 );
      this.panel1.Controls.Add( this.label9 );
      this.panel1.Controls.Add( this.label1 );
      resources.ApplyResources( this.panel1, "panel1" );
      this.panel1.Name = "panel1";
      // 
      // subParaValueLabel6
      // 
      resources.ApplyResources( this.subParaValueLabel6, "subParaValueLabel6" );
      this.subParaValueLabel6.AutoEllipsis = true;
      this.subParaValueLabel6.F1Enable = true;
      this.subParaValueLabel6.IdPara = "792";
      this.subParaValueLabel6.IdSubPara = "2";
      this.subParaValueLabel6.Label.AccessibleDescription = resources.GetString( "subParaValueLabel6.Label.AccessibleDescription" );
      this.subParaValueLabel6.Label.AccessibleName = resources.GetString( "subParaValueLabel6.Label.AccessibleName" );
      this.subParaValueLabel6.Label.Anchor = ( (System.Windows.Forms.AnchorStyles)( resources.GetObject( "subParaValueLabel6.Label.Anchor" ) ) );
      this.subParaValueLabel6.Label.AutoEllipsis = true;
      this.subParaValueLabel6.Label.AutoSize = ( (bool)( resources.GetObject( "subParaValueLabel6.Label.AutoSize" ) ) );
      this.subParaValueLabel6.Label.BackgroundImageLayout = ( (System.Windows.Forms.ImageLayout)( resources.GetObject( "subParaValueLabel6.Label.BackgroundImageLayout" ) ) );
      this.subParaValueLabel6.Label.Dock = ( (System.Windows.Forms.DockStyle)( resources.GetObject( "subParaValueLabel6.Label.Dock" ) ) );
      this.subParaValueLabel6.Label.Font = ( (System.Drawing.Font)( resources.GetObject( "subParaValueLabel6.Label.Font" ) ) );
      this.subParaValueLabel6.Label.ImageAlign = ( (System.Drawing.ContentAlignment)( resources.GetObject( "subParaValueLabel6.Label.ImageAlign" ) ) );
      this.subParaValueLabel6.Label.ImageIndex = ( (int)( resources.GetObject( "subParaValueLabel6.Label.ImageIndex" ) ) );
      this.subParaValueLabel6.Label.ImageKey = resources.GetString( "subParaValueLabel6.Label.ImageKey" );
      this.subParaValueLabel6.Label.ImeMode = ( (System.Windows.Forms.ImeMode)( resources.GetObject( "subParaValueLabel6.Label.ImeMode" ) ) );
      this.subParaValueLabel6.Label.Location = ( (System.Drawing.Point)( resources.GetObject( "subParaValueLabel6.Label.Location" ) ) );
      this.subParaValueLabel6.Label.MaximumSize = ( (System.Drawing.Size)( resources.GetObject( "subParaValueLabel6.Label.MaximumSize" ) ) );
      this.subParaValueLabel6.Label.Name = "label1";
      this.subParaValueLabel6.Label.RightToLeft = ( (System.Windows.Forms.RightToLeft)( resources.GetObject( "subParaValueLabel6.Label.RightToLeft" ) ) );
      this.subParaValueLabel6.Label.Size = ( (System.Drawing.Size)( resources.GetObject( "subParaValueLabel6.Label.Size" ) ) );
      this.subParaValueLabel6.Label.TabIndex = ( (int)( resources.GetObject( "subParaValueLabel6.Label.TabIndex" ) ) );
      this.subParaValueLabel6.Label.Text = resources.GetString( "subParaValueLabel6.Label.Text" );
      this.subParaValueLabel6.Label.TextAlign = ( (System.Drawing.ContentAlignment)( resources.GetObject( "subParaValueLabel6.Label.TextAlign" ) ) );
      this.subParaValueLabel6.Mask = "FFFFFFFFFFFFFFFFh";
      this.subParaValueLabel6.Name = "subParaValueLabel6";
      this.subParaValueLabel6.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.subParaValueLabel6.ToolTipEnable = true;
      // 
      // subParaTextBox6
      // 
      resources.ApplyResources( this.subParaTextBox6, "subParaTextBox6" );
      this.subParaTextBox6.F1Enable = true;
      this.subParaTextBox6.IdPara = "729";
      this.subParaTextBox6.IdSubPara = "2";
      this.subParaTextBox6.IsAutoTestModeActive = false;
      this.subParaTextBox6.Name = "subParaTextBox6";
      this.subParaTextBox6.ToolTipEnable = true;
      // 
      // label7
      // 
      resources.ApplyResources( this.label7, "label7" );
      this.label7.Name = "label7";
      // 
      // subParaValueLabel5
      // 
      resources.ApplyResources( this.subParaValueLabel5, "subParaValueLabel5" );
      this.subParaValueLabel5.AutoEllipsis = true;
      this.subParaValueLabel5.F1Enable = true;
      this.subParaValueLabel5.IdPara = "792";
      this.subParaValueLabel5.IdSubPara = "0";
      this.subParaValueLabel5.Label.AccessibleDescription = resources.GetString( "subParaValueLabel5.Label.AccessibleDescription" );
      this.subParaValueLabel5.Label.AccessibleName = resources.GetString( "subParaValueLabel5.Label.AccessibleName" );
      this.subParaValueLabel5.Label.Anchor = ( (System.Windows.Forms.AnchorStyles)( resources.GetObject( "subParaValueLabel5.Label.Anchor" ) ) );
      this.subParaValueLabel5.Label.AutoEllipsis = true;
      this.subParaValueLabel5.Label.AutoSize = ( (bool)( resources.GetObject( "subParaValueLabel5.Label.AutoSize" ) ) );
      this.subParaValueLabel5.Label.BackgroundImageLayout = ( (System.Windows.Forms.ImageLayout)( resources.GetObject( "subParaValueLabel5.Label.BackgroundImageLayout" ) ) );
      this.subParaValueLabel5.Label.Dock = ( (System.Windows.Forms.DockStyle)( resources.GetObject( "subParaValueLabel5.Label.Dock" ) ) );
      this.subParaValueLabel5.Label.Font = ( (System.Drawing.Font)( resources.GetObject( "subParaValueLabel5.Label.Font" ) ) );
      this.subParaValueLabel5.Label.ImageAlign = ( (System.Drawing.ContentAlignment)( resources.GetObject( "subParaValueLabel5.Label.ImageAlign" ) ) );
      this.subParaValueLabel5.Label.ImageIndex = ( (int)( resources.GetObject( "subParaValueLabel5.Label.ImageIndex" ) ) );
      this.subParaValueLabel5.Label.ImageKey = resources.GetString( "subParaValueLabel5.Label.ImageKey" );
      this.subParaValueLabel5.Label.ImeMode = ( (System.Windows.Forms.ImeMode)( resources.GetObject( "subParaValueLabel5.Label.ImeMode" ) ) );
      this.subParaValueLabel5.Label.Location = ( (System.Drawing.Point)( resources.GetObject( "subParaValueLabel5.Label.Location" ) ) );
      this.subParaValueLabel5.Label.MaximumSize = ( (System.Drawing.Size)( resources.GetObject( "subParaValueLabel5.Label.MaximumSize" ) ) );
      this.subParaValueLabel5.Label.Name = "label1";
      this.subParaValueLabel5.Label.RightToLeft = ( (System.Windows.Forms.RightToLeft)( resources.GetObject( "subParaValueLabel5.Label.RightToLeft" ) ) );
      this.subParaValueLabel5.Label.Size = ( (System.Drawing.Size)( resources.GetObject( "subParaValueLabel5.Label.Size" ) ) );
      this.subParaValueLabel5.Label.TabIndex = ( (int)( resources.GetObject( "subParaValueLabel5.Label.TabIndex" ) ) );
      this.subParaValueLabel5.Label.Text = resources.GetString( "subParaValueLabel5.Label.Text" );
      this.subParaValueLabel5.Label.TextAlign = ( (System.Drawing.ContentAlignment)( resources.GetObject( "subParaValueLabel5.Label.TextAlign" ) ) );
      this.subParaValueLabel5.Mask = "FFFFFFFFFFFFFFFFh";
      this.subParaValueLabel5.Name = "subParaValueLabel5";
      this.subParaValueLabel5.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.subParaValueLabel5.ToolTipEnable = true;
      // 
      // subParaValueLabel4
      // 
      resources.ApplyResources( this.subParaValueLabel4, "subParaValueLabel4" );
      this.subParaValueLabel4.AutoEllipsis = true;
      this.subParaValueLabel4.F1Enable = true;
      this.subParaValueLabel4.IdPara = "792";
      this.subParaValueLabel4.IdSubPara = "0";
      this.subParaValueLabel4.Label.AccessibleDescription = resources.GetString( "subParaValueLabel4.Label.AccessibleDescription" );
      this.subParaValueLabel4.Label.AccessibleName = resources.GetString( "subParaValueLabel4.Label.AccessibleName" );
      this.subParaValueLabel4.Label.Anchor = ( (System.Windows.Forms.AnchorStyles)( resources.GetObject( "subParaValueLabel4.Label.Anchor" ) ) );
      this.subParaValueLabel4.Label.AutoEllipsis = true;
      this.subParaValueLabel4.Label.AutoSize = ( (bool)( resources.GetObject( "subParaValueLabel4.Label.AutoSize" ) ) );
      this.subParaValueLabel4.Label.BackgroundImageLayout = ( (System.Windows.Forms.ImageLayout)( resources.GetObject( "subParaValueLabel4.Label.BackgroundImageLayout" ) ) );
      this.subParaValueLabel4.Label.Dock = ( (System.Windows.Forms.DockStyle)( resources.GetObject( "subParaValueLabel4.Label.Dock" ) ) );
      this.subParaValueLabel4.Label.Font = ( (System.Drawing.Font)( resources.GetObject( "subParaValueLabel4.Label.Font" ) ) );
      this.subParaValueLabel4.Label.ImageAlign = ( (System.Drawing.ContentAlignment)( resources.GetObject( "subParaValueLabel4.Label.ImageAlign" ) ) );
      this.subParaValueLabel4.Label.ImageIndex = ( (int)( resources.GetObject( "subParaValueLabel4.Label.ImageIndex" ) ) );
      this.subParaValueLabel4.Label.ImageKey = resources.GetString( "subParaValueLabel4.Label.ImageKey" );
      this.subParaValueLabel4.Label.ImeMode = ( (System.Windows.Forms.ImeMode)( resources.GetObject( "subParaValueLabel4.Label.ImeMode" ) ) );
      this.subParaValueLabel4.Label.Location = ( (System.Drawing.Point)( resources.GetObject( "subParaValueLabel4.Label.Location" ) ) );
      this.subParaValueLabel4.Label.MaximumSize = ( (System.Drawing.Size)( resources.GetObject( "subParaValueLabel4.Label.MaximumSize" ) ) );
      this.subParaValueLabel4.Label.Name = "label1";
      this.subParaValueLabel4.Label.RightToLeft = ( (System.Windows.Forms.RightToLeft)( resources.GetObject( "subParaValueLabel4.Label.RightToLeft" ) ) );
      this.subParaValueLabel4.Label.Size = ( (System.Drawing.Size)( resources.GetObject( "subParaValueLabel4.Label.Size" ) ) );
      this.subParaValueLabel4.Label.TabIndex = ( (int)( resources.GetObject( "subParaValueLabel4.Label.TabIndex" ) ) );
      this.subParaValueLabel4.Label.Text = resources.GetString( "subParaValueLabel4.Label.Text" );
      this.subParaValueLabel4.Label.TextAlign = ( (System.Drawing.ContentAlignment)( resources.GetObject( "subParaValueLabel4.Label.TextAlign" ) ) );
      this.subParaValueLabel4.Mask = "FFFFFFFFFFFFFFFFh";
      this.subParaValueLabel4.Name = "subParaValueLabel4";
      this.subParaValueLabel4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.subParaValueLabel4.ToolTipEnable = true;
      // 
      // subParaValueLabel3
      // 
      resources.ApplyResources( this.subParaValueLabel3, "subParaValueLabel3" );
      this.subParaValueLabel3.AutoEllipsis = true;
      this.subParaValueLabel3.F1Enable = true;
      this.subParaValueLabel3.IdPara = "796";
      this.subParaValueLabel3.IdSubPara = "0";
      this.subParaValueLabel3.Label.AccessibleDescription = resources.GetString( "subParaValueLabel3.Label.AccessibleDescription" );
      this.subParaValueLabel3.Label.AccessibleName = resources.GetString( "subParaValueLabel3.Label.AccessibleName" );
      this.subParaValueLabel3.Label.Anchor = ( (System.Windows.Forms.AnchorStyles)( resources.GetObject( "subParaValueLabel3.Label.Anchor" ) ) );
      this.subParaValueLabel3.Label.AutoEllipsis = true;
      this.subParaValueLabel3.Label.AutoSize = ( (bool)( resources.GetObject( "subParaValueLabel3.Label.AutoSize" ) ) );
      this.subParaValueLabel3.Label.BackgroundImageLayout = ( (System.Windows.Forms.ImageLayout)( resources.GetObject( "subParaValueLabel3.Label.BackgroundImageLayout" ) ) );
      this.subParaValueLabel3.Label.Dock = ( (System.Windows.Forms.DockStyle)( resources.GetObject( "subParaValueLabel3.Label.Dock" ) ) );
      this.subParaValueLabel3.Label.Font = ( (System.Drawing.Font)( resources.GetObject( "subParaValueLabel3.Label.Font" ) ) );
      this.subParaValueLabel3.Label.ImageAlign = ( (System.Drawing.ContentAlignment)( resources.GetObject( "subParaValueLabel3.Label.ImageAlign" ) ) );
      this.subParaValueLabel3.Label.ImageIndex = ( (int)( resources.GetObject( "subParaValueLabel3.Label.ImageIndex" ) ) );
      this.subParaValueLabel3.Label.ImageKey = resources.GetString( "subParaValueLabel3.Label.ImageKey" );
      this.subParaValueLabel3.Label.ImeMode = ( (System.Windows.Forms.ImeMode)( resources.GetObject( "subParaValueLabel3.Label.ImeMode" ) ) );
      this.subParaValueLabel3.Label.Location = ( (System.Drawing.Point)( resources.GetObject( "subParaValueLabel3.Label.Location" ) ) );
      this.subParaValueLabel3.Label.MaximumSize = ( (System.Drawing.Size)( resources.GetObject( "subParaValueLabel3.Label.MaximumSize" ) ) );
      this.subParaValueLabel3.Label.Name = "label1";
      this.subParaValueLabel3.Label.RightToLeft = ( (System.Windows.Forms.RightToLeft)( resources.GetObject( "subParaValueLabel3.Label.RightToLeft" ) ) );
      this.subParaValueLabel3.Label.Size = ( (System.Drawing.Size)( resources.GetObject( "subParaValueLabel3.Label.Size" ) ) );
      this.subParaValueLabel3.Label.TabIndex = ( (int)( resources.GetObject( "subParaValueLabel3.Label.TabIndex" ) ) );
      this.subParaValueLabel3.Label.Text = resources.GetString( "subParaValueLabel3.Label.Text" );
      this.subParaValueLabel3.Label.TextAlign = ( (System.Drawing.ContentAlignment)( resources.GetObject( "subParaValueLabel3.Label.TextAlign" ) ) );
      this.subParaValueLabel3.Mask = "FFFFFFFFFFFFFFFFh";
      this.subParaValueLabel3.Name = "subParaValueLabel3";
      this.subParaValueLabel3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.subParaValueLabel3.ToolTipEnable = true;
      // 
      // subParaValueLabel2
      // 
      resources.ApplyResources( this.subParaValueLabel2, "subParaValueLabel2" );
      this.subParaValueLabel2.AutoEllipsis = true;
      this.subParaValueLabel2.F1Enable = true;
      this.subParaValueLabel2.IdPara = "793";
      this.subParaValueLabel2.IdSubPara = "0";
      this.subParaValueLabel2.Label.AccessibleDescription = resources.GetString( "subParaValueLabel2.Label.AccessibleDescription" );
      this.subParaValueLabel2.Label.AccessibleName = resources.GetString( "subParaValueLabel2.Label.AccessibleName" );
      this.subParaValueLabel2.Label.Anchor = ( (System.Windows.Forms.AnchorStyles)( resources.GetObject( "subParaValueLabel2.Label.Anchor" ) ) );
      this.subParaValueLabel2.Label.AutoEllipsis = true;
      this.subParaValueLabel2.Label.AutoSize = ( (bool)( resources.GetObject( "subParaValueLabel2.Label.AutoSize" ) ) );
      this.subParaValueLabel2.Label.BackgroundImageLayout = ( (System.Windows.Forms.ImageLayout)( resources.GetObject( "subParaValueLabel2.Label.BackgroundImageLayout" ) ) );
      this.subParaValueLabel2.Label.Dock = ( (System.Windows.Forms.DockStyle)( resources.GetObject( "subParaValueLabel2.Label.Dock" ) ) );
      this.subParaValueLabel2.Label.Font = ( (System.Drawing.Font)( resources.GetObject( "subParaValueLabel2.Label.Font" ) ) );
      this.subParaValueLabel2.Label.ImageAlign = ( (System.Drawing.ContentAlignment)( resources.GetObject( "subParaValueLabel2.Label.ImageAlign" ) ) );
      this.subParaValueLabel2.Label.ImageIndex = ( (int)( resources.GetObject( "subParaValueLabel2.Label.ImageIndex" ) ) );
      this.subParaValueLabel2.Label.ImageKey = resources.GetString( "subParaValueLabel2.Label.ImageKey" );
      this.subParaValueLabel2.Label.ImeMode = ( (System.Windows.Forms.ImeMode)( resources.GetObject( "subParaValueLabel2.Label.ImeMode" ) ) );
      this.subParaValueLabel2.Label.Location = ( (System.Drawing.Point)( resources.GetObject( "subParaValueLabel2.Label.Location" ) ) );
      this.subParaValueLabel2.Label.MaximumSize = ( (System.Drawing.Size)( resources.GetObject( "subParaValueLabel2.Label.MaximumSize" ) ) );
      this.subParaValueLabel2.Label.Name = "label1";
      this.subParaValueLabel2.Label.RightToLeft = ( (System.Windows.Forms.RightToLeft)( resources.GetObject( "subParaValueLabel2.Label.RightToLeft" ) ) );
      this.subParaValueLabel2.Label.Size = ( (System.Drawing.Size)( resources.GetObject( "subParaValueLabel2.Label.Size" ) ) );
      this.subParaValueLabel2.Label.TabIndex = ( (int)( resources.GetObject( "subParaValueLabel2.Label.TabIndex" ) ) );
      this.subParaValueLabel2.Label.Text = resources.GetString( "subParaValueLabel2.Label.Text" );
      this.subParaValueLabel2.Label.TextAlign = ( (System.Drawing.ContentAlignment)( resources.GetObject( "subParaValueLabel2.Label.TextAlign" ) ) );
      this.subParaValueLabel2.Mask = "FFFFFFFFFFFFFFFFh";
      this.subParaValueLabel2.Name = "subParaValueLabel2";
      this.subParaValueLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.subParaValueLabel2.ToolTipEnable = true;
      // 
      // subParaValueLabel1
      // 
      resources.ApplyResources( this.subParaValueLabel1, "subParaValueLabel1" );
      this.subParaValueLabel1.AutoEllipsis = true;
      this.subParaValueLabel1.F1Enable = true;
      this.subParaValueLabel1.IdPara = "793";
      this.subParaValueLabel1.IdSubPara = "0";
      this.subParaValueLabel1.Label.AccessibleDescription = resources.GetString( "subParaValueLabel1.Label.AccessibleDescription" );
      this.subParaValueLabel1.Label.AccessibleName = resources.GetString( "subParaValueLabel1.Label.AccessibleName" );
      this.subParaValueLabel1.Label.Anchor = ( (System.Windows.Forms.AnchorStyles)( resources.GetObject( "subParaValueLabel1.Label.Anchor" ) ) );
      this.subParaValueLabel1.Label.AutoEllipsis = true;
      this.subParaValueLabel1.Label.AutoSize = ( (bool)( resources.GetObject( "subParaValueLabel1.Label.AutoSize" ) ) );
      this.subParaValueLabel1.Label.BackgroundImageLayout = ( (System.Windows.Forms.ImageLayout)( resources.GetObject( "subParaValueLabel1.Label.BackgroundImageLayout" ) ) );
      this.subParaValueLabel1.Label.Dock = ( (System.Windows.Forms.DockStyle)( resources.GetObject( "subParaValueLabel1.Label.Dock" ) ) );
      this.subParaValueLabel1.Label.Font = ( (System.Drawing.Font)( resources.GetObject( "subParaValueLabel1.Label.Font" ) ) );
      this.subParaValueLabel1.Label.ImageAlign = ( (System.Drawing.ContentAlignment)( resources.GetObject( "subParaValueLabel1.Label.ImageAlign" ) ) );
      this.subParaValueLabel1.Label.ImageIndex = ( (int)( resources.GetObject( "subParaValueLabel1.Label.ImageIndex" ) ) );
      this.subParaValueLabel1.Label.ImageKey = resources.GetString( "subParaValueLabel1.Label.ImageKey" );
      this.subParaValueLabel1.Label.ImeMode = ( (System.Windows.Forms.ImeMode)( resources.GetObject( "subParaValueLabel1.Label.ImeMode" ) ) );
      this.subParaValueLabel1.Label.Location = ( (System.Drawing.Point)( resources.GetObject( "subParaValueLabel1.Label.Location" ) ) );
      this.subParaValueLabel1.Label.MaximumSize = ( (System.Drawing.Size)( resources.GetObject( "subParaValueLabel1.Label.MaximumSize" ) ) );
      this.subParaValueLabel1.Label.Name = "label1";
      this.subParaValueLabel1.Label.RightToLeft = ( (System.Windows.Forms.RightToLeft)( resources.GetObject( "subParaValueLabel1.Label.RightToLeft" ) ) );
      this.subParaValueLabel1.Label.Size = ( (System.Drawing.Size)( resources.GetObject( "subParaValueLabel1.Label.Size" ) ) );
      this.subParaValueLabel1.Label.TabIndex = ( (int)( resources.GetObject( "subParaValueLabel1.Label.TabIndex" ) ) );
      this.subParaValueLabel1.Label.Text = resources.GetString( "subParaValueLabel1.Label.Text" );
      this.subParaValueLabel1.Label.TextAlign = ( (System.Drawing.ContentAlignment)( resources.GetObject( "subParaValueLabel1.Label.TextAlign" ) ) );
      this.subParaValueLabel1.Mask = "FFFFFFFFFFFFFFFFh";
      this.subParaValueLabel1.Name = "subParaValueLabel1";
      this.subParaValueLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.subParaValueLabel1.ToolTipEnable = true;
      // 
      // subParaTextBox1
      // 
      resources.ApplyResources( this.subParaTextBox1, "subParaTextBox1" );
      this.subParaTextBox1.F1Enable = true;
      this.subParaTextBox1.IdPara = "729";
      this.subParaTextBox1.IdSubPara = "1";
      this.subParaTextBox1.IsAutoTestModeActive = false;
      this.subParaTextBox1.Name = "subParaTextBox1";
      this.subParaTextBox1.ToolTipEnable = true;
      // 
      // label4
      // 
      resources.ApplyResources( this.label4, "label4" );
      this.label4.Name = "label4";
      // 
      // HomingBitmap_panel
      // 
      this.HomingBitmap_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources( this.HomingBitmap_panel, "HomingBitmap_panel" );
      this.HomingBitmap_panel.Name = "HomingBitmap_panel";
      // 
      // subParaComboBoxBitmap1
      // 
      resources.ApplyResources( this.subParaComboBoxBitmap1, "subParaComboBoxBitmap1" );
      this.subParaComboBoxBitmap1.BitmapControlName = "HomingBitmap_panel";
      this.subParaComboBoxBitmap1.BitmapList = this.HomingMode_imageList;
      this.subParaComboBoxBitmap1.BitmapSelectMode = Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBoxBitmap.BitmapSelectModes.PRE_SELTEXT_POSTNAME;
      this.subParaComboBoxBitmap1.ComboBox.AccessibleDescription = resources.GetString( "subParaComboBoxBitmap1.ComboBox.AccessibleDescription" );
      this.subParaComboBoxBitmap1.ComboBox.AccessibleName = resources.GetString( "subParaComboBoxBitmap1.ComboBox.AccessibleName" );
      this.subParaComboBoxBitmap1.ComboBox.Anchor = ( (System.Windows.Forms.AnchorStyles)( resources.GetObject( "subParaComboBoxBitmap1.ComboBox.Anchor" ) ) );
      this.subParaComboBoxBitmap1.ComboBox.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "subParaComboBoxBitmap1.ComboBox.BackgroundImage" ) ) );
      this.subParaComboBoxBitmap1.ComboBox.BackgroundImageLayout = ( (System.Windows.Forms.ImageLayout)( resources.GetObject( "subParaComboBoxBitmap1.ComboBox.BackgroundImageLayout" ) ) );
      this.subParaComboBoxBitmap1.ComboBox.Dock = ( (System.Windows.Forms.DockStyle)( resources.GetObject( "subParaComboBoxBitmap1.ComboBox.Dock" ) ) );
      this.subParaComboBoxBitmap1.ComboBox.FlatStyle = ( (System.Windows.Forms.FlatStyle)( resources.GetObject( "subParaComboBoxBitmap1.ComboBox.FlatStyle" ) ) );
      this.subParaComboBoxBitmap1.ComboBox.Font = ( (System.Drawing.Font)( resources.GetObject( "subParaComboBoxBitmap1.ComboBox.Font" ) ) );
      this.subParaComboBoxBitmap1.ComboBox.FormattingEnabled = true;
      this.subParaComboBoxBitmap1.ComboBox.ImeMode = ( (System.Windows.Forms.ImeMode)( resources.GetObject( "subParaComboBoxBitmap1.ComboBox.ImeMode" ) ) );
      this.subParaComboBoxBitmap1.ComboBox.IntegralHeight = ( (bool)( resources.GetObject( "subParaComboBoxBitmap1.ComboBox.IntegralHeight" ) ) );
      this.subParaComboBoxBitmap1.ComboBox.Location = ( (System.Drawing.Point)( resources.GetObject( "subParaComboBoxBitmap1.ComboBox.Location" ) ) );
      this.subParaComboBoxBitmap1.ComboBox.MaxDropDownItems = ( (int)( resources.GetObject( "subParaComboBoxBitmap1.ComboBox.MaxDropDownItems" ) ) );
      this.subParaComboBoxBitmap1.ComboBox.MaximumSize = ( (System.Drawing.Size)( resources.GetObject( "subParaComboBoxBitmap1.ComboBox.MaximumSize" ) ) );
      this.subParaComboBoxBitmap1.ComboBox.MaxLength = ( (int)( resources.GetObject( "subParaComboBoxBitmap1.ComboBox.MaxLength" ) ) );
      this.subParaComboBoxBitmap1.ComboBox.Name = "comboBox1";
      this.subParaComboBoxBitmap1.ComboBox.RightToLeft = ( (System.Windows.Forms.RightToLeft)( resources.GetObject( "subParaComboBoxBitmap1.ComboBox.RightToLeft" ) ) );
      this.subParaComboBoxBitmap1.ComboBox.Size = ( (System.Drawing.Size)( resources.GetObject( "subParaComboBoxBitmap1.ComboBox.Size" ) ) );
      this.subParaComboBoxBitmap1.ComboBox.TabIndex = ( (int)( resources.GetObject( "subParaComboBoxBitmap1.ComboBox.TabIndex" ) ) );
      this.subParaComboBoxBitmap1.F1Enable = true;
      this.subParaComboBoxBitmap1.IdPara = "730";
      this.subParaComboBoxBitmap1.IdSubPara = "0";
      this.subParaComboBoxBitmap1.IsAutoTestModeActive = false;
      this.subParaComboBoxBitmap1.Name = "subParaComboBoxBitmap1";
      this.subParaComboBoxBitmap1.PostBitmapName = ".bmp";
      this.subParaComboBoxBitmap1.PreBitmapName = "NHOMTD_";
      this.subParaComboBoxBitmap1.ToolTipEnable = true;
      // 
      // HomingMode_imageList
      // 
      this.HomingMode_imageList.ImageStream = ( (System.Windows.Forms.ImageListStreamer)( resources.GetObject( "HomingMode_imageList.ImageStream" ) ) );
      this.HomingMode_imageList.TransparentColor = System.Drawing.Color.White;
      this.HomingMode_imageList.Images.SetKeyName( 0, "NHOMTD_-12.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 1, "NHOMTD_-11.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 2, "NHOMTD_-10.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 3, "NHOMTD_-9.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 4, "NHOMTD_-8.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 5, "NHOMTD_-7.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 6, "NHOMTD_-6.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 7, "NHOMTD_-5.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 8, "NHOMTD_-4.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 9, "NHOMTD_-3.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 10, "NHOMTD_-2.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 11, "NHOMTD_-1.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 12, "NHOMTD_0.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 13, "NHOMTD_1.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 14, "NHOMTD_2.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 15, "NHOMTD_3.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 16, "NHOMTD_4.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 17, "NHOMTD_5.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 18, "NHOMTD_6.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 19, "NHOMTD_7.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 20, "NHOMTD_8.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 21, "NHOMTD_9.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 22, "NHOMTD_10.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 23, "NHOMTD_11.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 24, "NHOMTD_12.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 25, "NHOMTD_13.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 26, "NHOMTD_14.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 27, "NHOMTD_15.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 28, "NHOMTD_16.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 29, "NHOMTD_17.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 30, "NHOMTD_18.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 31, "NHOMTD_19.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 32, "NHOMTD_20.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 33, "NHOMTD_21.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 34, "NHOMTD_22.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 35, "NHOMTD_23.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 36, "NHOMTD_24.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 37, "NHOMTD_25.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 38, "NHOMTD_26.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 39, "NHOMTD_27.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 40, "NHOMTD_28.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 41, "NHOMTD_29.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 42, "NHOMTD_30.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 43, "NHOMTD_31.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 44, "NHOMTD_32.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 45, "NHOMTD_33.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 46, "NHOMTD_34.bmp" );
      this.HomingMode_imageList.Images.SetKeyName( 47, "NHOMTD_35.bmp" );
      // 
      // subParaTextBox5
      // 
      resources.ApplyResources( this.subParaTextBox5, "subParaTextBox5" );
      this.subParaTextBox5.F1Enable = true;
      this.subParaTextBox5.IdPara = "729";
      this.subParaTextBox5.IdSubPara = "0";
      this.subParaTextBox5.IsAutoTestModeActive = false;
      this.subParaTextBox5.Name = "subParaTextBox5";
      this.subParaTextBox5.ToolTipEnable = true;
      // 
      // subParaTextBox4
      // 
      resources.ApplyResources( this.subParaTextBox4, "subParaTextBox4" );
      this.subParaTextBox4.F1Enable = true;
      this.subParaTextBox4.IdPara = "728";
      this.subParaTextBox4.IdSubPara = "0";
      this.subParaTextBox4.IsAutoTestModeActive = false;
      this.subParaTextBox4.Name = "subParaTextBox4";
      this.subParaTextBox4.ToolTipEnable = true;
      // 
      // subParaTextBox3
      // 
      resources.ApplyResources( this.subParaTextBox3, "subParaTextBox3" );
      this.subParaTextBox3.F1Enable = true;
      this.subParaTextBox3.IdPara = "727";
      this.subParaTextBox3.IdSubPara = "1";
      this.subParaTextBox3.IsAutoTestModeActive = false;
      this.subParaTextBox3.Name = "subParaTextBox3";
      this.subParaTextBox3.ToolTipEnable = true;
      // 
      // subParaTextBox2
      // 
      resources.ApplyResources( this.subParaTextBox2, "subParaTextBox2" );
      this.subParaTextBox2.F1Enable = true;
      this.subParaTextBox2.IdPara = "727";
      this.subParaTextBox2.IdSubPara = "0";
      this.subParaTextBox2.IsAutoTestModeActive = false;
      this.subParaTextBox2.Name = "subParaTextBox2";
      this.subParaTextBox2.ToolTipEnable = true;
      // 
      // subParaComboBox1
      // 
      resources.ApplyResources( this.subParaComboBox1, "subParaComboBox1" );
      this.subParaComboBox1.ComboBox.AccessibleDescription = resources.GetString( "subParaComboBox1.ComboBox.AccessibleDescription" );
      this.subParaComboBox1.ComboBox.AccessibleName = resources.GetString( "subParaComboBox1.ComboBox.AccessibleName" );
      this.subParaComboBox1.ComboBox.Anchor = ( (System.Windows.Forms.AnchorStyles)( resources.GetObject( "subParaComboBox1.ComboBox.Anchor" ) ) );
      this.subParaComboBox1.ComboBox.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "subParaComboBox1.ComboBox.BackgroundImage" ) ) );
      this.subParaComboBox1.ComboBox.BackgroundImageLayout = ( (System.Windows.Forms.ImageLayout)( resources.GetObject( "subParaComboBox1.ComboBox.BackgroundImageLayout" ) ) );
      this.subParaComboBox1.ComboBox.Dock = ( (System.Windows.Forms.DockStyle)( resources.GetObject( "subParaComboBox1.ComboBox.Dock" ) ) );
      this.subParaComboBox1.ComboBox.FlatStyle = ( (System.Windows.Forms.FlatStyle)( resources.GetObject( "subParaComboBox1.ComboBox.FlatStyle" ) ) );
      this.subParaComboBox1.ComboBox.Font = ( (System.Drawing.Font)( resources.GetObject( "subParaComboBox1.ComboBox.Font" ) ) );
      this.subParaComboBox1.ComboBox.FormattingEnabled = true;
      this.subParaComboBox1.ComboBox.ImeMode = ( (System.Windows.Forms.ImeMode)( resources.GetObject( "subParaComboBox1.ComboBox.ImeMode" ) ) );
      this.subParaComboBox1.ComboBox.IntegralHeight = ( (bool)( resources.GetObject( "subParaComboBox1.ComboBox.IntegralHeight" ) ) );
      this.subParaComboBox1.ComboBox.Location = ( (System.Drawing.Point)( resources.GetObject( "subParaComboBox1.ComboBox.Location" ) ) );
      this.subParaComboBox1.ComboBox.MaxDropDownItems = ( (int)( resources.GetObject( "subParaComboBox1.ComboBox.MaxDropDownItems" ) ) );
      this.subParaComboBox1.ComboBox.MaximumSize = ( (System.Drawing.Size)( resources.GetObject( "subParaComboBox1.ComboBox.MaximumSize" ) ) );
      this.subParaComboBox1.ComboBox.MaxLength = ( (int)( resources.GetObject( "subParaComboBox1.ComboBox.MaxLength" ) ) );
      this.subParaComboBox1.ComboBox.Name = "comboBox1";
      this.subParaComboBox1.ComboBox.RightToLeft = ( (System.Windows.Forms.RightToLeft)( resources.GetObject( "subParaComboBox1.ComboBox.RightToLeft" ) ) );
      this.subParaComboBox1.ComboBox.Size = ( (System.Drawing.Size)( resources.GetObject( "subParaComboBox1.ComboBox.Size" ) ) );
      this.subParaComboBox1.ComboBox.TabIndex = ( (int)( resources.GetObject( "subParaComboBox1.ComboBox.TabIndex" ) ) );
      this.subParaComboBox1.F1Enable = true;
      this.subParaComboBox1.IdPara = "731";
      this.subParaComboBox1.IdSubPara = "0";
      this.subParaComboBox1.IsAutoTestModeActive = false;
      this.subParaComboBox1.Name = "subParaComboBox1";
      this.subParaComboBox1.ToolTipEnable = true;
      // 
      // label13
      // 
      resources.ApplyResources( this.label13, "label13" );
      this.label13.Name = "label13";
      // 
      // label5
      // 
      resources.ApplyResources( this.label5, "label5" );
      this.label5.Name = "label5";
      // 
      // label6
      // 
      resources.ApplyResources( this.label6, "label6" );
      this.label6.Name = "label6";
      // 
      // label3
      // 
      resources.ApplyResources( this.label3, "label3" );
      this.label3.Name = "label3";
      // 
      // label2
      // 
      resources.ApplyResources( this.label2, "label2" );
      this.label2.Name = "label2";
      // 
      // label9
      // 
      resources.ApplyResources( this.label9, "label9" );
      this.label9.Name = "label9";
      // 
      // label1
      // 
      resources.ApplyResources( this.label1, "label1" );
      this.label1.Name = "label1";
      // 
      // timer_ActivateAllowedChecker
      // 
      this.timer_ActivateAllowedChecker.Interval = 1000;
      this.timer_ActivateAllowedChecker.Tick += new System.EventHandler( this.timer_ActivateAllowedChecker_Tick );
      // 
      // CDx_HomingMode
      // 
      this.Controls.Add( this.panel1 );
      this.Controls.Add( this.paraView1 );
      this.Description = "Entry mask for homing mode";
      this.DesignedBy = "Alex Sample";
      this.DesignedFor = "CDx";
      this.Guid = new System.Guid( "c054d78d-4e53-4597-88b1-6152e997e1d1" );
      this.Name = "CDx_HomingMode";
      resources.ApplyResources( this, "$this" );
      this.Controls.SetChildIndex( this.paraView1, 0 );
      this.Controls.SetChildIndex( this.panel1, 0 );
      this.panel1.ResumeLayout( false );
      this.panel1.PerformLayout();
      this.ResumeLayout( false );
      this.PerformLayout();

    }
    #endregion Component Designer generated code

    /// <summary>
    /// Created in InitializeComponent and passed to the timer and ImageList constructors; disposed
    /// in Dispose.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
    private System.Windows.Forms.Panel panel1;
    /// <summary>
    /// Interval 1000 ms; its Tick event drives timer_ActivateAllowedChecker_Tick.
    /// </summary>
    private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox5;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox4;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox3;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox2;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox1;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label label1;
    /// <summary>
    /// Bound to parameter 730. Its image keys combine PreBitmapName "NHOMTD_", the value and
    /// ".bmp"; for example, -8 gives "NHOMTD_-8.bmp", which is image index 4.
    /// </summary>
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBoxBitmap subParaComboBoxBitmap1;
    private System.Windows.Forms.Panel HomingBitmap_panel;
    /// <summary>
    /// Holds 48 images keyed NHOMTD_-12.bmp through NHOMTD_35.bmp.
    /// </summary>
    private System.Windows.Forms.ImageList HomingMode_imageList;
    /// <summary>
    /// Bound to parameter 729, sub-index 1; CheckHomingMode enables it only for modes -8 and -9.
    /// </summary>
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox1;
    private System.Windows.Forms.Label label4;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel1;
    /// <summary>
    /// Bound to parameter 792, sub-index 0; it is switched together with subParaTextBox1.
    /// </summary>
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel5;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel4;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel3;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel2;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel6;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox6;
    private System.Windows.Forms.Label label7;

  }
}
