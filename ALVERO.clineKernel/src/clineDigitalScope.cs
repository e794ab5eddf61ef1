using System;
using System.Collections.Generic;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.cline
{
    /// <summary>
    /// This class implements the tooling for the cline digital scope
    /// </summary>
    public class clineDigitalScope : ADigitalScope
    {
        private enum Errors
        {
            NoSettingChangeWhileRecordActive
        }

        /// <summary>
        /// Enumeration of all cline digital scope parameters
        /// </summary>
        public enum Parameter : uint
        {
            DSM0 = 20,              // DS channel mode ch 0
            DSV0 = 21,              // DS channel signal ch 0
            DSM1 = 22,              // DS channel mode ch 1
            DSV1 = 23,              // DS channel signal ch 1
            DSM2 = 24,              // DS channel mode ch 2
            DSV2 = 25,              // DS channel signal ch 2
            DSM3 = 26,              // DS channel mode ch 3
            DSV3 = 27,              // DS channel signal ch 3
            PTR_L = 30,             // Pointer low value
            PTR_H = 31,             // Pointer high value
            P_VAL = 32,             // Captured signal 16 Bit record
            V_VAL = 33,             // Captured signal 32 Bit record
            DSVTC = 36,             // DS Voltage trigger channel
            DSDAT = 37,             // Transmit scope ram data
            DSTIM = 60,             // Scope sampling time
            DSMSZ = 62,             // DS record size in samples
            DSTLV = 64,             // DS trigger level
            DSTM = 65,              // DS trigger mode
            DSTCH = 66,             // DS trigger signal
            DSPRT = 67,             // DS pre trigger time
            DSRUN = 68,             // DS start recording
            DSCH0 = 70,             // DS signal ch 0
            DSCH1 = 71,             // DS signal ch 1
            DSCH2 = 72,             // DS signal ch 2
            DSCH3 = 73,             // DS signal ch 3
            TRACK = 110,            // Track information
            DSLID = 112,            // DS List ID
            DSLUN = 113,            // DS List Unit
            DSLQF = 114,            // DS List QFormat
            DSLNM = 117,            // DS List name
            DSLLI = 118,            // DS List low limit
            DSLLV = 119,            // List List limit
            DSLIX = 121,            // List selection index
            DSTS = 350,             // Diag time stamp
            NORMS = 399,            //termination ID
        }

        /// <summary>
        /// Initialize instance of type clineDigitalScope
        /// </summary>
        public clineDigitalScope()
        {
            // Fixed identifier for this scope type; changing it breaks matching of stored or
            // registered instances.
            Guid = new Guid("{E9C9AE72-B054-475b-B2DB-4B65C08E911B}");
        }

        /// <summary>
        /// Initialize instance of type clineDigitalScope
        /// </summary>
        /// <param name="device">device ownder of this instance</param>
        public clineDigitalScope(IParaDevice device)
            : this()
        {
            SetDevice(device);
        }

        /// <summary>
        /// Return count of possible channels in this digital scope
        /// </summary>
        public override int ChannelCount
        {
            // Must match the four entries of the channel parameter tables in clineDsChannel.
            get { return 4; }
        }

        /// <summary>
        /// Factory for the Analyser signals
        /// </summary>
        /// <param name="device">Owning device</param>
        /// <returns>Analyser signal selection interface</returns>
        public override IDsSignals Factory_Signals(IParaDevice device)
        {
            return new clineDsSignals(device);
        }

        /// <summary>
        /// Factory for the analyser control
        /// </summary>
        /// <param name="device">Owning device</param>
        /// <param name="ChId">channel id</param>
        /// <returns>Analyser Channel interface</returns>
        public override IDsChannel Factory_Channel(IParaDevice device, uint ChId)
        {
            return new clineDsChannel(device, ChId);
        }

        /// <summary>
        /// Factory for the Analyser control
        /// </summary>
        /// <param name="device">Owning device</param>
        /// <returns>Analyser control interface</returns>
        public override IDsControl Factory_Control(IParaDevice device)
        {
            return new clineDsControl(device);
        }

        /// <summary>
        /// Factory for the Analyser time
        /// </summary>
        /// <param name="device">Owning device</param>
        /// <returns>Analyser time interface</returns>
        public override IDsTime Factory_Time(IParaDevice device)
        {
            return new clineDsTime(device);
        }

        /// <summary>
        /// Factory for the Analyser trigger control
        /// </summary>
        /// <param name="device">Owning device</param>
        /// <returns>Analyser trigger interface</returns>
        public override IDsTrigger Factory_Trigger(IParaDevice device)
        {
            return new clineDsTrigger(device);
        }

        /// <summary>
        /// Returns the bytes one sample row occupies: 4 per active 32-bit channel and 2 per active
        /// 16-bit one, e.g. two 32-bit and one 16-bit channel give 10; 0 when no channel is on.
        /// </summary>
        public int RecordSize()
        {
            int size = 0;
            for (int i = 0; i < ChannelCount; i++)
            {
                if (Channels[i].On)
                {
                    // Each active channel must be a clineDsChannel; another channel type makes
                    // this cast null and throws.
                    if ((Channels[i] as clineDsChannel).DSMx_Is32Bit())
                    {
                            size += 4;
                    }
                    else
                    {
                        size += 2;
                    }
                }
            }
            return size;
        }

       public double QFormat(long Val, int QFormat)
       {
           // Converts a fixed-point integer to a real by dividing by 2^QFormat; e.g. 16384 with
           // QFormat 14 gives 1.0.
           return (Val / Math.Pow((double)2, (double)QFormat));
       }

        /// <summary>
        /// Inverse of QFormat; the cast truncates toward zero, so 0.99999 with QFormat 0 gives 0,
        /// and results outside int range do not saturate.
        /// </summary>
        public int Float2QFormat(double Val, int QFormat)
        {
            double temp = Val * Math.Pow(2, (double) QFormat);
            return (int) temp;
        }

        public void CheckForSettingChangeAllowed()
        {
            // Every recording, restart, drive-stop and suspended state refuses setting changes;
            // any other state returns silently.
            switch (Control.State)
            {
                case DsScopeStates.recordStart:
                case DsScopeStates.recordPretrigger:
                case DsScopeStates.recordPosttrigger:
                case DsScopeStates.dsRestart:
                case DsScopeStates.dsPreDriveStop:
                case DsScopeStates.dsPostDriveStop:
                case DsScopeStates.dsSuspended:
                    {
                        throw new ParaException(ExceptionClassification.EC_Abort,
                                                Errors.NoSettingChangeWhileRecordActive,
                                                this);
                    }
            }
        }

        public override DigitalScopeRecord GetLastRecord()
        {
            // The cache is cleared first so the record below is built from freshly read data, not
            // a previous transfer.
            if (Control is clineDsControl)
            {
                (Control as clineDsControl).ClearRecordCache();
            }

            bool UsedChs = false;
            foreach (IDsChannel chan in Channels)
            {
                if (chan.On)
                {
                    UsedChs = true;
                    break;
                }
            }

            // With no active channel nothing is read from the drive and the base record is
            // returned as it stands.
            if (UsedChs)
            {
                OnStartTransientRead(this); 
                // Reading and converting assume Control is a clineDsControl; the earlier type test
                // guards only the cache clear.
                byte[] data = (Control as clineDsControl).ReadTmd();
                (Control as clineDsControl).ConvertTmd(data);
                OnEndTransientRead(this);
            }

            return base.GetLastRecord();
        }
    }// class

}// namespace
