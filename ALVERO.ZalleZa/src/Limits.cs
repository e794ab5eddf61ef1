/*
 * A Windows Forms parameter page that is built on a signed application base and bound to one
 * parameter group, with a button that opens that group in a parameter grid. Construction from a
 * string array looks up the group by name, the base takes the group, and Init then builds the
 * controls, starts a periodic timer and wires two call buttons and the parameter view. The view's
 * shutdown event stops and drops the timer. Init must call InitializeComponent before anything
 * else, because every designer field it uses is null until then.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaSmartEnergy; 

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
  public partial class Limits : Vendor.DriveServiceTool.ParaApplications.SignedAppli
  {
    /// <summary>
    /// Wraps the designer timer; created and started in Init, and set back to null when the view
    /// shuts down, so code using it must allow null.
    /// </summary>
    private ITimerController _activateAllowedTimer;

    #region constructor
     
      /// <summary>
      /// Only builds the controls: no group reaches the base, and the timer, the button GUIDs and
      /// the ParaView link that Init sets up are all left unset.
      /// </summary>
      public Limits()
      {
          InitializeComponent();  
      }

    /// <summary>
    /// The base receives the group before Init runs, so Group is already set when the controls are
    /// wired and when the grid button later uses it.
    /// </summary>
    public Limits(IDmObject group)
      : base(group)
    {
      Init();      
    }

    /// <summary>
    /// Takes the group name from args[0] and resolves it through the project's ChildAt; a null or
    /// empty array throws before any constructor body runs.
    /// </summary>
    public Limits(string[] args)
      : this(BService.Instance.Project.ChildAt(args[0]))
    {
    }


    #endregion
    /// <summary>
    /// Init some general components
    /// </summary>
    private void Init()
    {
      // Must come first: the timer, paraView1 and both call buttons used below are created here.
      InitializeComponent();

      // Binds the designer timer to this control through the service's timer controller and starts
      // it at once; it keeps running until the view shuts down.
      _activateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, (Control) this);
      _activateAllowedTimer.Start();

      // This subscription is the only place the timer is stopped, so removing it leaves the timer
      // running after the view is gone.
      paraView1.AfterShutDown += paraView1_AfterShutDown;
			((CallParaAppli_Control)callParaAppli_ButtonSpeed).Guid = SmartEnergyRessources.GroupUniqueIdentification.At_Control_Speed_Control;
			((CallParaAppli_Control)callParaAppli_ButtonTorque).Guid = SmartEnergyRessources.GroupUniqueIdentification.At_Control_Torque;
    	
			// after init the childs in designer
			this.ParaView = paraView1;
			// Completes a two-way link: the base's ParaView points at paraView1 and paraView1
			// points back at this page as its parent.
			paraView1.ParentControl = this;
    }

    /// <summary>
    /// Stops the timer and clears the field; the null check makes a repeated shutdown event do
    /// nothing, and nothing here restarts the timer afterwards.
    /// </summary>
    private void paraView1_AfterShutDown(IParaView view)
    {
      if (_activateAllowedTimer != null)
      {
        _activateAllowedTimer.Stop();
        _activateAllowedTimer = null;
      }
    }
    /// <summary>
    /// Opens a ParaGrid within a Toolit environment
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void button1_Click(object sender, EventArgs e)
    {
      // Shows the wait cursor while the grid opens, since OpenParameterGrid runs on the UI thread
      // and may take a while.
      Cursor = Cursors.WaitCursor;

      try
      {
        // Opens the grid for the group handed to the constructor; with the parameterless
        // constructor that group was never given.
        OpenParameterGrid(Group, false);
      }
      catch (Exception ex)
      {
        // Restores the cursor before the exception dialog, so the dialog does not appear under a
        // wait cursor.
        Cursor = Cursors.Default;
        // Reports the error through the service with this page as owner instead of letting it
        // escape the click handler.
        BService.Instance.ShowException(ex, this);
      }

      // Runs after both the normal and the failing path; after an exception the cursor is simply
      // set to default a second time.
      Cursor = Cursors.Default;
    }

    /// <summary>
    /// Empty handler; if designer code attaches it to an event, deleting the method also requires
    /// removing that attachment.
    /// </summary>
    private void label6_Click(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Empty handler, like the one above.
    /// </summary>
    private void label3_Click(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Empty paint handler; painting of panel1 is left entirely to the panel itself.
    /// </summary>
    private void panel1_Paint(object sender, PaintEventArgs e)
    {

    }

    /// <summary>
    /// The tick does nothing here, so the timer started in Init has no effect through this class
    /// until logic is added.
    /// </summary>
    private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
    {
 
    }

      /// <summary>
      /// Disposes the designer component container, then the base; the timer controller kept in
      /// _activateAllowedTimer is not released here.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
          // components stays null when the designer adds no components to it, so the check avoids
          // a null dereference.
          if( disposing && components != null )
          {
              components.Dispose();
          }
          base.Dispose( disposing );
      }

		#region Von der Komponente Designer generierter Code

		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// The timer wrapped by _activateAllowedTimer in Init; its interval and enabling come from
		/// the designer.
		/// </summary>
		private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label label13;
		private Vendor.DriveServiceTool.SE.ZalleZa.Controls.SESubParaUnitLabel subParaUnitLabel1;
		private Vendor.DriveServiceTool.SE.ZalleZa.Controls.SESubParaValueLabel subParaValueLabel1;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label label14;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Label label16;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox3;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Label label17;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox4;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow1;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame1;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow2;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow3;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame4;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow8;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame5;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow10;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow14;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow16;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow17;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow18;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame10;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow19;
		private System.Windows.Forms.Label label4;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow11;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow20;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow21;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow22;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow23;
		private System.Windows.Forms.Panel panel13;
		private System.Windows.Forms.Label label18;
		private Vendor.DriveServiceTool.SE.ZalleZa.Controls.SESubParaUnitLabel subParaUnitLabel4;
		private Vendor.DriveServiceTool.SE.ZalleZa.Controls.SESubParaValueLabel subParaValueLabel4;
		private System.Windows.Forms.Panel panel12;
		private System.Windows.Forms.Label label19;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox8;
		private System.Windows.Forms.Panel panel11;
		private System.Windows.Forms.Label label20;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox7;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.Label label21;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox6;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.Label label22;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox5;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow40;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame16;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow39;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow38;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame15;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame14;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow36;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow35;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow34;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow32;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow29;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow12;
		private System.Windows.Forms.Panel panel14;
		private System.Windows.Forms.Label label5;
		private Vendor.DriveServiceTool.SE.ZalleZa.Controls.SESubParaUnitLabel subParaUnitLabel5;
		private Vendor.DriveServiceTool.SE.ZalleZa.Controls.SESubParaValueLabel subParaValueLabel5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Panel panel16;
		private System.Windows.Forms.Label label11;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox11;
		private System.Windows.Forms.Label label12;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox12;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame6;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow4;
		private System.Windows.Forms.Label label1;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow5;
		private System.Windows.Forms.Panel panel4;
		private Vendor.DriveServiceTool.SE.ZalleZa.Controls.SESubParaUnitLabel seSubParaUnitLabel1;
		private Vendor.DriveServiceTool.SE.ZalleZa.Controls.SESubParaValueLabel seSubParaValueLabel1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow9;
		private System.Windows.Forms.Label label3;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow13;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow15;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow24;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow25;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow26;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow27;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow6;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow7;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame2;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow28;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame3;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow30;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow31;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow33;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow37;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow41;
		/// <summary>
		/// Becomes the page's ParaView and gets this page as ParentControl in Init.
		/// </summary>
		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
		/// <summary>
		/// Its Guid is set in Init through a cast to CallParaAppli_Control, which throws
		/// InvalidCastException if the button is not of that type.
		/// </summary>
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_ButtonSpeed;
		/// <summary>
		/// Receives the torque group GUID in Init, set the same way as the speed button.
		/// </summary>
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_ButtonTorque;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel5;
		/// <summary>
		/// Provider panel of the SE controls namespace, placed with the other designer fields.
		/// </summary>
		private Controls.SESubParaProviderPanel subParaProviderPanel1;
		/// <summary>
		/// First of the fourteen Provided_IO fields declared below; their setup is not done in this
		/// class's code.
		/// </summary>
		private ParaControlLibrary.Provided_IO provided_IO14;
		private ParaControlLibrary.Provided_IO provided_IO13;
		private ParaControlLibrary.Provided_IO provided_IO12;
		private ParaControlLibrary.Provided_IO provided_IO11;
		private ParaControlLibrary.Provided_IO provided_IO1;
		private ParaControlLibrary.Provided_IO provided_IO2;
		private ParaControlLibrary.Provided_IO provided_IO3;
		private ParaControlLibrary.Provided_IO provided_IO4;
		private ParaControlLibrary.Provided_IO provided_IO5;
		private ParaControlLibrary.Provided_IO provided_IO6;
		private ParaControlLibrary.Provided_IO provided_IO7;
		private ParaControlLibrary.Provided_IO provided_IO8;
		private ParaControlLibrary.Provided_IO provided_IO9;
		private ParaControlLibrary.Provided_IO provided_IO10;

		#endregion
  }
  
}
