/*
 * Checks that wrapping a ConnectClass that is already in the Connected state in a ConnectClassVM
 * leaves that state unchanged. The finally block sets the state to Disconnected and flushes the
 * connection whether or not the asserts pass.
 */
using AlneZo;
using ConnectionClassLibrary;
using SafePLC.MVVM.ViewModel;
using Xunit;

namespace SafePlc.Tests
{
    // The device interface: the connection settings that the editor shows for its connection.
    public class DeviceInterfaceTests
    {
        [Fact]
        public void TheConnectionSettingsLeaveALiveConnectionConnected()
        {
            Assert.Equal(string.Empty, DiDynData.Load());
            var connection = new ConnectClass(null, false);
            try
            {
                connection.Connection_State = DynEnums.ValueOf("Connect_State.Connected", null);
                // The view model is built only for what its constructor does to the connection,
                // and the object is not kept.
                new ConnectClassVM(connection);
                Assert.Equal(DynEnums.ValueOf("Connect_State.Connected", null), connection.Connection_State);
            }
            finally
            {
                connection.Connection_State = DynEnums.ValueOf("Connect_State.Disconnected", null);
                connection.Flush();
            }
        }
    }
}
