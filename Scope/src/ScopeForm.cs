/*
 * Hosts the scope control in a window owned by a ScopeClass and lets the user connect, disconnect
 * and open settings through the parent's ConnectClass. The constructor builds the designer layout
 * and then calls initScopeControl, which creates the control, gives it the same connection, places
 * it below the toolbar row and sets its starting values. Setting LanguageID translates the window
 * and button texts through FastTranslate and passes the language on to the control. The connect
 * button acts according to the current connection state and sets the control's Hold to match.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AlneZo;

namespace Scope
{
    public partial class ScopeForm : Form
    {
        private ScopeClass MyParentClass;

        /// <summary>
        /// Yields null when there is no parent or no connection.
        /// </summary>
        private string DeviceId => MyParentClass?.ConnectClass?.DeviceId;
        public void initScopeControl()
        {
            // 
            // ScopeControl
            // 
      
            ScopeControl = new Scope.ScopeControl();
            // Shares the parent's connection, so the control works over the link that the buttons
            // open and close.
            ScopeControl.ConnectClass = MyParentClass.ConnectClass;

            // Column 0, row 1 is the row below the toolbar row, whose height StartDialog sets.
            MaintableLayoutPanel.Controls.Add(this.ScopeControl, 0, 1);

            this.ScopeControl.CurrentAccessID = 1;
            this.ScopeControl.CurrentAxis = 1;
            this.ScopeControl.CurrentSchema = Scope.ScopeControl.ScopeType.eSpeedEncoder;
            this.ScopeControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ScopeControl.LanguageID = (0);
            this.ScopeControl.Location = new System.Drawing.Point(0, 0);
            this.ScopeControl.Name = "ScopeControl";
            this.ScopeControl.Size = new System.Drawing.Size(1028, 523);
            this.ScopeControl.SplitterDistance = 291;
            this.ScopeControl.TabIndex = 0;

            // Replaces the 0 set above with the form's current language; ScopeClass sets
            // LanguageID again after construction, and the setter passes it on.
            ScopeControl.LanguageID = CLanguageID;

            ScopeControl.OnAxisChange += ScopeControl_OnAxisChange;
            ScopeControl.OnAccessIDChange += ScopeControl_OnAccessIDChange;
            // The device, access ID and axis counts LorbeRex's scope page gives the control's device
            // type (Compact, its default); a loaded record selects its device and axis in them.
            ScopeControl.MaxDevice = 1;
            ScopeControl.MaxAccessID = 16;
            ScopeControl.MaxAxis = 2;
        }

        private void ScopeControl_OnAxisChange(byte AxisNo)
        {
           
        }

        private void ScopeControl_OnAccessIDChange(ScopeControl.ScopeType Function, byte AccessID)
        {
          
        }

        /// <summary>
        /// Starts at 0, which Translate treats as English.
        /// </summary>
        int CLanguageID = 0;
        
        public int LanguageID
        {
            get { return CLanguageID;}
            set
            {
                CLanguageID = value;
                //Buttons
                Txt_Connect = FastTranslate.Translate("Connect", CLanguageID);
                Txt_DisConnect = FastTranslate.Translate("Disconnect", CLanguageID);
                Settingsbutton.Text = FastTranslate.Translate("Settings", CLanguageID);
                this.Text = FastTranslate.Translate("Scope", CLanguageID);
               
               
                //Scope Control    
                if(this.ScopeControl != null)
                {
                    this.ScopeControl.LanguageID = CLanguageID;
                }
            }
        }

        string Txt_Connect = "Connect";
        string Txt_DisConnect = "Disconnect";
    
        public ScopeForm(ScopeClass P)
        {
            // A null parent returns before the layout and scope control are built, leaving the
            // form empty.
            if (P == null)
                return;
            
            MyParentClass = P;
            InitializeComponent();
            initScopeControl();
        }

        private void Settingsbutton_Click(object sender, EventArgs e)
        {
            MyParentClass.ConnectClass.ShowSetting();
        }

        private void Connectbutton_Click(object sender, EventArgs e)
        {
            // The states are looked up per device id; in any other state the click does nothing.
            if (MyParentClass.ConnectClass.Connection_State == DynEnums.ValueOf("Connect_State.Connected", DeviceId))
            {
                // The button now offers the opposite action, e.g. "Connect" once disconnected.
                Connectbutton.Text = Txt_Connect;
                ScopeControl.Hold = true;
                this.MyParentClass.ConnectClass.Disconnect();
            }
            else if (MyParentClass.ConnectClass.Connection_State ==
                     DynEnums.ValueOf("Connect_State.Disconnected", DeviceId))
            {
                Connectbutton.Text = Txt_DisConnect;
                this.MyParentClass.ConnectClass.Connect(0, 0);
                // As the hosting tools do when their scope page is shown: the scope reads while connected.
                ScopeControl.Hold = false;
            }
        }
    }
}
