/*
 * Draws a diagram of a safety network into a panel, using two parameters of the device's last
 * parameter set: a packed word gives node, device and reachable counts, and a diagnostic parameter
 * supplies per-device state and error codes. init links the ParaView, finds the device and
 * parameter set, zeroes the test boxes and starts a one-second timer. Each tick and each panel
 * Paint call PrepareNetworkInformation, which renders into an off-screen bitmap through
 * DrawCompleteDevice and copies it onto the panel. A small test section packs three text box
 * values into a hexadecimal word. Most errors are reported as warnings rather than thrown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using System.Drawing.Imaging;
namespace Vendor.DriveServiceTool.SO8.Safety.Visualization
{
    /// <summary>
    /// Summary description for a dialog.
    /// </summary>
    public class Safety_NetworkInformation : SignedAppli
    {
        /// <summary>
        /// Parameter numbers, cast to uint when passed to paraSet.Parameter.
        /// </summary>
        public enum ParameterList : int
        {
            /// <summary>
            /// Read at sub-index 28 for the packed network word.
            /// </summary>
            FSAFE_Info = 1811,
            /// <summary>
            /// Sub-index 0 holds the master state, 1 its error code, and 23 onward the error codes
            /// of the further devices.
            /// </summary>
            FSAFE_Diag = 1816

        };

        /// <summary>
        /// State codes read from sub-index 0 of the diagnostic parameter; the shown code compares
        /// only against ERROR (6).
        /// </summary>
        public enum FSAFE_Diag_value : Int32
        {
            NOT_USED, //0:  Not used
            STARTUP, //1:   Startup
            SENDCONFIG, //2: Send configuration
            STARTUP_BUS, //3: Startup BUS
            RUN, //4:       Run
            STOPP, //5:     Stop
            ERROR, //6:     Error
            ALARM, //7:     Alarm

        };

        #region private members ==========================
        IParaDevice device = null;
        IParaSet paraSet = null;
        /// <summary>
        /// Off-screen image of the last diagram; it is disposed before each redraw replaces it.
        /// </summary>
        Bitmap diagramBitmap;
        /// <summary>
        /// Result of the test packing, shared by the button and Paint handlers.
        /// </summary>
        int testValue;
        #endregion

        #region online members ===========================
        /// <summary>
        /// Null before init and after shutdown; the tick handler relies on that.
        /// </summary>
        ITimerController ActivateAllowedTimer = null;    // Allow online activation after this timer elapses
        #endregion

        #region Constructing ==========================================

        /// <summary>
        /// Sets metadata and builds controls only; init is not run, so no device, parameter set or
        /// timer exists.
        /// </summary>
        public Safety_NetworkInformation()
        {
            Guid = new Guid("64d2874a-20a5-46e7-90f9-f52a6b3fdcd7");
            Description = "Safety network information mask.";
            DesignedBy = "Alex Example";
            DesignedFor = "ServoOne Safety";

            InitializeComponent();
        }

        /// <summary>
        /// The framework's entry point for a group; the base constructor runs, then init.
        /// </summary>
        public Safety_NetworkInformation(IDmObject group)
            : base(group)	// "AParaAppli(IDmObject group)" will be called BEFORE
        {
            // Do not implement the signature (object group) in place of (IDmObject group),
            // because AParaAppli(IDmObject group) must be called first and
            // AFrame takes care for a following call of AParaAppli(string[] args) !!!
            this.init();
        }

        /// <summary>
        /// Constructor for Start Application by ScriptCommand only (while framework does not exist yet)
        /// </summary>
        /// <param name="args">Command param description</param>
        public Safety_NetworkInformation(string[] args)	// "AParaAppli(string[] args)" will be called BEFORE
            : this(Instance.Project.ChildAt(args[0]))
        { }
        /// <summary>
        /// Controls must exist before the ParaView is assigned and the text boxes are filled; the
        /// device is needed before the parameter set; the timer starts last, so its first tick
        /// finds paraSet ready.
        /// </summary>
        private void init()
        {
            InitializeComponent();

            // Mandatory for ParaApplications !!!
            ParaView = paraView1;
            paraView1.ParentControl = this;			// for tooltip texts...
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            //Get the correct ParaSet into the device and paraSet data elements
            GetActualDevice();
            // Picks the last set, which both parameter reads below use.
            GetParaSet();

            // Fills the test boxes with "0" so the Paint handler's conversion succeeds on first
            // paint.
            test_Init();

            //initialize the timer
            ActivateAllowedTimer = Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        private void paraView1_AfterShutDown(IParaView view)
        {
            //stop the timer
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                // Clearing the field makes later ticks return at once and keeps the finally block
                // from restarting the timer.
                ActivateAllowedTimer = null;
            }
        }
        #endregion

        #region ParaDevice/ParaSet specific Disable/Enable

        private void GetActualDevice()
        {
            // If no IParaDevice is found, device stays null and GetParaSet cannot read it.
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            int index = device.ParaSets.Length;
            // With three sets, index is 3 and ParaSets[2] is used.
            paraSet = device.ParaSets[index - 1];
        }
        #endregion

        #region CODESYS

        private void test_Init()
        {
            textBox1.Text = "0";
            textBox2.Text = "0";
            textBox3.Text = "0";
        }

        private void test_button_Click(object sender, EventArgs e)
        {
            try
            {
                // Packs the boxes as base-16 digits, textBox1 highest: 1, 2, 3 gives 3 + 2*16 +
                // 1*256 = 291. A value above 15 spills into the next digit's place.
                testValue = (Convert.ToInt32(textBox3.Text) + (Convert.ToInt32(textBox2.Text) * 16) + (Convert.ToInt32(textBox1.Text) * 256));
                // 291 is shown as "0x00000123".
                textBox4.Text = String.Format("0x{0:X8}", testValue);
            }
            catch (Exception ex)
            {
                // Non-numeric text raises a format exception, which is logged rather than shown.
                Instance.MessageCollection.AddWarning(ex);
            }
        }

        private void PrepareNetworkInformation()
        {
            Graphics g = null;
            Graphics gc = null;
            try
            {
                int networkInfo;
                //convert the string to int
                networkInfo = Convert.ToInt32(paraSet.Parameter((uint)ParameterList.FSAFE_Info)[28].DirectAsInt);

                // Bits 0-3: nodes, counting the master.
                int nodes = networkInfo & 0xf;
                // Bits 4-7: IO devices.
                int devices = (networkInfo >> 4) & 0xf;
                // Number of devices drawn; for word 0x0224: nodes 4 + devices 2 = 6.
                int retrieved_diag_values = nodes + devices;
                // Equals nodes - 1, the non-master safety nodes; for 0x0224: 6 - 2 - 1 = 3.
                int slaves = retrieved_diag_values - devices - 1;
                // Bits 8-11: index of the last reachable device; for 0x0224 it is 2, so devices
                // 0-2 are reachable and 3-5 are not.
                int errorLSB = (networkInfo >> 8) & 0xf;

                //graphics extra information definition

                //HORIZONTAL and VERTICAL DISTANCE parameters
                int DistHor = 10;
                int DistVer = 10;

                //initial positioning
                Point point = new Point(0, 0);

                // Device labels stay at 9 px; error text grows to 12 px when non-zero.
                float diag_TextSize = 9;
                float diag_errTextSize = 9;
                float itemTextSize = 12;
                Brush itemBrush = Brushes.Black;
                // Drawing goes straight to the panel here, not through the Paint event's Graphics.
                g = diagram_panel.CreateGraphics();

                //create the graphics object that will be drawn
                if (diagramBitmap != null)
                    diagramBitmap.Dispose();
                // Two pixels smaller than the panel in each direction; the white fill below uses
                // the full panel size and is clipped to the bitmap.
                diagramBitmap = new Bitmap(diagram_panel.Width - 2, diagram_panel.Height - 2, PixelFormat.Format32bppRgb);
                gc = Graphics.FromImage(diagramBitmap);

                //delete the background
                gc.FillRectangle(Brushes.White, new Rectangle(new Point(0, 0), new Size(diagram_panel.Width, diagram_panel.Height)));

                bool not_accessible = false;
                bool first_not_accessible = false;
                string device_description = "";
                Bitmap devicebitmap = null;
                Bitmap connectionBitmap = null;
                // Stays empty for devices whose code is not read, so they take the red, 12 px
                // branch but draw no text.
                string errorstring = "";
                //Draw the diagram

                if (retrieved_diag_values == 0) //early try to connect to xOne FSOEs; no diagnostic parameter accessed
                {
                    if (errorLSB > 0)
                    {
                        // With errorLSB 3: Master, then Slave, then Slave. All but the last are
                        // grey, and only the last shows an error code.
                        for (int j = 0; j < errorLSB; j++)
                        {
                            if (j == 0)
                                device_description = "Master";
                            else
                                device_description = "Slave";

                            if (j < errorLSB - 1)
                                devicebitmap = Resource1.device_FS_grey;
                            else
                            {
                                devicebitmap = Resource1.device_FS;
                                //decode the error value of the last device (which is accessible) 
                                if (Convert.ToInt32(paraSet.Parameter((uint)ParameterList.FSAFE_Diag)[0].DirectAsInt) == (Int32)FSAFE_Diag_value.ERROR)
                                    errorstring = Convert.ToInt32(paraSet.Parameter((uint)ParameterList.FSAFE_Diag)[1].DirectAsInt).ToString();
                                else
                                    errorstring = "0";
                            }

                            // The first device's connector points right only; the others connect
                            // both ways.
                            if (j == 0)
                                connectionBitmap = Resource1.connection_right;
                            else
                                connectionBitmap = Resource1.connection_both;

                            // "0" means no error: small black text; any other code, including an
                            // empty one, is large and dark red.
                            if (errorstring == "0")
                            {
                                diag_errTextSize = 9;
                                itemBrush = Brushes.Black;
                            }
                            else
                            {
                                diag_errTextSize = 12;
                                itemBrush = Brushes.DarkRed;

                            }
                            DrawCompleteDevice(gc, device_description, diag_TextSize, point, devicebitmap, connectionBitmap, errorstring, diag_errTextSize, itemBrush);
                            // Advances one slot: with a 60 px bitmap, each device takes 70 px.
                            point.X += DistHor + devicebitmap.Width;
                        }
                        point.X += DistHor;
                        // The summary text is drawn only when more than one device was counted.
                        if (errorLSB > 1)
                        {
                            string s = String.Format(Resource1.SlaveAddressText, errorLSB);
                            Font f = new Font("Microsoft Sans Serif", itemTextSize, (FontStyle.Bold), GraphicsUnit.Pixel);
                            SizeF PointSize = gc.MeasureString(s, f);
                            gc.DrawString(s, f, Brushes.Black, point.X, point.Y);
                            f.Dispose();
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < retrieved_diag_values; i++)
                    {
                        // Once i passes errorLSB, this and every later device are drawn as
                        // unreachable.
                        if (i > errorLSB)
                            not_accessible = true;

                        // Index 0 is always the master, drawn as reachable even when errorLSB is
                        // 0.
                        if (i == 0) //MASTER
                        {
                            device_description = "Master";
                            devicebitmap = Resource1.device_FS;
                            connectionBitmap = Resource1.connection_right;

                            //decode the error value of the master
                            if (Convert.ToInt32(paraSet.Parameter((uint)ParameterList.FSAFE_Diag)[0].DirectAsInt) == (Int32)FSAFE_Diag_value.ERROR)
                                errorstring = Convert.ToInt32(paraSet.Parameter((uint)ParameterList.FSAFE_Diag)[1].DirectAsInt).ToString();
                            else
                                errorstring = "0";
                        }
                        else if (i <= slaves)//SLAVES
                        {
                            device_description = "Slave";
                            if (not_accessible)
                            {
                                devicebitmap = Resource1.device_FS_grey;
                                connectionBitmap = Resource1.broken;
                                errorstring = "";
                            }
                            else
                            {
                                devicebitmap = Resource1.device_FS;
                                // The last device gets a left-only connector.
                                if (i == retrieved_diag_values - 1)
                                    connectionBitmap = Resource1.connection_left;
                                else
                                    connectionBitmap = Resource1.connection_both;
                                // Device i reads sub-index 22 + i: device 1 reads 23, device 5
                                // reads 27.
                                errorstring = Convert.ToInt32(paraSet.Parameter((uint)ParameterList.FSAFE_Diag)[(uint)(23 + i - 1)].DirectAsInt).ToString(); //offset
                            }
                        }
                        else //IO-DEVICES
                        {
                            device_description = "Slave IO";
                            if (not_accessible)
                            {
                                devicebitmap = Resource1.IO_Device_grey;
                                connectionBitmap = Resource1.broken;
                                errorstring = "";
                            }
                            else
                            {
                                devicebitmap = Resource1.IO_Device;
                                if (i == retrieved_diag_values - 1)
                                    connectionBitmap = Resource1.connection_left;
                                else
                                    connectionBitmap = Resource1.connection_both;
                                errorstring = Convert.ToInt32(paraSet.Parameter((uint)ParameterList.FSAFE_Diag)[(uint)(23 + i - 1)].DirectAsInt).ToString(); //offset
                            }
                        }

                        // Only the first unreachable device gets the broken connector; later ones
                        // get none.
                        if (first_not_accessible == true)
                            connectionBitmap = null;

                        //assign the text size to the texts we want to draw
                        if (errorstring == "0")
                        {
                            diag_errTextSize = 9;
                            itemBrush = Brushes.Black;
                        }
                        else
                        {
                            diag_errTextSize = 12;
                            itemBrush = Brushes.DarkRed;

                        }

                        DrawCompleteDevice(gc, device_description, diag_TextSize, point, devicebitmap, connectionBitmap, errorstring, diag_errTextSize, itemBrush);
                        point.X += DistHor + devicebitmap.Width;

                        // Set after drawing, so the current device still keeps its broken
                        // connector.
                        if (not_accessible == true)
                            first_not_accessible = true;

                    }
                    if (not_accessible == true)
                    {
                        // Reports the reachable index and the highest index: for 0x0224, values 2
                        // and 5.
                        string s = string.Format(Resource1.DevicesNotAccessibleText, errorLSB, retrieved_diag_values - 1);
                        Font f = new Font("Microsoft Sans Serif", itemTextSize, (FontStyle.Bold), GraphicsUnit.Pixel);
                        SizeF StringLength = gc.MeasureString(s, f);
                        gc.DrawString(s, f, Brushes.DarkRed, point.X, point.Y);
                        f.Dispose();

                        // Moves the second line below the first by its measured height plus 10 px.
                        point.Y += DistHor + (int)StringLength.Height;
                        string s1 = String.Format(Resource1.CheckNetworkConnectionText);
                        Font f1 = new Font("Microsoft Sans Serif", itemTextSize, (FontStyle.Bold), GraphicsUnit.Pixel);
                        SizeF StringLength1 = gc.MeasureString(s1, f1);
                        gc.DrawString(s1, f1, Brushes.DarkRed, point.X, point.Y);
                        f1.Dispose();
                    }
                    else
                    {
                        string s = String.Format(Resource1.AllDevicesConnectedText);
                        Font f = new Font("Microsoft Sans Serif", itemTextSize, (FontStyle.Bold), GraphicsUnit.Pixel);
                        SizeF StringLength = gc.MeasureString(s, f);
                        gc.DrawString(s, f, Brushes.Black, point.X, point.Y);
                        f.Dispose();
                    }
                }

                string s2 = Resource1.FatalErrorText;
                Font f2 = new Font("Microsoft Sans Serif", itemTextSize, (FontStyle.Bold), GraphicsUnit.Pixel);
                SizeF PointSize2 = gc.MeasureString(s2, f2);
                // The note is placed below the row using the last drawn bitmap's height: for a 50
                // px height, y = 130.
                gc.DrawString(s2, f2, Brushes.Black, 0, devicebitmap.Height + 8 * DistVer);
                f2.Dispose();

                //fill the diagram
                g.DrawImageUnscaled(diagramBitmap, 0, 0);
            }
            catch (Exception ex)
            {
                // Any failure, such as a parameter read or conversion error, is logged, and the
                // panel is left as it was.
                Instance.MessageCollection.AddWarning(ex);
            }
            finally
            {
                // Both Graphics objects are disposed whether or not drawing succeeded.
                if (gc != null)
                    gc.Dispose();
                if (g != null)
                    g.Dispose();
            }
        }

        /// <summary>
        /// Draws one device column at location: the bitmap at the top, the label centred 40 px
        /// below it, the connector starting 5 px to the left along its bottom edge, and the error
        /// text centred 110 px below it. For a 50 px bitmap at y 0 these fall at 90, 50 and 160.
        /// </summary>
        private void DrawCompleteDevice(Graphics ggr, string description, float textSize, Point location, Bitmap devicebitmap, Bitmap connectionBitmap, string errString, float errTextSize, Brush errorBrush)
        {
            int DistHor = 10;
            Font f = new Font("Microsoft Sans Serif", textSize, (FontStyle.Regular), GraphicsUnit.Pixel);
            SizeF PointSize = ggr.MeasureString(description, f);
            // Centring: with a 60 px bitmap and a 20 px wide label, x = location.X + 30 - 10.
            ggr.DrawString(description, f, Brushes.Black, location.X + devicebitmap.Width / 2 - PointSize.Width / 2, location.Y + devicebitmap.Height + 4 * DistHor);
            ggr.DrawImage(devicebitmap, location);

            if (connectionBitmap != null)
                ggr.DrawImage(connectionBitmap, new Point(location.X - 5, location.Y + devicebitmap.Height));

            Font f1 = new Font("Mocrosoft Sans Serif", errTextSize, (FontStyle.Bold), GraphicsUnit.Pixel);
            SizeF PointSize1 = ggr.MeasureString(errString, f1);
            ggr.DrawString(errString, f1, errorBrush, location.X + devicebitmap.Width / 2 - PointSize1.Width / 2, location.Y + devicebitmap.Height + 11 * DistHor);
            // Both fonts are created per call and freed here.
            f.Dispose();
            f1.Dispose();
        }
        #endregion

        /// <summary>
        /// Repaints recompute the test value first; a conversion failure is logged and the diagram
        /// is still redrawn.
        /// </summary>
        private void diagram_panel_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                testValue = (Convert.ToInt32(textBox3.Text) + (Convert.ToInt32(textBox2.Text) * 16) + (Convert.ToInt32(textBox1.Text) * 256));
                textBox4.Text = String.Format("0x{0:X8}", testValue);
            }
            catch (Exception ex)
            {
                Instance.MessageCollection.AddWarning(ex);
            }
            PrepareNetworkInformation();
        }

        /// <summary>
        /// Redraws the diagram each second while the view is up.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            //against conncurrent call from Receive-thread...
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())		// never be called before full initialisation...
                return;

            try
            {
                PrepareNetworkInformation();

                // Returning inside try still runs the finally block, so the timer restarts.
                return;

            }
            catch (Exception x)
            {
                // Shows anything that escapes the redraw, then still restarts through the finally
                // block.
                Instance.ShowException(x, this);
                return;
            }

            finally
            {
                // Guarantee restart
                if (ActivateAllowedTimer != null)
                    ActivateAllowedTimer.Start();
            }
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ParaView paraView1;
        private Panel panel1;
        private Label label1;
        /// <summary>
        /// Created on the components container, so disposing the mask also disposes it.
        /// </summary>
        private Timer timer_ActivateAllowedChecker;
        private Button test_button;
        private TextBox textBox3;
        private TextBox textBox2;
        private TextBox textBox1;
        private TextBox textBox4;
        /// <summary>
        /// Target of both the off-screen bitmap copy and the Paint handler.
        /// </summary>
        private Panel diagram_panel;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only on an explicit Dispose; base cleanup always
            // runs.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Safety_NetworkInformation));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.diagram_panel = new System.Windows.Forms.Panel();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.test_button = new System.Windows.Forms.Button();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.diagram_panel);
            this.panel1.Controls.Add(this.textBox4);
            this.panel1.Controls.Add(this.test_button);
            this.panel1.Controls.Add(this.textBox3);
            this.panel1.Controls.Add(this.textBox2);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Name = "panel1";
            // 
            // diagram_panel
            // 
            resources.ApplyResources(this.diagram_panel, "diagram_panel");
            this.diagram_panel.Name = "diagram_panel";
            this.diagram_panel.Paint += new System.Windows.Forms.PaintEventHandler(this.diagram_panel_Paint);
            // 
            // textBox4
            // 
            resources.ApplyResources(this.textBox4, "textBox4");
            this.textBox4.Name = "textBox4";
            // 
            // test_button
            // 
            this.test_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.test_button, "test_button");
            this.test_button.Name = "test_button";
            this.test_button.UseVisualStyleBackColor = false;
            this.test_button.Click += new System.EventHandler(this.test_button_Click);
            // 
            // textBox3
            // 
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.Name = "textBox3";
            // 
            // textBox2
            // 
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // Safety_NetworkInformation
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Safety network information mask.";
            this.DesignedBy = "Alex Example";
            this.DesignedFor = "ServoOne Safety";
            this.Guid = new System.Guid("64d2874a-20a5-46e7-90f9-f52a6b3fdcd7");
            this.Name = "Safety_NetworkInformation";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
