using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Reflection;
using ConnectionClassLibrary;
using AlneZo;

namespace Scope
{
    #region ScopeClass

    /// <summary>
    /// COM clients bind to this GUID, so it must stay fixed.
    /// </summary>
    [Guid("648C840F-C968-4433-80D2-97BA8201D04E")]
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class ScopeClass : IDisposable
    {
        public bool SelfCreate;
        public ConnectClass ConnectClass;
        public int AxisCount { get; set; }
        public bool Monitoring;

        /// <summary>
        /// Disposes the ConnectClass only when this instance created it; a passed-in one stays
        /// owned by the caller.
        /// </summary>
        public void Dispose()
        {
            if (SelfCreate)
            {
                ConnectClass.Dispose();
            }
        }

        ScopeForm FMain;

        /// <summary>
        /// The three unit tables are aligned by index, e.g. index 1 gives m, m/s, (m/s)/s. Keep
        /// them the same length and order.
        /// </summary>
        public static string[] Einheit_S = {"mm", "m", "degr", "rounds", "rounds"};
        public static string[] Einheit_V = { "mm/s", "m/s", "degr/s", "rnd/sec", "rpm" };
        public static string[] Einheit_A = { "(mm/s)/s", "(m/s)/s", "(degr/s)/s", "(rnd/sec)/s", "rpm/s" };


        public static string GetVersion()
        {
            Assembly ReferencingAssembly = Assembly.GetExecutingAssembly();
            return (ReferencingAssembly.GetName().Version.ToString());

        }

        /// <summary>
        /// 2 gives English, since Translate treats only 1 as German. It is copied to the form on
        /// each StartDialog.
        /// </summary>
        public int LanguageID = 2;
        /// <summary>
        /// initialize the ScopeClass with a given ConnectClass
        /// </summary>
        /// <param name="InputConnectClass"></param>
        /// 
        public ScopeClass(ConnectClass InputConnectClass)
        {
            ConnectClass = InputConnectClass;
            AxisCount = 1;
            
            if (ConnectClass == null)
            {
                // InputConnectClass is null in this branch, so the device id passed is null.
                ConnectClass = new ConnectClass(InputConnectClass?.DeviceId, true);
                ConnectClass.Monitoring = true;
                // Marks ownership so Dispose releases this connection.
                SelfCreate = true;
            }
             
        }

        /// <summary>
        /// true if the dialog is present to the user
        /// otherwise false
        /// </summary>
        public bool IsAlive
        {
            get
            {
                if (FMain == null)
                    return false;

                return FMain.Visible;
            }
        }

        /// <summary>
        /// close the scope dialog (if present)
        /// </summary>
        public void EndDialog()
        {
            if (FMain == null || FMain.IsDisposed)
                return;

            FMain.Dispose();
        }

        /// <summary>
        /// open the scope dialog - no  effect if already present
        /// </summary>
        /// <param name="Tools"></param>
        public void StartDialog(bool Tools = false)
        {
            //If someone closed the window and opens it up again, need to make a new Form
            if (FMain == null || FMain.IsDisposed)
                FMain = new ScopeForm(this);

            
            //Hide/Show the builtin toolstrip
            if (Tools)
            {
                // Absolute sizing so the toolbar row gets a fixed 45 px.
                FMain.MaintableLayoutPanel.RowStyles[0].SizeType = SizeType.Absolute;
                FMain.MaintableLayoutPanel.RowStyles[0].Height = 45.0f;
            }
            else
            {
                // Height 0 collapses the row, whether it has the designer's Percent sizing or
                // Absolute from an earlier call.
                FMain.MaintableLayoutPanel.RowStyles[0].Height = 0.0f;
            }

            FMain.LanguageID = LanguageID;

            // Monitoring shows a top-most modeless window and returns at once. Otherwise
            // ShowDialog blocks until the window closes.
            if (Monitoring)
            {
                FMain.TopMost = true;
                FMain.Show();
                FMain.Focus();
            }
            else
                FMain.ShowDialog();
        }

        /// <summary>
        /// Main method - only required for debugging purposes
        /// </summary>
        /// <param name="args"></param>
        #region Main
        [STAThread]
        static void Main(string[] args)
        {
            // Passing null makes the class create and own its ConnectClass. Dispose runs only
            // after the modal dialog closes.
            DiDynData.Load();
            var scope = new ScopeClass(null);
            scope.Monitoring = false;
            scope.StartDialog(true);
            scope.Dispose();
        }
        #endregion
    }

    #endregion
}
