using System.Runtime.InteropServices;

namespace Diagnosis
{
    /// <summary>
    /// Interface through which the parent application is notified about function block values and selections.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface FunctionBlockEvent
    {
        /// <summary>
        /// Blocks are passed by value, so changes a receiver makes do not reach the sender.
        /// </summary>
        void OnValueReceive(FunctionBlockStruct Block);
        void OnSelectBlock(FunctionBlockStruct Block);
    }
}
