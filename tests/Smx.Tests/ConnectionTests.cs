/*
 * These tests exercise ConnectClass in five areas: settings kept between instances, TCP connects
 * to an SmxDeviceStandIn on loopback port 50000, the setup dialog, the RPC read path, and connects
 * that must fail. The dialog tests drive SetupForm from a WinForms Timer, whose ticks run inside
 * the dialog's modal loop while ShowSetting blocks. They call the private SetupForm_KeyDown
 * through reflection. Every test disposes its ConnectClass in a finally block. Sharing the
 * "DynEnums" collection keeps xUnit from running this class in parallel with the other classes
 * that load the same dynamic enums.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using AlneZo;
using ConnectionClassLibrary;
using SmxDevice;
using Xunit;

namespace Smx.Tests
{
    /// <summary>The connection class: its saved settings and opening a TCP link.</summary>
    [Collection("DynEnums")]
    public class ConnectionTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this runs before each test. Load must
        /// return an empty string, because every test resolves its values through DynEnums.ValueOf.
        /// </summary>
        public ConnectionTests()
        {
            Assert.Equal(string.Empty, DiDynData.Load());
        }

        [Fact]
        public void Settings_AreSavedOnDisposeAndReadByTheNextInstance()
        {
            ConnectClass first = new ConnectClass(null, false);
            first.IP = "127.0.0.1";
            first.Connection_Media = DynEnums.ValueOf("Connect_Media.TCP", null);
            first.Timeout_Interval = 1200;
            // The test treats Dispose as the point where the settings are stored. The second
            // instance, built after it, must read back the same IP, medium and timeout of 1200.
            first.Dispose();

            ConnectClass second = new ConnectClass(null, false);
            try
            {
                Assert.Equal("127.0.0.1", second.IP);
                Assert.Equal(DynEnums.ValueOf("Connect_Media.TCP", null), second.Connection_Media);
                Assert.Equal(1200, second.Timeout_Interval);
            }
            finally
            {
                // Disposed even when an assertion fails, so no instance from this test outlives
                // it.
                second.Dispose();
            }
        }

        [Fact]
        public void Connect_ReachesTheControllerAndDisconnects()
        {
            // The device answers for the length of the using block. Port 50000 is never set on cc,
            // so the test expects Connect to dial that port on its own.
            using (new SmxDeviceStandIn(IPAddress.Loopback, 50000))
            {
                ConnectClass cc = new ConnectClass(null, false);
                try
                {
                    cc.Connection_Media = DynEnums.ValueOf("Connect_Media.TCP", null);
                    cc.Timeout_Interval = 2000;
                    cc.IP = "127.0.0.1";
                    // ErrorMessage becomes the assertion text, so a failed connect reports the
                    // class's own reason.
                    Assert.True(cc.Connect(), cc.ErrorMessage);
                    Assert.Equal(DynEnums.ValueOf("Connect_State.Connected", null), cc.Connection_State);
                    // After the link is made, the test expects the controller to be identified as
                    // a Compact device in the Stop state.
                    Assert.Equal(DynEnums.ValueOf("Connected_Device_Type.Compact", null), cc.ConnectedDeviceType);
                    Assert.Equal(DynEnums.ValueOf("Device_State.Stop", null), cc.Device_State);

                    cc.Disconnect();
                    // Disconnect must bring the state back to Disconnected.
                    Assert.Equal(DynEnums.ValueOf("Connect_State.Disconnected", null), cc.Connection_State);
                }
                finally
                {
                    cc.Dispose();
                }
            }
        }

        [Fact]
        public void Connect_WithATimeoutBelowOneSecond_ReachesTheController()
        {
            using (new SmxDeviceStandIn(IPAddress.Loopback, 50000))
            {
                ConnectClass cc = new ConnectClass(null, false);
                try
                {
                    cc.Connection_Media = DynEnums.ValueOf("Connect_Media.TCP", null);
                    // 500 is under one second. The test requires Connect to succeed with it just
                    // as it does with 2000.
                    cc.Timeout_Interval = 500;   // milliseconds, as the setup dialog takes it
                    cc.IP = "127.0.0.1";
                    Assert.True(cc.Connect(), cc.ErrorMessage);
                    Assert.Equal(DynEnums.ValueOf("Connect_State.Connected", null), cc.Connection_State);

                    cc.Disconnect();
                }
                finally
                {
                    cc.Dispose();
                }
            }
        }

        [Fact]
        public void Setup_EnterAfterARefusedAddressKeepsTheDialogOpen()
        {
            List<string> told = new List<string>();
            System.EventHandler<DiMessageHelper.MessageData> tell = (s, m) => told.Add(m.Text);
            int enters = 0;
            // A System.Windows.Forms.Timer ticks on the thread that runs the message loop. Ticks
            // every 200 ms can therefore reach the modal dialog that ShowSetting keeps open.
            Timer user = new Timer { Interval = 200 };
            user.Tick += (s, e) =>
            {
                // the user types a refused address and presses Enter; the next time the dialog is still there: Escape
                SetupForm form = Application.OpenForms.OfType<SetupForm>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                MethodInfo keyDown = typeof(SetupForm).GetMethod("SetupForm_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
                form.Controls.Find("IPmaskedTextBox", true)[0].Text = "300.1.2.3";
                keyDown.Invoke(form, new object[] { form, new KeyEventArgs(++enters == 1 ? Keys.Enter : Keys.Escape) });
            };
            ConnectClass cc = new ConnectClass(null, false);
            DiMessageHelper.Initialize(true);
            DiMessageHelper.ShowMessageRequest += tell;
            try
            {
                cc.IP = "127.0.0.1";
                user.Start();
                cc.ShowSetting();
                // A count of 2 proves the dialog was still open after Enter. The unchanged IP
                // proves that Escape dropped the typed address. The message shows that the refusal
                // went through DiMessageHelper.
                Assert.Contains("IP address is not valid.", told);
                Assert.Equal(2, enters);
                Assert.Equal("127.0.0.1", cc.IP);
            }
            finally
            {
                // ShowMessageRequest is a static event. Unsubscribing stops this list from
                // collecting messages raised by later tests.
                DiMessageHelper.ShowMessageRequest -= tell;
                user.Dispose();
                cc.Dispose();
            }
        }

        [Fact]
        public void Setup_EnterWithAValidAddressClosesTheDialogWithOk()
        {
            SetupForm shown = null;
            Timer user = new Timer { Interval = 200 };
            user.Tick += (s, e) =>
            {
                // the user types a valid address and presses Enter
                SetupForm form = Application.OpenForms.OfType<SetupForm>().FirstOrDefault(f => f.Visible);
                // The shown guard lets only the first visible dialog receive Enter. Later ticks,
                // after it has closed, do nothing.
                if (form == null || shown != null) return;
                shown = form;
                form.Controls.Find("IPmaskedTextBox", true)[0].Text = "127.0.0.1";
                typeof(SetupForm).GetMethod("SetupForm_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, new KeyEventArgs(Keys.Enter) });
            };
            ConnectClass cc = new ConnectClass(null, false);
            try
            {
                cc.Connection_Media = DynEnums.ValueOf("Connect_Media.TCP", null);
                // The IP starts empty, so the value checked afterwards can only come from the
                // dialog.
                cc.IP = "";
                user.Start();
                cc.ShowSetting();
                Assert.Equal("127.0.0.1", cc.IP);
                // The dialog must close with OK. Accepting the setup alone must not open a
                // connection, so the state stays Disconnected.
                Assert.Equal(DialogResult.OK, shown.DialogResult);
                Assert.Equal(DynEnums.ValueOf("Connect_State.Disconnected", null), cc.Connection_State);
            }
            finally
            {
                user.Dispose();
                cc.Dispose();
            }
        }

        [Fact]
        public void Setup_OpenedWhileConnectedLeavesTheConnectionConnected()
        {
            ConnectClass cc = new ConnectClass(null, false);
            DiMessageHelper.Initialize(true);
            try
            {
                // The state is set by hand; no link exists. No timer drives this dialog, so the
                // test expects ShowDialog to return by itself and leave the state Connected.
                cc.Connection_State = DynEnums.ValueOf("Connect_State.Connected", null);
                using (SetupForm form = new SetupForm(cc))
                    form.ShowDialog();
                Assert.Equal(DynEnums.ValueOf("Connect_State.Connected", null), cc.Connection_State);
            }
            finally
            {
                // The state goes back to Disconnected before Dispose, in line with no link ever
                // having been opened.
                cc.Connection_State = DynEnums.ValueOf("Connect_State.Disconnected", null);
                cc.Dispose();
            }
        }

        [Fact]
        public void RpcRead_NativeLibraryOnAnUnknownDevice_ReadsTheWholeModularPacket()
        {
            // a native RPC library that hands out one 140-byte reply in the pieces asked for
            byte[] reply = new byte[140];
            for (int i = 0; i < reply.Length; i++) reply[i] = (byte)(i + 1);
            int served = 0;
            ConnectClass cc = new ConnectClass(null, false);
            try
            {
                // The delegate copies min(length, remaining) bytes from reply, starting at served.
                // It always reports 140 as the total and returns 1. For example, after 64 bytes
                // have been served, a request for 100 gets min(100, 76) = 76 bytes, which
                // completes the reply.
                cc.readdata = (ushort length, byte[] data, ref ushort totalBytes) =>
                {
                    int n = System.Math.Min(length, reply.Length - served);
                    System.Array.Copy(reply, served, data, 0, n);
                    served += n;
                    totalBytes = (ushort)reply.Length;
                    return 1;
                };
                // A pending command is queued before the private RPC_DataReceivedProc is called
                // through reflection. Commands is cleared in finally so the entry does not stay
                // behind for Dispose.
                cc.Commands.Add(new ConnectionConfig.Command(cc.ConnectedDeviceType, DynEnums.ValueOf("Command_Code.Any", null), 0, cc.CurrentSendMode, null));
                typeof(ConnectClass).GetMethod("RPC_DataReceivedProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cc, null);

                // A fresh instance has no known device type. The test expects this reply to switch
                // it to Modular.
                Assert.Equal(DynEnums.ValueOf("Connected_Device_Type.Modular", null), cc.ConnectedDeviceType);
                // Because reply[i] is i + 1, dropping the first 12 bytes leaves the 128 values 13
                // through 140 as the packet data.
                Assert.Equal(reply.Skip(12).ToArray(), cc.Packet.Data);
            }
            finally
            {
                cc.Commands.Clear();
                cc.Dispose();
            }
        }

        [Fact]
        public void Connect_RefusesAnAddressWhereNothingListens()
        {
            ConnectClass cc = new ConnectClass(null, false);
            try
            {
                cc.Connection_Media = DynEnums.ValueOf("Connect_Media.TCP", null);
                cc.Timeout_Interval = 1000;
                // With nothing listening, Connect must return false within the 1000 ms timeout and
                // leave the state Disconnected.
                cc.IP = "127.0.0.1";   // nothing listens on the device port 50000 here
                Assert.False(cc.Connect());
                Assert.Equal(DynEnums.ValueOf("Connect_State.Disconnected", null), cc.Connection_State);

                cc.IP = "not an address";
                // An address that cannot be parsed must fail the same way, without changing the
                // state.
                Assert.False(cc.Connect());
                Assert.Equal(DynEnums.ValueOf("Connect_State.Disconnected", null), cc.Connection_State);

                // an RPC connection dll that does not exist
                cc.Connection_Media = DynEnums.ValueOf("Connect_Media.RPC", null);
                cc.RPCDLL = "/nonexistent/rpc.dll";
                Assert.False(cc.CheckDllInterface(cc.RPCDLL));
                // For RPC, both the interface check on the library path and Connect itself must
                // fail when the file is absent.
                Assert.False(cc.Connect());
                Assert.Equal(DynEnums.ValueOf("Connect_State.Disconnected", null), cc.Connection_State);
            }
            finally
            {
                cc.Dispose();
            }
        }
    }
}
