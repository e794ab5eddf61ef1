/*
 * Form around DiagnosisControl with Settings and Connect buttons. The constructor hands the
 * parent's ConnectClass to the inner control, and LanguageID translates the form's texts and
 * passes the language on. The Connect button switches between connecting and disconnecting based
 * on the connection state.
 */
using System;
using System.Windows.Forms;
using Diagnosis.Properties;
using AlneZo;

namespace Diagnosis
{
    public partial class DiagnosisForm : Form
    {
        private DiagnosisClass MyParentClass;
        private int CLanguageID;

        public DiagnosisForm(DiagnosisClass P)
        {
            // With a null P the constructor returns before InitializeComponent, so no child
            // controls are created and the inner control gets no connection.
            if (P == null) return;
            MyParentClass = P;
            InitializeComponent();

            // Must follow InitializeComponent, because DiagnosisControl is created there.
            DiagnosisControl.ConnectClass = MyParentClass.ConnectClass;
        }

        public int LanguageID
        {
            set
            {
                CLanguageID = value;
                // The translated texts are only stored here; Connectbutton shows them on its next
                // click.
                Txt_Connect = FastTranslate.Translate("Connect", CLanguageID);
                Txt_DisConnect = FastTranslate.Translate("Disconnect", CLanguageID);

                Settingsbutton.Text = FastTranslate.Translate("Settings", CLanguageID);
                this.Text = FastTranslate.Translate("Diagnosis", CLanguageID);

                DiagnosisControl.LanguageID = CLanguageID;
            }
            get
            {
                return CLanguageID;
            }
        }

        private void Settingsbutton_Click(object sender, EventArgs e)
        {
            MyParentClass.ConnectClass.ShowSetting();
        }

        private void Connectbutton_Click(object sender, EventArgs e)
        {
            // States are looked up by name for this DeviceId; a state that is neither Connected
            // nor Disconnected makes the click do nothing.
            if (MyParentClass.ConnectClass.Connection_State == AlneZo.DynEnums.ValueOf("Connect_State.Connected", DeviceId))
            {
                // The label names the action the next click will perform.
                Connectbutton.Text = Txt_Connect;
                MyParentClass.ConnectClass.Disconnect();
            }
            else if (MyParentClass.ConnectClass.Connection_State == AlneZo.DynEnums.ValueOf("Connect_State.Disconnected", DeviceId))
            {
                Connectbutton.Text = Txt_DisConnect;
                MyParentClass.ConnectClass.Connect(0, 0);
            }
        }

        #region Constants

        private string Txt_Connect = "Connect";
        private string Txt_DisConnect = "Disconnect";

        #endregion //Constants

        public void SetAxisNumber(int n) { this.DiagnosisControl.MaxAxis = n; }
        private string DeviceId
        {
            // Yields null when either the parent or its ConnectClass is missing.
            get { return MyParentClass == null || MyParentClass.ConnectClass == null ? null : MyParentClass.ConnectClass.DeviceId; }
        }
    }
}
