#region using
using System;
using System.Threading;
using System.Windows.Forms;
#endregion using  

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// This class defines an object for storing the results of the BusMonitor processing
    /// (the BusMon instrument is used as datasource and is an integrated instrument within
    /// the BusAnalyzerToolSet).
    /// It is a storage device only and could be used in conjunction with the BusMonSeqTest.
    /// </summary>
    public class BusMonData
    {
        /// <summary>
        /// the index for the indivdual Bus Monitor results:
        /// Tx: transmitted bytes (via UART!)
        /// Rx: received bytes
        /// RxOut: received bytes on output bus
        /// Tel: all bytes containing telegram data
        /// TelError: telegram containing error data
        /// DataOut: telegram data to UI
        /// DataIn: telegram data to heads
        /// ReadRequest: amount of read request
        /// WriteRequest: amount of write request
        /// ReadDone: amount of read request done (read was successful)
        /// WriteDone: amount of write request done (write was successful)
        /// </summary>
        public enum Ingredients 
        {
            Tx = 0,
            Rx = 1,
            RxOut = 2, 
            Tel = 3, 
            TelError = 4, 
            DataOut = 5, 
            DataIn = 6,
            ReadRequests = 7,
            WriteRequests = 8,
            ReadDone = 9,
            WriteDone = 10
        };

        /// <summary>
        /// One counter per Ingredients member; index the array with (int)Ingredients.X. The length
        /// follows the enum, so new members must keep their values contiguous from 0.
        /// </summary>
        public long[] Value = new long[Enum.GetNames(typeof(Ingredients)).Length];

        public BusMonData()
        {
            Reset();
        }

        /// <summary>
        /// Reset all bus analyser properties to "0".
        /// </summary>
        public void Reset()
        {
            for (int i = 0; i < Value.Length; i++)
                    this.Value[i] = 0; 
        }
    }
}
