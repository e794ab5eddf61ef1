using System;

namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
    /// <summary>
    /// SO8 Characterisitc curve design.
    /// </summary>
    public class Control_VF_CharacteristicCurve : Vendor.DriveServiceTool.ParaApplications.SignedAppli
    {
        /// <summary>
        /// Parameter list: Characteristic curve.
        /// </summary>
        public enum ParameterList : int
        {
            CON_VFC_StatWord = 5007
        }

        private Vendor.DriveServiceTool.IFrame.ITimerController ActivateAllowedTimer;

	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components = null;
	private System.Windows.Forms.Panel panel1;
	private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
	private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
	private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox4;
	private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox15;
	private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox16;
	private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox17;
	private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox18;
	private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox19;
	private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox20;
	private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox21;
	private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox22;
	private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox23;
	private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox24;
	private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox25;
	private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox26;
	private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox27;
	private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox28;
	private System.Windows.Forms.Label label27;
	private System.Windows.Forms.Label label28;
	private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow1;
	private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow2;
	private System.Windows.Forms.Label label29;
	private System.Windows.Forms.Label label19;
	private System.Windows.Forms.Label label18;
	private System.Windows.Forms.Label label15;
	private System.Windows.Forms.Label label14;
	private System.Windows.Forms.Label label13;
	private System.Windows.Forms.Label label12;
	private System.Windows.Forms.Label label7;
	private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox3;
	private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
	private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox14;
	private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox13;
	private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox12;
	private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox11;
	private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox10;
	private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox9;
	private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox8;
	private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox7;
	private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox6;
	private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox5;
	private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox4;
	private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox3;
	private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox2;
	private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox1;
	private System.Windows.Forms.Label label11;
	private System.Windows.Forms.Label label10;
	private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
	private System.Windows.Forms.Label label9;
	private System.Windows.Forms.Label label8;
	private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow17;
	private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow15;
	private System.Windows.Forms.Label label6;
	private System.Windows.Forms.Label label5;
	private System.Windows.Forms.Label label4;
	private System.Windows.Forms.Label label3;
	private System.Windows.Forms.Label label2;
	private System.Windows.Forms.Label label16;
	/// <summary>
	/// Default constructor.
	/// </summary>
	public Control_VF_CharacteristicCurve()
	{
		// This call is required by the Windows.Forms designer.
        Guid = new System.Guid("79c5b772-e9a1-4d06-b430-cea24ad007fd");
        this.Description = "Characteristic curve entry mask.";
        this.DesignedBy = "Jane Example";
        this.DesignedFor = "ServoOne";
        InitializeComponent();
	}

	/// <summary>
	/// Constructor of class instance.
	/// </summary>
	/// <param name="group">Parameter root group.</param>
	public Control_VF_CharacteristicCurve( Vendor.DriveServiceTool.Interfaces.IDmObject group ) : base( group )
	{
        init();
    }

	/// <summary>
	/// Constructor of class instance.
	/// </summary>
	/// <param name="args">Additional additional arguments.</param>
	public Control_VF_CharacteristicCurve( string[] args ) : this( Abstracts.BService.Instance.Project.ChildAt( args[0] ) )
	{
	}

    /// <summary>
	/// Initialisation.
	/// </summary>
    void init()
    {
        //
		// Required for Windows Form Designer support
		//
		InitializeComponent();

        //
		// Reference to parameter view.
		//
		this.ParaView = this.paraView1;

		//
		// Parameters view's parent is this.
		//
		paraView1.ParentControl = this;

		//
		// Register after parameter shutdown.
		//
		paraView1.AfterShutDown += new Vendor.DriveServiceTool.IFrame.IParaViewHandler( paraView1_AfterShutDown );

        //
        // Get IDialog's(!) timer interface to check if activation is requested.
        //
        ActivateAllowedTimer = Abstracts.BService.Instance.GetTimerController( timer_ActivateAllowedChecker, this );

        //
        // Start check timer.
        //
        ActivateAllowedTimer.Start();
    }

/*---------------------------------------------------------------------------------------------------------------------------------------*/
/* Disposing																															 */
/*---------------------------------------------------------------------------------------------------------------------------------------*/
	/// <summary>
	/// Event handler after parameter shutdown occured.
	/// </summary>
	/// <param name="view"></param>
	private void paraView1_AfterShutDown( Vendor.DriveServiceTool.IFrame.IParaView view )
	{
		if ( ActivateAllowedTimer != null )
		{
			ActivateAllowedTimer.Stop();
			ActivateAllowedTimer = null;
		}
	}

/*---------------------------------------------------------------------------------------------------------------------------------------*/
/* Timer check handler allows application to start working until the mask has been paint correctly.					     			         */
/*---------------------------------------------------------------------------------------------------------------------------------------*/

    /// <summary>
    /// Control some fields dependend on parameter values.
    /// </summary>
    private void ControlSelection()
    {
        Int64 statuswordL1 = 0;

        if ( subParaFullTextBox1 != null )
        {
            try
            {
                statuswordL1 = ParaSet.Parameter((uint)ParameterList.CON_VFC_StatWord )[0].AsInt;
                statuswordL1 = ( statuswordL1 & 0xFF00 ) >> 8;
            }
            catch(Exception e)
            {
                e.ToString();
                label16.Image = Resource1.Led_grey_32x32;
                label2.Image = Resource1.Led_grey_32x32;
                return;
            }

            if((statuswordL1 & 2) != 2)
            {
                label16.Image = Resource1.Led_green_32x32;
                label2.Image = Resource1.Led_grey_32x32;
            }
            else
            if((statuswordL1 & 2) == 2)
            {
                label16.Image = Resource1.Led_grey_32x32;
                label2.Image = Resource1.Led_green_32x32;
            }
        }
    }

    /// <summary>
	/// Timer tick event handler which allows the application to check it's enable status.
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void timer_ActivateAllowedChecker_Tick( object sender, EventArgs e )
	{
		if ( ActivateAllowedTimer != null && ActivateAllowedTimer.Stop() == true )
		{
			//
			// Control the pages selection.
			//
			try
			{
				ControlSelection();
			}
			catch ( System.Exception e2 )
            {
                Vendor.DriveServiceTool.Abstracts.BService.Instance.ShowException(e2, this);
            }
			finally
			{
				if ( ActivateAllowedTimer != null )
				{
					ActivateAllowedTimer.Start();
				}
			}
		}
	}

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		if( disposing && (components != null) )
		{
			components.Dispose();
		}
		base.Dispose( disposing );
	}

	#region Windows Form Designer generated code
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Control_VF_CharacteristicCurve));
		this.panel1 = new System.Windows.Forms.Panel();
		this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
		this.subParaTextBox15 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
		this.subParaTextBox16 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
		this.subParaTextBox17 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
		this.subParaTextBox18 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
		this.subParaTextBox19 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
		this.subParaTextBox20 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
		this.subParaTextBox21 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
		this.subParaTextBox22 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
		this.subParaTextBox23 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
		this.subParaTextBox24 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
		this.subParaTextBox25 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
		this.subParaTextBox26 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
		this.subParaTextBox27 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
		this.subParaTextBox28 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
		this.label27 = new System.Windows.Forms.Label();
		this.label28 = new System.Windows.Forms.Label();
		this.graphicArrow1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
		this.graphicArrow2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
		this.label29 = new System.Windows.Forms.Label();
		this.label19 = new System.Windows.Forms.Label();
		this.label18 = new System.Windows.Forms.Label();
		this.label15 = new System.Windows.Forms.Label();
		this.label14 = new System.Windows.Forms.Label();
		this.label13 = new System.Windows.Forms.Label();
		this.label12 = new System.Windows.Forms.Label();
		this.label7 = new System.Windows.Forms.Label();
		this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
		this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
		this.subParaTextBox14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
		this.subParaTextBox13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
		this.subParaTextBox12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
		this.subParaTextBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
		this.subParaTextBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
		this.subParaTextBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
		this.subParaTextBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
		this.subParaTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
		this.subParaTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
		this.subParaTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
		this.subParaTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
		this.subParaTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
		this.subParaTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
		this.subParaTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
		this.label11 = new System.Windows.Forms.Label();
		this.label10 = new System.Windows.Forms.Label();
		this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
		this.label9 = new System.Windows.Forms.Label();
		this.label8 = new System.Windows.Forms.Label();
		this.graphicArrow17 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
		this.graphicArrow15 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
		this.label6 = new System.Windows.Forms.Label();
		this.label5 = new System.Windows.Forms.Label();
		this.label4 = new System.Windows.Forms.Label();
		this.label3 = new System.Windows.Forms.Label();
		this.label2 = new System.Windows.Forms.Label();
		this.label16 = new System.Windows.Forms.Label();
		this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
		this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
		this.panel1.SuspendLayout();
		this.SuspendLayout();
		// 
		// panel1
		// 
		resources.ApplyResources(this.panel1, "panel1");
		this.panel1.Controls.Add(this.subParaFullTextBox4);
		this.panel1.Controls.Add(this.subParaTextBox15);
		this.panel1.Controls.Add(this.subParaTextBox16);
		this.panel1.Controls.Add(this.subParaTextBox17);
		this.panel1.Controls.Add(this.subParaTextBox18);
		this.panel1.Controls.Add(this.subParaTextBox19);
		this.panel1.Controls.Add(this.subParaTextBox20);
		this.panel1.Controls.Add(this.subParaTextBox21);
		this.panel1.Controls.Add(this.subParaTextBox22);
		this.panel1.Controls.Add(this.subParaTextBox23);
		this.panel1.Controls.Add(this.subParaTextBox24);
		this.panel1.Controls.Add(this.subParaTextBox25);
		this.panel1.Controls.Add(this.subParaTextBox26);
		this.panel1.Controls.Add(this.subParaTextBox27);
		this.panel1.Controls.Add(this.subParaTextBox28);
		this.panel1.Controls.Add(this.label27);
		this.panel1.Controls.Add(this.label28);
		this.panel1.Controls.Add(this.graphicArrow1);
		this.panel1.Controls.Add(this.graphicArrow2);
		this.panel1.Controls.Add(this.label29);
		this.panel1.Controls.Add(this.label19);
		this.panel1.Controls.Add(this.label18);
		this.panel1.Controls.Add(this.label15);
		this.panel1.Controls.Add(this.label14);
		this.panel1.Controls.Add(this.label13);
		this.panel1.Controls.Add(this.label12);
		this.panel1.Controls.Add(this.label7);
		this.panel1.Controls.Add(this.subParaFullTextBox3);
		this.panel1.Controls.Add(this.subParaFullTextBox2);
		this.panel1.Controls.Add(this.subParaTextBox14);
		this.panel1.Controls.Add(this.subParaTextBox13);
		this.panel1.Controls.Add(this.subParaTextBox12);
		this.panel1.Controls.Add(this.subParaTextBox11);
		this.panel1.Controls.Add(this.subParaTextBox10);
		this.panel1.Controls.Add(this.subParaTextBox9);
		this.panel1.Controls.Add(this.subParaTextBox8);
		this.panel1.Controls.Add(this.subParaTextBox7);
		this.panel1.Controls.Add(this.subParaTextBox6);
		this.panel1.Controls.Add(this.subParaTextBox5);
		this.panel1.Controls.Add(this.subParaTextBox4);
		this.panel1.Controls.Add(this.subParaTextBox3);
		this.panel1.Controls.Add(this.subParaTextBox2);
		this.panel1.Controls.Add(this.subParaTextBox1);
		this.panel1.Controls.Add(this.label11);
		this.panel1.Controls.Add(this.label10);
		this.panel1.Controls.Add(this.subParaFullTextBox1);
		this.panel1.Controls.Add(this.label9);
		this.panel1.Controls.Add(this.label8);
		this.panel1.Controls.Add(this.graphicArrow17);
		this.panel1.Controls.Add(this.graphicArrow15);
		this.panel1.Controls.Add(this.label6);
		this.panel1.Controls.Add(this.label5);
		this.panel1.Controls.Add(this.label4);
		this.panel1.Controls.Add(this.label3);
		this.panel1.Controls.Add(this.label2);
		this.panel1.Controls.Add(this.label16);
		this.panel1.Name = "panel1";
		// 
		// subParaFullTextBox4
		// 
		resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
		this.subParaFullTextBox4.AutoArrange = false;
		this.subParaFullTextBox4.F1Enable = true;
		this.subParaFullTextBox4.IdPara = "313";
		this.subParaFullTextBox4.IdSubPara = "1";
		this.subParaFullTextBox4.Name = "subParaFullTextBox4";
		this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
		// 
		// subParaFullTextBox4.TextBox
		// 
		this.subParaFullTextBox4.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox4.TextBox.AccessibleDescription");
		this.subParaFullTextBox4.TextBox.AccessibleName = resources.GetString("subParaFullTextBox4.TextBox.AccessibleName");
		this.subParaFullTextBox4.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox4.TextBox.Anchor")));
		this.subParaFullTextBox4.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox4.TextBox.BackgroundImage")));
		this.subParaFullTextBox4.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox4.TextBox.BackgroundImageLayout")));
		this.subParaFullTextBox4.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox4.TextBox.Dock")));
		this.subParaFullTextBox4.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox4.TextBox.Font")));
		this.subParaFullTextBox4.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox4.TextBox.ImeMode")));
		this.subParaFullTextBox4.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox4.TextBox.Location")));
		this.subParaFullTextBox4.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox4.TextBox.MaximumSize")));
		this.subParaFullTextBox4.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.MaxLength")));
		this.subParaFullTextBox4.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox4.TextBox.Multiline")));
		this.subParaFullTextBox4.TextBox.Name = "textBox1";
		this.subParaFullTextBox4.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox4.TextBox.PasswordChar")));
		this.subParaFullTextBox4.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox4.TextBox.RightToLeft")));
		this.subParaFullTextBox4.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox4.TextBox.ScrollBars")));
		this.subParaFullTextBox4.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox4.TextBox.Size")));
		this.subParaFullTextBox4.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.TabIndex")));
		this.subParaFullTextBox4.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox4.TextBox.TextAlign")));
		this.subParaFullTextBox4.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox4.TextBox.WordWrap")));
		this.subParaFullTextBox4.Timer_Enabled = false;
		this.subParaFullTextBox4.ToolTipEnable = true;
		// 
		// subParaTextBox15
		// 
		resources.ApplyResources(this.subParaTextBox15, "subParaTextBox15");
		this.subParaTextBox15.F1Enable = true;
		this.subParaTextBox15.IdPara = "315";
		this.subParaTextBox15.IdSubPara = "1";
		this.subParaTextBox15.Name = "subParaTextBox15";
		this.subParaTextBox15.ToolTipEnable = true;
		// 
		// subParaTextBox16
		// 
		resources.ApplyResources(this.subParaTextBox16, "subParaTextBox16");
		this.subParaTextBox16.F1Enable = true;
		this.subParaTextBox16.IdPara = "5022";
		this.subParaTextBox16.IdSubPara = "11";
		this.subParaTextBox16.Name = "subParaTextBox16";
		this.subParaTextBox16.ToolTipEnable = true;
		// 
		// subParaTextBox17
		// 
		resources.ApplyResources(this.subParaTextBox17, "subParaTextBox17");
		this.subParaTextBox17.F1Enable = true;
		this.subParaTextBox17.IdPara = "5022";
		this.subParaTextBox17.IdSubPara = "9";
		this.subParaTextBox17.Name = "subParaTextBox17";
		this.subParaTextBox17.ToolTipEnable = true;
		// 
		// subParaTextBox18
		// 
		resources.ApplyResources(this.subParaTextBox18, "subParaTextBox18");
		this.subParaTextBox18.F1Enable = true;
		this.subParaTextBox18.IdPara = "5022";
		this.subParaTextBox18.IdSubPara = "7";
		this.subParaTextBox18.Name = "subParaTextBox18";
		this.subParaTextBox18.ToolTipEnable = true;
		// 
		// subParaTextBox19
		// 
		resources.ApplyResources(this.subParaTextBox19, "subParaTextBox19");
		this.subParaTextBox19.F1Enable = true;
		this.subParaTextBox19.IdPara = "5022";
		this.subParaTextBox19.IdSubPara = "5";
		this.subParaTextBox19.Name = "subParaTextBox19";
		this.subParaTextBox19.ToolTipEnable = true;
		// 
		// subParaTextBox20
		// 
		resources.ApplyResources(this.subParaTextBox20, "subParaTextBox20");
		this.subParaTextBox20.F1Enable = true;
		this.subParaTextBox20.IdPara = "5022";
		this.subParaTextBox20.IdSubPara = "3";
		this.subParaTextBox20.Name = "subParaTextBox20";
		this.subParaTextBox20.ToolTipEnable = true;
		// 
		// subParaTextBox21
		// 
		resources.ApplyResources(this.subParaTextBox21, "subParaTextBox21");
		this.subParaTextBox21.F1Enable = true;
		this.subParaTextBox21.IdPara = "5022";
		this.subParaTextBox21.IdSubPara = "1";
		this.subParaTextBox21.Name = "subParaTextBox21";
		this.subParaTextBox21.ToolTipEnable = true;
		// 
		// subParaTextBox22
		// 
		resources.ApplyResources(this.subParaTextBox22, "subParaTextBox22");
		this.subParaTextBox22.F1Enable = true;
		this.subParaTextBox22.IdPara = "314";
		this.subParaTextBox22.IdSubPara = "1";
		this.subParaTextBox22.Name = "subParaTextBox22";
		this.subParaTextBox22.ToolTipEnable = true;
		// 
		// subParaTextBox23
		// 
		resources.ApplyResources(this.subParaTextBox23, "subParaTextBox23");
		this.subParaTextBox23.F1Enable = true;
		this.subParaTextBox23.IdPara = "5021";
		this.subParaTextBox23.IdSubPara = "11";
		this.subParaTextBox23.Name = "subParaTextBox23";
		this.subParaTextBox23.ToolTipEnable = true;
		// 
		// subParaTextBox24
		// 
		resources.ApplyResources(this.subParaTextBox24, "subParaTextBox24");
		this.subParaTextBox24.F1Enable = true;
		this.subParaTextBox24.IdPara = "5021";
		this.subParaTextBox24.IdSubPara = "9";
		this.subParaTextBox24.Name = "subParaTextBox24";
		this.subParaTextBox24.ToolTipEnable = true;
		// 
		// subParaTextBox25
		// 
		resources.ApplyResources(this.subParaTextBox25, "subParaTextBox25");
		this.subParaTextBox25.F1Enable = true;
		this.subParaTextBox25.IdPara = "5021";
		this.subParaTextBox25.IdSubPara = "7";
		this.subParaTextBox25.Name = "subParaTextBox25";
		this.subParaTextBox25.ToolTipEnable = true;
		// 
		// subParaTextBox26
		// 
		resources.ApplyResources(this.subParaTextBox26, "subParaTextBox26");
		this.subParaTextBox26.F1Enable = true;
		this.subParaTextBox26.IdPara = "5021";
		this.subParaTextBox26.IdSubPara = "5";
		this.subParaTextBox26.Name = "subParaTextBox26";
		this.subParaTextBox26.ToolTipEnable = true;
		// 
		// subParaTextBox27
		// 
		resources.ApplyResources(this.subParaTextBox27, "subParaTextBox27");
		this.subParaTextBox27.F1Enable = true;
		this.subParaTextBox27.IdPara = "5021";
		this.subParaTextBox27.IdSubPara = "3";
		this.subParaTextBox27.Name = "subParaTextBox27";
		this.subParaTextBox27.ToolTipEnable = true;
		// 
		// subParaTextBox28
		// 
		resources.ApplyResources(this.subParaTextBox28, "subParaTextBox28");
		this.subParaTextBox28.F1Enable = true;
		this.subParaTextBox28.IdPara = "5021";
		this.subParaTextBox28.IdSubPara = "1";
		this.subParaTextBox28.Name = "subParaTextBox28";
		this.subParaTextBox28.ToolTipEnable = true;
		// 
		// label27
		// 
		resources.ApplyResources(this.label27, "label27");
		this.label27.Name = "label27";
		// 
		// label28
		// 
		resources.ApplyResources(this.label28, "label28");
		this.label28.Name = "label28";
		// 
		// graphicArrow1
		// 
		resources.ApplyResources(this.graphicArrow1, "graphicArrow1");
		this.graphicArrow1.ArrowColor = System.Drawing.Color.Black;
		this.graphicArrow1.ArrowHeadLength = 10;
		this.graphicArrow1.ArrowHeadStyle = ((Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum)(0));
		this.graphicArrow1.ArrowHeadWidth = 9;
		this.graphicArrow1.ArrowLabel = null;
		this.graphicArrow1.ArrowOrientation = ((Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum)(1));
		this.graphicArrow1.ArrowStyle = ((Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum)(0));
		this.graphicArrow1.ArrowWidth = 1;
		this.graphicArrow1.BackColor = System.Drawing.Color.Transparent;
		this.graphicArrow1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow1.Image")));
		this.graphicArrow1.ImageAlignment = ((Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments)(0));
		this.graphicArrow1.LabelAlignment = ((Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments)(0));
		this.graphicArrow1.Name = "graphicArrow1";
		this.graphicArrow1.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
		this.graphicArrow1.TabStop = false;
		// 
		// graphicArrow2
		// 
		resources.ApplyResources(this.graphicArrow2, "graphicArrow2");
		this.graphicArrow2.ArrowColor = System.Drawing.Color.Black;
		this.graphicArrow2.ArrowHeadLength = 10;
		this.graphicArrow2.ArrowHeadStyle = ((Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum)(0));
		this.graphicArrow2.ArrowHeadWidth = 9;
		this.graphicArrow2.ArrowLabel = null;
		this.graphicArrow2.ArrowOrientation = ((Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum)(0));
		this.graphicArrow2.ArrowStyle = ((Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum)(0));
		this.graphicArrow2.ArrowWidth = 1;
		this.graphicArrow2.BackColor = System.Drawing.Color.Transparent;
		this.graphicArrow2.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow2.Image")));
		this.graphicArrow2.ImageAlignment = ((Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments)(0));
		this.graphicArrow2.LabelAlignment = ((Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments)(0));
		this.graphicArrow2.Name = "graphicArrow2";
		this.graphicArrow2.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
		this.graphicArrow2.TabStop = false;
		// 
		// label29
		// 
		resources.ApplyResources(this.label29, "label29");
		this.label29.Name = "label29";
		// 
		// label19
		// 
		resources.ApplyResources(this.label19, "label19");
		this.label19.Name = "label19";
		// 
		// label18
		// 
		resources.ApplyResources(this.label18, "label18");
		this.label18.Name = "label18";
		// 
		// label15
		// 
		resources.ApplyResources(this.label15, "label15");
		this.label15.Name = "label15";
		// 
		// label14
		// 
		resources.ApplyResources(this.label14, "label14");
		this.label14.Name = "label14";
		// 
		// label13
		// 
		resources.ApplyResources(this.label13, "label13");
		this.label13.Name = "label13";
		// 
		// label12
		// 
		resources.ApplyResources(this.label12, "label12");
		this.label12.Name = "label12";
		// 
		// label7
		// 
		resources.ApplyResources(this.label7, "label7");
		this.label7.Name = "label7";
		// 
		// subParaFullTextBox3
		// 
		resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
		this.subParaFullTextBox3.AutoArrange = false;
		this.subParaFullTextBox3.F1Enable = true;
		this.subParaFullTextBox3.IdPara = "5006";
		this.subParaFullTextBox3.IdSubPara = "0";
		this.subParaFullTextBox3.Name = "subParaFullTextBox3";
		this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
		// 
		// subParaFullTextBox3.TextBox
		// 
		this.subParaFullTextBox3.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox3.TextBox.AccessibleDescription");
		this.subParaFullTextBox3.TextBox.AccessibleName = resources.GetString("subParaFullTextBox3.TextBox.AccessibleName");
		this.subParaFullTextBox3.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox3.TextBox.Anchor")));
		this.subParaFullTextBox3.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox3.TextBox.BackgroundImage")));
		this.subParaFullTextBox3.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox3.TextBox.BackgroundImageLayout")));
		this.subParaFullTextBox3.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
		this.subParaFullTextBox3.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox3.TextBox.Font")));
		this.subParaFullTextBox3.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox3.TextBox.ImeMode")));
		this.subParaFullTextBox3.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
		this.subParaFullTextBox3.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.MaximumSize")));
		this.subParaFullTextBox3.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.MaxLength")));
		this.subParaFullTextBox3.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox3.TextBox.Multiline")));
		this.subParaFullTextBox3.TextBox.Name = "textBox1";
		this.subParaFullTextBox3.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox3.TextBox.PasswordChar")));
		this.subParaFullTextBox3.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox3.TextBox.RightToLeft")));
		this.subParaFullTextBox3.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox3.TextBox.ScrollBars")));
		this.subParaFullTextBox3.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.Size")));
		this.subParaFullTextBox3.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.TabIndex")));
		this.subParaFullTextBox3.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox3.TextBox.TextAlign")));
		this.subParaFullTextBox3.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox3.TextBox.WordWrap")));
		this.subParaFullTextBox3.Timer_Enabled = false;
		this.subParaFullTextBox3.ToolTipEnable = true;
		// 
		// subParaFullTextBox2
		// 
		resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
		this.subParaFullTextBox2.AutoArrange = false;
		this.subParaFullTextBox2.F1Enable = true;
		this.subParaFullTextBox2.IdPara = "5003";
		this.subParaFullTextBox2.IdSubPara = "0";
		this.subParaFullTextBox2.Name = "subParaFullTextBox2";
		this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
		// 
		// subParaFullTextBox2.TextBox
		// 
		this.subParaFullTextBox2.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox2.TextBox.AccessibleDescription");
		this.subParaFullTextBox2.TextBox.AccessibleName = resources.GetString("subParaFullTextBox2.TextBox.AccessibleName");
		this.subParaFullTextBox2.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox2.TextBox.Anchor")));
		this.subParaFullTextBox2.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox2.TextBox.BackgroundImage")));
		this.subParaFullTextBox2.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox2.TextBox.BackgroundImageLayout")));
		this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
		this.subParaFullTextBox2.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox2.TextBox.Font")));
		this.subParaFullTextBox2.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox2.TextBox.ImeMode")));
		this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
		this.subParaFullTextBox2.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.MaximumSize")));
		this.subParaFullTextBox2.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.MaxLength")));
		this.subParaFullTextBox2.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox2.TextBox.Multiline")));
		this.subParaFullTextBox2.TextBox.Name = "textBox1";
		this.subParaFullTextBox2.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox2.TextBox.PasswordChar")));
		this.subParaFullTextBox2.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox2.TextBox.RightToLeft")));
		this.subParaFullTextBox2.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox2.TextBox.ScrollBars")));
		this.subParaFullTextBox2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size")));
		this.subParaFullTextBox2.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
		this.subParaFullTextBox2.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
		this.subParaFullTextBox2.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox2.TextBox.WordWrap")));
		this.subParaFullTextBox2.Timer_Enabled = false;
		this.subParaFullTextBox2.ToolTipEnable = true;
		// 
		// subParaTextBox14
		// 
		resources.ApplyResources(this.subParaTextBox14, "subParaTextBox14");
		this.subParaTextBox14.F1Enable = true;
		this.subParaTextBox14.IdPara = "315";
		this.subParaTextBox14.IdSubPara = "0";
		this.subParaTextBox14.Name = "subParaTextBox14";
		this.subParaTextBox14.ToolTipEnable = true;
		// 
		// subParaTextBox13
		// 
		resources.ApplyResources(this.subParaTextBox13, "subParaTextBox13");
		this.subParaTextBox13.F1Enable = true;
		this.subParaTextBox13.IdPara = "5022";
		this.subParaTextBox13.IdSubPara = "10";
		this.subParaTextBox13.Name = "subParaTextBox13";
		this.subParaTextBox13.ToolTipEnable = true;
		// 
		// subParaTextBox12
		// 
		resources.ApplyResources(this.subParaTextBox12, "subParaTextBox12");
		this.subParaTextBox12.F1Enable = true;
		this.subParaTextBox12.IdPara = "5022";
		this.subParaTextBox12.IdSubPara = "8";
		this.subParaTextBox12.Name = "subParaTextBox12";
		this.subParaTextBox12.ToolTipEnable = true;
		// 
		// subParaTextBox11
		// 
		resources.ApplyResources(this.subParaTextBox11, "subParaTextBox11");
		this.subParaTextBox11.F1Enable = true;
		this.subParaTextBox11.IdPara = "5022";
		this.subParaTextBox11.IdSubPara = "6";
		this.subParaTextBox11.Name = "subParaTextBox11";
		this.subParaTextBox11.ToolTipEnable = true;
		// 
		// subParaTextBox10
		// 
		resources.ApplyResources(this.subParaTextBox10, "subParaTextBox10");
		this.subParaTextBox10.F1Enable = true;
		this.subParaTextBox10.IdPara = "5022";
		this.subParaTextBox10.IdSubPara = "4";
		this.subParaTextBox10.Name = "subParaTextBox10";
		this.subParaTextBox10.ToolTipEnable = true;
		// 
		// subParaTextBox9
		// 
		resources.ApplyResources(this.subParaTextBox9, "subParaTextBox9");
		this.subParaTextBox9.F1Enable = true;
		this.subParaTextBox9.IdPara = "5022";
		this.subParaTextBox9.IdSubPara = "2";
		this.subParaTextBox9.Name = "subParaTextBox9";
		this.subParaTextBox9.ToolTipEnable = true;
		// 
		// subParaTextBox8
		// 
		resources.ApplyResources(this.subParaTextBox8, "subParaTextBox8");
		this.subParaTextBox8.F1Enable = true;
		this.subParaTextBox8.IdPara = "5022";
		this.subParaTextBox8.IdSubPara = "0";
		this.subParaTextBox8.Name = "subParaTextBox8";
		this.subParaTextBox8.ToolTipEnable = true;
		// 
		// subParaTextBox7
		// 
		resources.ApplyResources(this.subParaTextBox7, "subParaTextBox7");
		this.subParaTextBox7.F1Enable = true;
		this.subParaTextBox7.IdPara = "314";
		this.subParaTextBox7.IdSubPara = "0";
		this.subParaTextBox7.Name = "subParaTextBox7";
		this.subParaTextBox7.ToolTipEnable = true;
		// 
		// subParaTextBox6
		// 
		resources.ApplyResources(this.subParaTextBox6, "subParaTextBox6");
		this.subParaTextBox6.F1Enable = true;
		this.subParaTextBox6.IdPara = "5021";
		this.subParaTextBox6.IdSubPara = "10";
		this.subParaTextBox6.Name = "subParaTextBox6";
		this.subParaTextBox6.ToolTipEnable = true;
		// 
		// subParaTextBox5
		// 
		resources.ApplyResources(this.subParaTextBox5, "subParaTextBox5");
		this.subParaTextBox5.F1Enable = true;
		this.subParaTextBox5.IdPara = "5021";
		this.subParaTextBox5.IdSubPara = "8";
		this.subParaTextBox5.Name = "subParaTextBox5";
		this.subParaTextBox5.ToolTipEnable = true;
		// 
		// subParaTextBox4
		// 
		resources.ApplyResources(this.subParaTextBox4, "subParaTextBox4");
		this.subParaTextBox4.F1Enable = true;
		this.subParaTextBox4.IdPara = "5021";
		this.subParaTextBox4.IdSubPara = "6";
		this.subParaTextBox4.Name = "subParaTextBox4";
		this.subParaTextBox4.ToolTipEnable = true;
		// 
		// subParaTextBox3
		// 
		resources.ApplyResources(this.subParaTextBox3, "subParaTextBox3");
		this.subParaTextBox3.F1Enable = true;
		this.subParaTextBox3.IdPara = "5021";
		this.subParaTextBox3.IdSubPara = "4";
		this.subParaTextBox3.Name = "subParaTextBox3";
		this.subParaTextBox3.ToolTipEnable = true;
		// 
		// subParaTextBox2
		// 
		resources.ApplyResources(this.subParaTextBox2, "subParaTextBox2");
		this.subParaTextBox2.F1Enable = true;
		this.subParaTextBox2.IdPara = "5021";
		this.subParaTextBox2.IdSubPara = "2";
		this.subParaTextBox2.Name = "subParaTextBox2";
		this.subParaTextBox2.ToolTipEnable = true;
		// 
		// subParaTextBox1
		// 
		resources.ApplyResources(this.subParaTextBox1, "subParaTextBox1");
		this.subParaTextBox1.F1Enable = true;
		this.subParaTextBox1.IdPara = "5021";
		this.subParaTextBox1.IdSubPara = "0";
		this.subParaTextBox1.Name = "subParaTextBox1";
		this.subParaTextBox1.ToolTipEnable = true;
		// 
		// label11
		// 
		resources.ApplyResources(this.label11, "label11");
		this.label11.Name = "label11";
		// 
		// label10
		// 
		resources.ApplyResources(this.label10, "label10");
		this.label10.Name = "label10";
		// 
		// subParaFullTextBox1
		// 
		resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
		this.subParaFullTextBox1.AutoArrange = false;
		this.subParaFullTextBox1.F1Enable = true;
		this.subParaFullTextBox1.IdPara = "313";
		this.subParaFullTextBox1.IdSubPara = "0";
		this.subParaFullTextBox1.Name = "subParaFullTextBox1";
		this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
		// 
		// subParaFullTextBox1.TextBox
		// 
		this.subParaFullTextBox1.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox1.TextBox.AccessibleDescription");
		this.subParaFullTextBox1.TextBox.AccessibleName = resources.GetString("subParaFullTextBox1.TextBox.AccessibleName");
		this.subParaFullTextBox1.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox1.TextBox.Anchor")));
		this.subParaFullTextBox1.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox1.TextBox.BackgroundImage")));
		this.subParaFullTextBox1.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox1.TextBox.BackgroundImageLayout")));
		this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
		this.subParaFullTextBox1.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox1.TextBox.Font")));
		this.subParaFullTextBox1.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox1.TextBox.ImeMode")));
		this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
		this.subParaFullTextBox1.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.MaximumSize")));
		this.subParaFullTextBox1.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.MaxLength")));
		this.subParaFullTextBox1.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox1.TextBox.Multiline")));
		this.subParaFullTextBox1.TextBox.Name = "textBox1";
		this.subParaFullTextBox1.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox1.TextBox.PasswordChar")));
		this.subParaFullTextBox1.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox1.TextBox.RightToLeft")));
		this.subParaFullTextBox1.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox1.TextBox.ScrollBars")));
		this.subParaFullTextBox1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
		this.subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
		this.subParaFullTextBox1.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
		this.subParaFullTextBox1.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox1.TextBox.WordWrap")));
		this.subParaFullTextBox1.Timer_Enabled = false;
		this.subParaFullTextBox1.ToolTipEnable = true;
		// 
		// label9
		// 
		resources.ApplyResources(this.label9, "label9");
		this.label9.Name = "label9";
		// 
		// label8
		// 
		resources.ApplyResources(this.label8, "label8");
		this.label8.Name = "label8";
		// 
		// graphicArrow17
		// 
		resources.ApplyResources(this.graphicArrow17, "graphicArrow17");
		this.graphicArrow17.ArrowColor = System.Drawing.Color.Black;
		this.graphicArrow17.ArrowHeadLength = 10;
		this.graphicArrow17.ArrowHeadStyle = ((Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum)(0));
		this.graphicArrow17.ArrowHeadWidth = 9;
		this.graphicArrow17.ArrowLabel = null;
		this.graphicArrow17.ArrowOrientation = ((Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum)(1));
		this.graphicArrow17.ArrowStyle = ((Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum)(0));
		this.graphicArrow17.ArrowWidth = 1;
		this.graphicArrow17.BackColor = System.Drawing.Color.Transparent;
		this.graphicArrow17.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow17.Image")));
		this.graphicArrow17.ImageAlignment = ((Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments)(0));
		this.graphicArrow17.LabelAlignment = ((Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments)(0));
		this.graphicArrow17.Name = "graphicArrow17";
		this.graphicArrow17.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
		this.graphicArrow17.TabStop = false;
		// 
		// graphicArrow15
		// 
		resources.ApplyResources(this.graphicArrow15, "graphicArrow15");
		this.graphicArrow15.ArrowColor = System.Drawing.Color.Black;
		this.graphicArrow15.ArrowHeadLength = 10;
		this.graphicArrow15.ArrowHeadStyle = ((Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum)(0));
		this.graphicArrow15.ArrowHeadWidth = 9;
		this.graphicArrow15.ArrowLabel = null;
		this.graphicArrow15.ArrowOrientation = ((Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum)(0));
		this.graphicArrow15.ArrowStyle = ((Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum)(0));
		this.graphicArrow15.ArrowWidth = 1;
		this.graphicArrow15.BackColor = System.Drawing.Color.Transparent;
		this.graphicArrow15.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow15.Image")));
		this.graphicArrow15.ImageAlignment = ((Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments)(0));
		this.graphicArrow15.LabelAlignment = ((Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments)(0));
		this.graphicArrow15.Name = "graphicArrow15";
		this.graphicArrow15.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
		this.graphicArrow15.TabStop = false;
		// 
		// label6
		// 
		resources.ApplyResources(this.label6, "label6");
		this.label6.Name = "label6";
		// 
		// label5
		// 
		resources.ApplyResources(this.label5, "label5");
		this.label5.Name = "label5";
		// 
		// label4
		// 
		resources.ApplyResources(this.label4, "label4");
		this.label4.Name = "label4";
		// 
		// label3
		// 
		resources.ApplyResources(this.label3, "label3");
		this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.label3.Name = "label3";
		// 
		// label2
		// 
		resources.ApplyResources(this.label2, "label2");
		this.label2.Name = "label2";
		// 
		// label16
		// 
		resources.ApplyResources(this.label16, "label16");
		this.label16.Name = "label16";
		// 
		// paraView1
		// 
		resources.ApplyResources(this.paraView1, "paraView1");
		this.paraView1.BackColor = System.Drawing.Color.Red;
		this.paraView1.LinkObject = null;
		this.paraView1.Name = "paraView1";
		this.paraView1.TabStop = false;
		// 
		// timer_ActivateAllowedChecker
		// 
		this.timer_ActivateAllowedChecker.Interval = 500;
		this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
		// 
		// Control_VF_CharacteristicCurve
		// 
		resources.ApplyResources(this, "$this");
		this.Controls.Add(this.paraView1);
		this.Controls.Add(this.panel1);
        this.Description = "Characteristic curve entry mask.";
        this.DesignedBy = "Jane Example";
        this.DesignedFor = "ServoOne";
        this.Guid = new System.Guid("79c5b772-e9a1-4d06-b430-cea24ad007fd");
        this.Name = "Control_VF_CharacteristicCurve";
		this.Controls.SetChildIndex(this.panel1, 0);
		this.Controls.SetChildIndex(this.paraView1, 0);
		this.panel1.ResumeLayout(false);
		this.ResumeLayout(false);
	}
	#endregion
    }
}
