using Vendor.DriveServiceTool.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using System.Linq;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// The master/client service communication protocol which can be overriden for concrete implementations
    /// </summary> 
    public abstract class AServiceCom : ACom
    {
        #region private fields

        /// <summary>Thread where send and receive handling operates </summary>
        private Thread SendServiceThread;
        /// <summary>
        /// Both worker threads are created by OpenSend/OpenReceive and set back to null by
        /// CloseSend/CloseReceive. IsSendOpen and IsReceiveOpen test only these references and
        /// their thread state.
        /// </summary>
        private Thread ReceiveServiceThread;

        /// <summary>
        /// Each worker loop reads its flag once per pass, and setting the flag ends that loop;
        /// CloseSend/CloseReceive then wait up to CLOSE_TIMEOUT for the thread to exit.
        /// OpenSend/OpenReceive set the flag back to false before starting a new thread.
        /// </summary>
        private bool AbortSendServiceThread = false;
        private bool AbortReceiveServiceThread = false;

        /// <summary>
        /// Auto-reset wake-up signals. Queuing an order sets one so the idle worker, which waits at
        /// most 4 ms per pass, starts at once instead of at its next poll. Both are created once in
        /// InitServiceServer and disposed in Dispose.
        /// </summary>
        private AutoResetEvent startReceiveServiceServer;
        private AutoResetEvent startSendServiceServer;

        /// <summary>
        /// Backing field of ServiceFrameSize; its initial 100 matches the DefaultValue attribute on
        /// the property.
        /// </summary>
        private int serviceFrameSize = 100;

        /// <summary>
        /// The four primary names carry the values 0 to 3, which index PendingServices. Each alias
        /// shares the value of one of them, so an order or status for an alias lands in the same
        /// slot as its primary name.
        /// </summary>
        public enum ServiceId { Info, Para_Read, Para_Write, FileSystem,
            // Other names of the same services, as the belsabex channels (070) name them.
            ReadParaStream = Para_Read, WriteParaStream = Para_Write, GetPara_AP = Para_Read, SetPara_AP = Para_Write, FileSystemService = FileSystem };

        #endregion

        #region protected fields

        /// <summary>
        /// To be set in the derived class constructor dependent on the drive / live com type
        /// </summary>
        protected bool SequentialServiceProcessing = true;

        #endregion

        #region private classes
        /// <summary>Class containing all elements for service sending</summary>
        private class SendServiceOrder
        {
            /// <summary>
            /// The clearing methods set Aborted when they are given no exception and Exc when they
            /// are. SendService tests Exc before Aborted, so an order that carries both ends in an
            /// exception.
            /// </summary>
            public bool Aborted;            //To be set when communication sequence is still pending while communication is shut down
            public Exception Exc;           //Exception which had occured during service communication
            /// <summary>
            /// This is the same event object the caller created and waits on. The caller reads
            /// Data, Exc and Aborted only after the worker or a clear call has set it.
            /// </summary>
            public AutoResetEvent DoneEvent;//Event to be triggered when communication or service sequence has been terminated both, in success or failure

            public ServiceId Service;       //Service to be transmitted
            public byte[] Data;             //Service data
            /// <summary>
            /// ManageSendService uses this to put the order back into the same priority list when
            /// its service is still awaiting an earlier reply.
            /// </summary>
            public OnlineAccessPriority Prio;
            public TimeSpan ReceiveTimeOut; //TimeOut describing the longest accepted time delay until receiption of the answer telegram 

            /// <summary>Data collecting element for thread secure transmission
            /// </summary>
            /// <param name="service"></param>
            /// <param name="data"></param>
            /// <param name="receiveTimeOut"></param>
            /// <param name="doneEvent"></param>
            public SendServiceOrder(ServiceId service, byte[] data, TimeSpan receiveTimeOut, ref AutoResetEvent doneEvent, OnlineAccessPriority prio)
            {
                // The ref parameter only passes the event reference, so the caller and the worker
                // signal and wait on one shared AutoResetEvent.
                DoneEvent = doneEvent;
                Aborted = false;
                Exc = null;
                Service = service;
                Data = data;
                ReceiveTimeOut = receiveTimeOut;
                Prio = prio;
            }
        }

        /// <summary>Class containing all elements for service sending</summary>
        private class ReceiveServiceOrder
        {
            public bool Aborted;            //To be set, when communication sequence is still pending while communication is shut down
            public Exception Exc;           //Exception which had occured during service communication
            public AutoResetEvent DoneEvent;//Event to be triggered when communication or service sequence has been terminated both, in success or failure

            public ServiceId Service;       //Service to be transmitted
            public byte[] Data;             //Service data


            /// <summary>Data collecting element for thread secure transmission
            /// </summary>
            /// <param name="service"></param>
            /// <param name="doneEvent"></param>
            public ReceiveServiceOrder(ServiceId service, ref AutoResetEvent doneEvent)
            {
                DoneEvent = doneEvent;
                Aborted = false;
                Exc = null;
                Service = service;
                // Data stays null until the receive worker stores the reply that
                // ManageReceiveService returns. A clear call sets it back to null.
                Data = null;
            }
        }

        /// <summary>
        /// Per-service record of one outstanding exchange, shared by the send and receive paths.
        /// pending marks that a request went out and a reply is still owed; sendDone and sendError
        /// tell the receive side how the send ended; sendTime plus timeOut form the reply deadline;
        /// receiveData holds a reply that arrived while another service was being read. The
        /// instances also serve as the lock objects for TryEnterService, EnterService and
        /// ExitService.
        /// </summary>
        protected class ServiceStatus
        {
            public bool pending;
            public byte[] sendData;
            public bool sendDone;
            public DateTime sendTime;
            public TimeSpan timeOut;
            public bool sendError;
            public Exception receiveEx;
            public byte[] receiveData;


            public ServiceStatus()
            {
                ResetStatus();
            }

            /// <summary>
            /// Returns the record to idle. The deadline fields become MinValue, but they are only
            /// read while pending is true, and ManageSendService sets them together with pending.
            /// </summary>
            public void ResetStatus()
            {
                pending = false;
                sendData = null;
                sendTime = DateTime.MinValue;
                timeOut = TimeSpan.MinValue;
                sendDone = false;
                sendError = false;
                receiveEx = null;
                receiveData = null;
            }


        }

        /// <summary>
        /// The array is sized by the number of enum names, aliases included, so four primary names
        /// plus five aliases give nine slots. Slots are indexed by casting a ServiceId, which
        /// yields 0 to 3. Init replaces this array with one whose slots are filled, so the lock
        /// objects exist before anything locks on them.
        /// </summary>
        protected ServiceStatus[] PendingServices = new ServiceStatus[Enum.GetNames(typeof(ServiceId)).Length];

        /// <summary>
        /// Default lock objects returned by ServiceSendSyncObject and ServiceReceiveSyncObject.
        /// Because they are two separate objects, the send and receive workers can run at the same
        /// time.
        /// </summary>
        object syncObject1 = new object(), syncObject2 = new object();

        /// <summary>
        /// Done means the request was sent and the caller can be released. Cancel means the order
        /// went back into its queue because the same service still awaits a reply. Repeat means a
        /// lock could not be taken within 100 ms, so the worker tries the same order again on its
        /// next pass.
        /// </summary>
        private enum ReturnValue_ManageSendService { Done, Cancel, Repeat }
        /// <summary>
        /// Held by ProcessService in sequential mode so that one caller's send and its matching
        /// receive are not interleaved with another caller's pair.
        /// </summary>
        private object ProcessService_SyncObject = new object();
        #endregion

        #region Queue Handling of Service Requests

        /// <summary>
        /// The DefaultValue attribute matches the field's initial 100, which property grids and
        /// serializers compare against.
        /// </summary>
        [DefaultValue(100)]
        public override int ServiceFrameSize
        {
            get
            {
                return serviceFrameSize;
            }
            set
            {
                serviceFrameSize = value;
            }
        }

        /// <summary>
        /// Time of the last send-failure warning. ManageSendService posts a new warning only when
        /// more than one second has passed, so a burst of failures yields at most one warning per
        /// second.
        /// </summary>
        private DateTime LastExceptionMessage = DateTime.MinValue;

        #region Retry and timeout handling
        /// <summary>
        /// When false, TryEnterService, EnterService and ExitService skip the per-service monitor,
        /// and TryEnterService reports success.
        /// </summary>
        private bool SemaService = true;

        /// <summary>
        /// Specifies the number of repeats which will be exectuted after the first unsuccessfull service communication has been executed
        /// </summary>
        protected virtual int ErrorRepeatCount => 1;

        /// <summary>Time limit for a service sequence from starting the sequence until it is terminated by an error or success
        /// </summary>
        public TimeSpan ServiceTimeOut
        {
            get
            {
                // ParaAccess_TimeOut is taken as milliseconds, so 2000 gives a two-second span.
                // The queued send and receive waits use this value multiplied by 1.2.
                return new TimeSpan(0, 0, 0, 0, ParaAccess_TimeOut);
            }
        }
        #endregion
        #endregion

        #region Construction / Destruction / Instance handling

        /// <summary>
        /// Constructor con text ID including a default identifier
        /// </summary>
        /// <param name="textId"></param>
        public AServiceCom(string textId) : base(textId)
        {
            // Every constructor ends in Init, so PendingServices, the order queues and the wake-up
            // events exist before Open starts the worker threads.
            Init();
        }

        public AServiceCom(string textId, uint level) : base(textId, level) { Init(); }
        public AServiceCom(uint id, string textId, uint level) : base(id, textId, level)
        {
            Init();
        }

        public AServiceCom(uint id, string textId) : base(id, textId)
        {
            Init();
        }

        public AServiceCom()
        {
            Init();
        }
        /// <summary>
        /// Reads one element of the device-type parameter through ReadParaStream at FileTransfer
        /// priority. It converts the first four returned bytes to a uint in the machine's byte
        /// order. BitConverter throws if the buffer is null or shorter than four bytes.
        /// </summary>
        public override uint GetDeviceTypeID(uint paraID_DeviceType = (uint)ParaId.DeviceType)
        {
            byte[] serviceData = null;
            ReadParaStream(-1, paraID_DeviceType, 0, 1, ref serviceData, OnlineAccessPriority.FileTransfer);
            return BitConverter.ToUInt32(serviceData, 0);
        }
        
        #endregion
        #region Service protection functions
        /// <summary>
        /// Takes the monitor of the service's status record, waiting at most ms milliseconds, and
        /// returns whether it got it. A true result must be paired with ExitService on the same
        /// thread. Monitor locks are reentrant, so the holder can enter again, as ManageSendService
        /// does.
        /// </summary>
        private bool TryEnterService(ServiceId service, int ms)
        {
            if (SemaService == false)
            {
                return true;
            }

            return Monitor.TryEnter(PendingServices[(int)service], ms);
        }

        /// <summary>
        /// Blocking variant of TryEnterService with no time limit.
        /// </summary>
        private void EnterService(ServiceId service)
        {
            if (SemaService == false)
            {
                return;
            }

            Monitor.Enter(PendingServices[(int)service]);
        }

        /// <summary>
        /// Must only follow a successful TryEnterService or EnterService on the same thread,
        /// because Monitor.Exit throws SynchronizationLockException for a lock the thread does not
        /// hold.
        /// </summary>
        private void ExitService(ServiceId service)
        {
            if (SemaService == false)
            {
                return;
            }

            Monitor.Exit(PendingServices[(int)service]);
        }

        /// <summary>
        /// Every caller holds the service's monitor while calling this, so a reset does not
        /// interleave with ManageSendService or ManageReceiveService working on the same record.
        /// </summary>
        private void ResetStatus(ServiceId service)
        {
            PendingServices[(int)service].ResetStatus();
        }
        #endregion

        #region Service Serer Handling

        /// <summary>
        /// Builds a fresh status record for every slot, then sets up the queues and events. Calling
        /// it again discards pending state but keeps existing queues, because InitServiceServer
        /// only creates what is still null.
        /// </summary>
        private void Init()
        {
            PendingServices = new ServiceStatus[Enum.GetNames(typeof(ServiceId)).Length];

            for (int i = 0; i < PendingServices.Length; i++)
            {
                PendingServices[i] = new ServiceStatus();
            }

            InitServiceServer();
        }

        /// <summary>
        /// Cancel pending order and the cancel service sequence
        /// </summary>
        private void ClearPendingServices()
        {
            // A service whose monitor cannot be taken within one second is skipped and keeps its
            // state.
            foreach (ServiceId service in Enum.GetValues(typeof(ServiceId)))
            {
                if (TryEnterService(service, 1000))
                {
                    try
                    {
                        ResetStatus(service);
                    }
                    finally
                    {
                        ExitService(service);
                    }
                }
            }
        }
        /// <summary>
        /// One FIFO list per OnlineAccessPriority, indexed by the priority cast to int. Each list
        /// is guarded by the object at the same index in sendOrdersSync, and receiveOrders and
        /// receiveOrdersSync work the same way. The workers scan the lists from index 0 upward.
        /// </summary>
        List<SendServiceOrder>[] sendOrders;
        List<ReceiveServiceOrder>[] receiveOrders;
        List<object> sendOrdersSync;
        List<object> receiveOrdersSync;


        /// <summary>Private helper for initialisation</summary>
        //-----------------------------------------------------------------------//
        private void InitServiceServer()
        {
            // The queues are built only once, keyed on receiveOrders being null, so orders already
            // queued survive a repeated call.
            if (receiveOrders == null)
            {
                // One list per priority name; for example, three names give lists 0 to 2. Casting
                // any priority to int must stay below this count.
                int prioCount = Enum.GetNames(typeof(OnlineAccessPriority)).Length;
                receiveOrders = new List<ReceiveServiceOrder>[prioCount];
                sendOrders = new List<SendServiceOrder>[prioCount];
                receiveOrdersSync = new List<object>();
                sendOrdersSync = new List<object>();
                for (int i = 0; i < prioCount; i++)
                {
                    receiveOrders[i] = new List<ReceiveServiceOrder>();
                    sendOrders[i] = new List<SendServiceOrder>();
                    receiveOrdersSync.Add(new object());
                    sendOrdersSync.Add(new object());
                }
            }
            if (startReceiveServiceServer == null)
            {
                startReceiveServiceServer = new AutoResetEvent(false);
            }
            if (startSendServiceServer == null)
            {
                startSendServiceServer = new AutoResetEvent(false);
            }
        }
        //-----------------------------------------------------------------------//
        #endregion

        #region IDmObject members serivce link handling

        protected override void OnBeforeRemoved()
        {
            // Close releases callers waiting on queued orders as aborted and stops both workers
            // before the object is removed.
            base.OnBeforeRemoved();
            Close();
        }

        protected override void DoBeforeGoOffline()
        {
            base.DoBeforeGoOffline();
            // Close runs here, so callers waiting on queued orders are released as aborted instead
            // of waiting out their timeout.
            Close();
        }

        protected override void DoAfterGoOnline()
        {
            base.DoAfterGoOnline();
            // The workers are restarted after the base link is online. They only fetch orders
            // while Online is true.
            Open();
        }

        public override bool IsOpen
        {
            get
            {
                // Reports open only when the base link and both worker threads are running.
                return base.IsOpen && IsSendOpen && IsReceiveOpen;
            }
        }


        public override void Open()
        {
            base.Open();
            // The base link opens first, then the workers. OpenSend and OpenReceive return at once
            // if their thread already runs, so a repeated Open starts no extra threads.
            OpenSend();
            OpenReceive();
        }

        public override void Close()
        {
            // The nested finally blocks make every stage run even if an earlier stage throws: base
            // close, release of queued callers, then send and receive shutdown. The clear calls
            // make a single attempt and may return false when a list is locked, in which case the
            // orders left behind end through their callers' own timeouts.
            try
            {
                base.Close();
            }
            finally
            {
                try
                {
                    ClearSendOrders();
                    ClearReceiveOrders();
                }
                finally
                {
                    try
                    {
                        CloseSend();
                    }
                    finally
                    {
                        CloseReceive();
                    }
                }
            }
        }

        bool IsSendOpen
        {
            // ThreadState is a flag set, hence the bitwise test. Any state other than
            // abort-requested or aborted counts as open.
            get { return SendServiceThread != null && (SendServiceThread.ThreadState & (ThreadState.AbortRequested | ThreadState.Aborted)) == 0; }
        }

        private void OpenSend()
        {
            if (IsSendOpen)
            {
                return;
            }
            // Cleared before the new thread starts; otherwise a flag left true by CloseSend would
            // end the new loop on its first check.
            AbortSendServiceThread = false;
            SendServiceThread = new Thread(new ThreadStart(SendServiceServer));
            // A background thread does not keep the process alive at exit.
            SendServiceThread.IsBackground = true;
            SendServiceThread.Priority = ThreadPriority.BelowNormal;
            SendServiceThread.Start();
        }

        private void CloseSend()
        {
            if (IsSendOpen == false)
            {
                return;
            }
            try
            {
                // try to "nicely" shut the receive thread
                // by raising the abort flag
                AbortSendServiceThread = true;
                // An idle pass waits at most 4 ms, so a join that runs past CLOSE_TIMEOUT means
                // the worker is still inside a call made from its loop.
                if (SendServiceThread.Join(CLOSE_TIMEOUT) == false)
                {
                    throw new Exception(string.Format("Error while closing send service communication of {0}", this));
                }
            }
            finally
            {
                // The reference is dropped even when the join timed out, so IsSendOpen turns false
                // and the next OpenSend starts a new thread.
                SendServiceThread = null;
            }
        }
                
        bool IsReceiveOpen
        {
            get { return ReceiveServiceThread != null && (ReceiveServiceThread.ThreadState & (ThreadState.AbortRequested | ThreadState.Aborted)) == 0; }
        }

        private void OpenReceive()
        {
            if (IsReceiveOpen)
            {
                return;
            }
            // Same start-up steps as OpenSend: clear the flag, then start a below-normal
            // background thread running ReceiveServiceServer.
            AbortReceiveServiceThread = false;
            ReceiveServiceThread = new Thread(new ThreadStart(ReceiveServiceServer));
            ReceiveServiceThread.IsBackground = true;
            ReceiveServiceThread.Priority = ThreadPriority.BelowNormal;
            ReceiveServiceThread.Start();
        }

        private void CloseReceive()
        {
            if (IsReceiveOpen == false)
            {
                return;
            }
            try
            {
                // try to "nicely" shut the receive thread
                // by raising the abort flag
                AbortReceiveServiceThread = true;
                // As on the send side, a timeout throws and the finally still drops the reference.
                if (ReceiveServiceThread.Join(CLOSE_TIMEOUT) == false)
                {
                    throw new Exception(string.Format("Error while closing receive service communication of {0}", this));
                }
            }
            finally
            {
                ReceiveServiceThread = null;
            }
        }

        #endregion

        #region Clear all Orders

        /// <summary>
        /// Queued orders of the service end as aborted rather than failed.
        /// </summary>
        private void ClearOrderSequence(ServiceId service)
        {
            ClearOrderSequence(service, null);
        }

        /// <summary>
        /// Fails or aborts every queued send order of this service across all priorities, resets
        /// its status record, then does the same for its queued receive orders. The while loops
        /// repeat until every priority list could be locked, because each clear call gives up on
        /// the first busy list and returns false. The status reset is skipped if the service
        /// monitor stays busy for a second.
        /// </summary>
        private void ClearOrderSequence(ServiceId service, Exception ex)
        {
            while (!ClearSendOrders(ex, service));
            if (TryEnterService(service, 1000))
            {
                try
                {
                    ResetStatus(service);
                }
                finally
                {
                    ExitService(service);
                }
            }
            while (!ClearReceiveOrders(ex, service));
        }

        /// <summary>
        /// Clears all pending service requests
        /// </summary>
        public void ClearAnyOrder(Exception ex)
        {
            while (!ClearSendOrders(ex));
            // Between the send and receive clears, every status record whose lock can be taken
            // within a second is reset, so no reply is still expected from before the clear.
            ClearPendingServices();
            while (!ClearReceiveOrders(ex));
        }

        public bool ClearSendOrders()
        {
            // Queued callers see Aborted instead of an exception.
            return ClearSendOrders(null);
        }

        /// <summary>Clears all pending send orders and send the DoneEvent signal to terminate pending send functions</summary>
        //-----------------------------------------------------------------------//
        public bool ClearSendOrders(Exception ex)
        {
            // Null only before InitServiceServer has run, so there is nothing to clear.
            if (sendOrders == null)
            {
                return true;
            }
            int prioCount = Enum.GetNames(typeof(OnlineAccessPriority)).Length;
            for (int i = 0; i < prioCount; i++)
            {
                if (sendOrders[i] != null)
                {
                    // TryEnter without a timeout returns at once. On the first busy list the
                    // method returns false, with the lists before it already cleared. Callers that
                    // need a full clear call it again until it returns true.
                    if (!Monitor.TryEnter(sendOrdersSync[i]))
                    {
                        return false;
                    }
                    try
                    {
                        foreach (SendServiceOrder order in sendOrders[i])
                        {
                            // With an exception, the waiting SendService rethrows it. Without one,
                            // SendService sees Aborted and returns quietly.
                            if (ex != null)
                            {
                                order.Exc = ex;
                            }
                            else
                            {
                                order.Aborted = true;
                            }
                            order.Data = null;
                            // Each waiting caller is released by its own event. The list is
                            // emptied after the loop, since removing items inside the foreach
                            // would invalidate the enumerator.
                            order.DoneEvent.Set();
                        }
                        sendOrders[i].Clear();
                    }
                    finally
                    {
                        Monitor.Exit(sendOrdersSync[i]);
                    }
                }
            }
            return true;
        }

        public bool ClearSendOrders(ServiceId service)
        {
            return ClearSendOrders(null, service);
        }
        /// <summary>Clears pending send orders of a special type (service) and send the DoneEvent signal to terminate pending send functions</summary>
        //-----------------------------------------------------------------------//
        public bool ClearSendOrders(Exception ex, ServiceId service)
        {
            if (sendOrders == null)
            {
                return true;
            }
            int prioCount = Enum.GetNames(typeof(OnlineAccessPriority)).Length;
            for (int i = 0; i < prioCount; i++)
            {
                if (sendOrders[i] != null)
                {
                    if (!Monitor.TryEnter(sendOrdersSync[i]))
                    {
                        return false;
                    }
                    try
                    {
                        // Iterates over a ToList copy so matching orders can be removed from the
                        // live list inside the loop. Orders of other services stay queued in their
                        // order.
                        foreach (SendServiceOrder order in sendOrders[i].ToList())
                        {
                            if (order.Service == service)
                            {
                                if (ex != null)
                                {
                                    order.Exc = ex;
                                }
                                else
                                {
                                    order.Aborted = true;
                                }
                                order.Data = null;
                                order.DoneEvent.Set();
                                sendOrders[i].Remove(order);
                            }
                        }
                    }
                    finally
                    {
                        Monitor.Exit(sendOrdersSync[i]);
                    }
                }
            }
            return true;
        }
        //-----------------------------------------------------------------------//

        //-----------------------------------------------------------------------//
        private SendServiceOrder GetNextSendOrder()
        {
            // Scans priorities from index 0 upward and takes the head of the first non-empty list,
            // so orders of one priority run in arrival order. A list whose lock stays busy for 100
            // ms is skipped for this pass, which can let a higher-index order go first. Returns
            // null when nothing was taken.
            SendServiceOrder nextOrder = null;
            int prioCount = Enum.GetNames(typeof(OnlineAccessPriority)).Length;
            for (int i = 0; i < prioCount; i++)
            {
                if (Monitor.TryEnter(sendOrdersSync[i], 100))
                {
                    try
                    {
                        if (sendOrders[i].Count > 0)
                        {
                            nextOrder = sendOrders[i][0];
                            sendOrders[i].RemoveAt(0);
                            return nextOrder;
                        }
                    }
                    finally
                    {
                        Monitor.Exit(sendOrdersSync[i]);
                    }
                }
            }
            return nextOrder;
        }
        //-----------------------------------------------------------------------//

        public bool ClearReceiveOrders()
        {
            return ClearReceiveOrders((Exception)null);
        }

        /// <summary>Clears all pending receive orders and send the DoneEvent signal to terminate pending receive functions</summary>
        //-----------------------------------------------------------------------//
        public bool ClearReceiveOrders(Exception ex)
        {
            if (receiveOrders == null)
            {
                return true;
            }
            int prioCount = Enum.GetNames(typeof(OnlineAccessPriority)).Length;
            for (int i = 0; i < prioCount; i++)
            {
                if (receiveOrders[i] != null)
                {
                    // Unlike the send-side clear, each list gets up to 100 ms before the method
                    // gives up and returns false.
                    if (!Monitor.TryEnter(receiveOrdersSync[i], 100))
                    {
                        return false;
                    }
                    try
                    {
                        foreach (ReceiveServiceOrder order in receiveOrders[i])
                        {
                            // Without an exception, the waiting ReceiveService returns an empty
                            // array. With one, it rethrows it, wrapped in AException when it is
                            // not an IException.
                            if (ex == null)
                            {
                                order.Aborted = true;
                            }
                            else
                            {
                                order.Exc = ex;
                            }
                            order.Data = null;
                            order.DoneEvent.Set();
                        }
                        receiveOrders[i].Clear();
                    }
                    finally
                    {
                        Monitor.Exit(receiveOrdersSync[i]);
                    }
                }
            }
            return true;
        }

        public bool ClearReceiveOrders(ServiceId service)
        {
            return ClearReceiveOrders(null, service);
        }

        /// <summary>Clears pending receive orders of a special type (service) and send the DoneEvent signal to terminate pending receive functions</summary>
        //-----------------------------------------------------------------------//
        public bool ClearReceiveOrders(Exception ex, ServiceId service)
        {
            if (receiveOrders == null)
            {
                return true;
            }
            int prioCount = Enum.GetNames(typeof(OnlineAccessPriority)).Length;
            for (int i = 0; i < prioCount; i++)
            {
                if (receiveOrders[i] != null)
                {
                    if (!Monitor.TryEnter(receiveOrdersSync[i], 100))
                    {
                        return false;
                    }
                    try
                    {
                        // Copy for the same reason as in the send-side clear: matching orders are
                        // removed while the loop runs.
                        foreach (ReceiveServiceOrder order in receiveOrders[i].ToList())
                        {
                            if (order.Service == service)
                            {
                                if (ex == null)
                                {
                                    order.Aborted = true;
                                }
                                else
                                {
                                    order.Exc = ex;
                                }
                                order.Data = null;
                                order.DoneEvent.Set();
                                receiveOrders[i].Remove(order);
                            }
                        }
                    }
                    finally
                    {
                        Monitor.Exit(receiveOrdersSync[i]);
                    }
                }
            }
            return true;
        }
        //-----------------------------------------------------------------------//

        //-----------------------------------------------------------------------//
        private ReceiveServiceOrder GetNextReceiveOrder()
        {
            // Same selection rule as GetNextSendOrder: the first non-empty list from index 0, with
            // busy lists skipped after 100 ms.
            ReceiveServiceOrder nextOrder = null;
            int prioCount = Enum.GetNames(typeof(OnlineAccessPriority)).Length;
            for (int i = 0; i < prioCount; i++)
            {
                if (Monitor.TryEnter(receiveOrdersSync[i], 100))
                {
                    try
                    {
                        if (receiveOrders[i].Count > 0)
                        {
                            nextOrder = receiveOrders[i][0];
                            receiveOrders[i].RemoveAt(0);
                            return nextOrder;
                        }
                    }
                    finally
                    {
                        Monitor.Exit(receiveOrdersSync[i]);
                    }
                }
            }
            return nextOrder;
        }
        //-----------------------------------------------------------------------//

        #endregion

        #region Thread handling

        protected virtual object ServiceSendSyncObject => syncObject1;
        /// <summary>
        /// Returning the same object from both properties makes the send and receive workers take
        /// turns. The defaults are two separate objects.
        /// </summary>
        protected virtual object ServiceReceiveSyncObject => syncObject2;

        /// <summary>
        /// Loop of the send worker. Each pass fetches an order only while Online is true and no
        /// order is held, and drops everything while HaltCommunication is set. Otherwise it runs
        /// the held order through ManageSendService under ServiceSendSyncObject. On Repeat the
        /// order is kept and retried on the next pass without waiting. On Cancel it is already back
        /// in its queue and is let go. On Done or an exception its event is set and the caller
        /// wakes.
        /// </summary>
        public void SendServiceServer()
        {
            SendServiceOrder currentOrder = null;
            bool doneFlag = false;
            while (!AbortSendServiceThread)
            {
                if (currentOrder == null)
                {
                    if (Online)
                    {
                        currentOrder = GetNextSendOrder();
                    }
                }
                // While halted, the held order and every queued order are released as aborted, and
                // the thread checks again every 4 ms.
                if (BService.Instance.HaltCommunication)
                {
                    if (currentOrder != null)
                    {
                        currentOrder.Aborted = true;
                        currentOrder.DoneEvent.Set();
                        currentOrder = null;
                    }
                    ClearSendOrders();
                    startSendServiceServer.WaitOne(4, false);
                }
                else
                {
                    if (currentOrder == null)
                    {
                        // Idle wait of at most 4 ms, or shorter when SendService sets the event
                        // after queuing.
                        startSendServiceServer.WaitOne(4, false);
                    }
                    else
                    {
                        // An order marked Aborted between passes is released without being sent.
                        if (currentOrder.Aborted)
                        {
                            currentOrder.DoneEvent.Set();
                            currentOrder = null;
                        }
                        else
                        {
                            Monitor.Enter(ServiceSendSyncObject);
                            try
                            {
                                var ret = ManageSendService(currentOrder);
                                switch (ret)
                                {
                                    case ReturnValue_ManageSendService.Cancel:
                                        currentOrder = null;
                                        break;
                                    case ReturnValue_ManageSendService.Done:
                                        doneFlag = true;
                                        break;
                                }
                            }
                            catch (Exception ex)
                            {
                                // This order is already off its queue, so it gets the exception
                                // directly. ClearOrderSequence then fails the other queued orders
                                // of the same service and resets its record, so no later receive
                                // waits for a reply to the broken send.
                                currentOrder.Exc = ex;
                                currentOrder.Data = null;
                                ClearOrderSequence(currentOrder.Service, ex);
                                doneFlag = true;
                            }
                            finally
                            {
                                Monitor.Exit(ServiceSendSyncObject);
                            }
                            // currentOrder is null here after Cancel, so no event is set for an
                            // order that is back in its queue.
                            if (currentOrder != null)
                            {
                                if (doneFlag)
                                {
                                    currentOrder.DoneEvent.Set();
                                    currentOrder = null;
                                    doneFlag = false;
                                }
                            }
                        }
                    }
                }
            }
        }

        #region Receive Server

        /// <summary>
        /// Loop of the receive worker, built like SendServiceServer. ManageReceiveService returns
        /// null while the reply is not yet available: the send is unfinished, the lock is busy, or
        /// the reply read belonged to another service. The order is then kept and polled again on
        /// the next pass. A non-null reply or an exception ends the order and sets its event.
        /// </summary>
        public void ReceiveServiceServer()
        {
            ReceiveServiceOrder currentOrder = null;
            while (!AbortReceiveServiceThread)
            {
                if (currentOrder == null)
                {
                    if (Online)
                    {
                        currentOrder = GetNextReceiveOrder();
                    }
                }
                if (BService.Instance.HaltCommunication)
                {
                    if (currentOrder != null)
                    {
                        currentOrder.Aborted = true;
                        currentOrder.DoneEvent.Set();
                        currentOrder = null;
                    }
                    ClearReceiveOrders();
                    startReceiveServiceServer.WaitOne(4, false);
                }
                else
                {
                    if (currentOrder == null)
                    {
                        startReceiveServiceServer.WaitOne(4, false);
                    }
                    else
                    {
                        if (currentOrder.Aborted)
                        {
                            currentOrder.Aborted = true;
                            currentOrder.DoneEvent.Set();
                            currentOrder = null;
                        }
                        else
                        {
                            Monitor.Enter(ServiceReceiveSyncObject);
                            try
                            {
                                currentOrder.Data = ManageReceiveService(currentOrder.Service);
                                if (currentOrder.Data == null)
                                {
                                    // continue still runs the finally below, so the receive lock
                                    // is released before the next poll. The order is kept and its
                                    // event is not set.
                                    continue;
                                }
                            }
                            catch (Exception ex)
                            {
                                // The loop already took this order off its queue, so
                                // ClearOrderSequence does not reach it, and its exception is
                                // stored here directly.
                                ClearOrderSequence(currentOrder.Service, ex);
                                currentOrder.Exc = ex;
                                currentOrder.Data = null;
                            }
                            finally
                            {
                                Monitor.Exit(ServiceReceiveSyncObject);
                            }
                            // Reached after a reply or an exception. ReceiveService then reads
                            // Data or Exc.
                            currentOrder.DoneEvent.Set();
                            currentOrder = null;
                        }
                    }
                }
            }
        }

        #endregion

        #region Process Service

        /// <summary>
        /// sends a serivice, and waits for a reply
        /// </summary>
        /// <param name="Service"></param>
        /// <param name="Data"></param>
        /// <param name="receiveTimeOut"></param>
        /// <returns></returns>
        public byte[] ProcessService(ServiceId Service, byte[] Data, TimeSpan receiveTimeOut)
        {
            return ProcessService(Service, Data, receiveTimeOut, OnlineAccessPriority.Parameter);
        }

        /// <summary>
        /// sends a serivice, and waits for a reply
        /// </summary>
        /// <param name="Service"></param>
        /// <param name="Data"></param>
        /// <param name="receiveTimeOut"></param>
        /// <param name="prio"></param>
        /// <returns></returns>
        public byte[] ProcessService(ServiceId Service, byte[] Data, TimeSpan receiveTimeOut, OnlineAccessPriority prio)
        {
            // In sequential mode ProcessService_SyncObject is held across both SendService and
            // ReceiveService, so concurrent callers cannot interleave their request/reply pairs.
            // In queued mode, pairs are kept apart per service through PendingServices instead.
            if (SequentialServiceProcessing)
            {
                Monitor.Enter(ProcessService_SyncObject);
            }
            try
            {
                SendService(Service, Data, receiveTimeOut, prio);
                // The receive wait uses the caller's timeout in milliseconds. For example, 1.5 s
                // becomes 1500, and in queued mode a 1800 ms wait. The queued send wait is based
                // on ParaAccess_TimeOut instead.
                return ReceiveService(Service, prio, (int)receiveTimeOut.TotalMilliseconds);
            }
            finally
            {
                // monTel is incremented in the finally, so it also changes for calls that throw.
                monTel++;
                if (SequentialServiceProcessing)
                {
                    Monitor.Exit(ProcessService_SyncObject);
                }
            }
        }

        #endregion

        #region Send Orders
        public void SendService(ServiceId Service, byte[] Data, TimeSpan receiveTimeOut)
        {
            SendService(Service, Data, receiveTimeOut, OnlineAccessPriority.Parameter);
        }

        /// <summary>Sends a service to the slave</summary>
        //-----------------------------------------------------------------------//
        public void SendService(ServiceId Service, byte[] Data, TimeSpan receiveTimeOut, OnlineAccessPriority prio)
        {
            // Sequential mode sends on the calling thread. Queued mode hands an order to the send
            // worker and blocks until the order finishes, fails or times out.
            if (SequentialServiceProcessing)
            {
                SendServiceSequential(Service, Data, receiveTimeOut, prio);
                return;
            }
            else
            {
                // When offline, nothing is queued and the call returns without sending.
                if (!Online)
                {
                    Data = new byte[0];
                    return;
                }
                // A new event per call; the order carries it so the worker wakes exactly this
                // caller.
                AutoResetEvent syncEvent = new AutoResetEvent(false);
                SendServiceOrder order = null;

                Monitor.Enter(sendOrdersSync[(int)prio]);
                try
                {
                    order = new SendServiceOrder(Service, Data, receiveTimeOut, ref syncEvent, prio);
                    sendOrders[(int)prio].Add(order);
                }
                finally
                {
                    Monitor.Exit(sendOrdersSync[(int)prio]);
                }
                // Wakes the send worker at once instead of at its next 4 ms poll.
                startSendServiceServer.Set();
                // The wait is 1.2 times ParaAccess_TimeOut, so 2000 gives 2400 ms, regardless of
                // receiveTimeOut. receiveTimeOut only becomes the reply deadline stored in
                // PendingServices.
                if (!syncEvent.WaitOne(Convert.ToInt32(1.2 * ParaAccess_TimeOut), false))
                {
                    Exception tOExc;
                    // An exception the worker already attached is reused if it is an IException
                    // and is otherwise wrapped as a communication timeout.
                    if (order.Exc != null)
                    {
                        if (order.Exc is IException)
                        {
                            tOExc = order.Exc;
                        }
                        else
                        {
                            tOExc = new AException(ExceptionClassification.Error, Errors.TimeOutCommunication, this, order.Exc);
                        }
                    }
                    else
                    {
                        tOExc = new AException(ExceptionClassification.Error, Errors.TimeOutCommunication, this, "Time out in send service");
                    }
                    // A timeout fails every queued send order of every priority with the same
                    // exception, not only this caller's.
                    ClearSendOrders(tOExc);
                    throw tOExc;
                }
                Data = order.Data;
                // Exc is checked before Aborted, so an order that carries an exception surfaces
                // it.
                if (order.Exc != null)
                {
                    throw order.Exc;
                }
                if (order.Aborted)
                {
                    Data = new byte[0];
                    return;
                }
            }
        }

        /// <summary>
        /// Sends through SendServiceSynchron on the caller's thread while holding the priority's
        /// queue lock. Two sequential senders of the same priority cannot overlap, while different
        /// priorities use different locks. PendingServices is not touched on this path.
        /// </summary>
        public void SendServiceSequential(ServiceId Service, byte[] Data, TimeSpan receiveTimeOut, OnlineAccessPriority prio)
        {
            if (!Online)
            {
                Data = new byte[0];
                return;
            }

            Monitor.Enter(sendOrdersSync[(int)prio]);
            try
            {
                SendServiceSynchron(Service, Data);
            }
            finally
            {
                Monitor.Exit(sendOrdersSync[(int)prio]);
            }
        }

        /// <summary>
        /// Starts one queued send under the service's status lock. If the record shows an earlier
        /// request of this service still within its deadline, the order is appended back to its
        /// priority list and Cancel is returned. A record past its deadline is overwritten with a
        /// warning. Otherwise the method records pending, send time and deadline, sends, marks
        /// sendDone and returns Done. A lock not obtained within 100 ms yields Repeat.
        /// </summary>
        private ReturnValue_ManageSendService ManageSendService(SendServiceOrder order)
        {
            ServiceId service = order.Service;
            if (!TryEnterService(service, 100))
            {
                return ReturnValue_ManageSendService.Repeat;
            }
            try
            {
                byte[] data = order.Data;
                TimeSpan receiveTimeOut = order.ReceiveTimeOut;
                int prio = (int)order.Prio;

                // Second lock on the same record. Because Monitor is reentrant, it succeeds at
                // once when TryEnterService holds the lock, and it is the only lock on the record
                // when SemaService is false.
                if (!Monitor.TryEnter(PendingServices[(int)service], 100))
                {
                    return ReturnValue_ManageSendService.Repeat;
                }
                try
                {
                    if (PendingServices[(int)service].pending)
                    {
                        // For example, with a send at t = 0 s and a 2 s timeout, a new order at t
                        // = 1 s is re-queued. One at t = 3 s drops the old exchange with a warning
                        // and takes over the record.
                        if ((DateTime.Now - PendingServices[(int)service].sendTime) > PendingServices[(int)service].timeOut)
                        {
                            BService.Instance.MessageCollection.AddWarning(string.Format("Old pending service \"{0}\" from {1} cancelled!", service, PendingServices[(int)service].sendTime), this);
                        }
                        else
                        {
                            Monitor.Enter(sendOrdersSync[prio]);
                            try
                            {
                                // The order goes to the back of its list, so other orders of that
                                // priority are served first. The list lock is taken while the
                                // status lock is held.
                                sendOrders[prio].Add(order);
                            }
                            finally
                            {
                                Monitor.Exit(sendOrdersSync[prio]);
                            }
                            return ReturnValue_ManageSendService.Cancel;
                        }
                    }
                    // These fields, set before the send, are what ManageReceiveService checks
                    // later. pending stays true until a receive, an error in a receive or a clear
                    // resets the record.
                    PendingServices[(int)service].pending = true;
                    PendingServices[(int)service].sendTime = DateTime.Now;
                    PendingServices[(int)service].timeOut = receiveTimeOut;
                    SendServiceSynchron(service, data);
                    // sendDone is set only after SendServiceSynchron returns. Until then, a
                    // receive polling the record gets null and keeps waiting up to the deadline.
                    PendingServices[(int)service].sendDone = true;
                    return ReturnValue_ManageSendService.Done;
                }
                catch (Exception ex)
                {
                    // sendError makes the next ManageReceiveService for this service throw instead
                    // of waiting. The exception is rethrown to the send worker, which fails the
                    // order.
                    PendingServices[(int)service].sendDone = false;
                    PendingServices[(int)service].sendError = true;

                    // Rate limiting of pending ex messages set to 1 per second
                    if (DateTime.Now - LastExceptionMessage > new TimeSpan(0, 0, 1))
                    {
                        LastExceptionMessage = DateTime.Now;
                        BService.Instance.MessageCollection.AddWarning("Exception in send service call", ex.Message, this);
                    }

                    throw;
                }
                finally
                {
                    Monitor.Exit(PendingServices[(int)service]);
                }
            }
            finally
            {
                ExitService(service);
            }
        }

        #endregion

        #region Receive Orders
        public byte[] ReceiveService(ServiceId Service, int timeOutMs = -1)
        {
            // -1 stands for ParaAccess_TimeOut, and the priority defaults to Parameter.
            if (timeOutMs == -1)
            {
                timeOutMs = ParaAccess_TimeOut;
            }
            return ReceiveService(Service, OnlineAccessPriority.Parameter, timeOutMs);
        }

        public byte[] ReceiveService(ServiceId Service, OnlineAccessPriority prio, int timeOutMs = -1)
        {
            if (timeOutMs == -1)
            {
                timeOutMs = ParaAccess_TimeOut;
            }
            if (SequentialServiceProcessing)
            {
                return ReceiveServiceSequential(Service, prio, timeOutMs);
            }
            if (!Online)
            {
                return new byte[0];
            }

            // Queued mode: the order is added to its priority list and the receive worker is
            // woken. The caller then waits 1.2 times timeOutMs, so 1000 ms gives 1200 ms.
            AutoResetEvent syncEvent = new AutoResetEvent(false);
            Monitor.Enter(receiveOrdersSync[(int)prio]);
            ReceiveServiceOrder order;
            try
            {
                order = new ReceiveServiceOrder(Service, ref syncEvent);
                receiveOrders[(int)prio].Add(order);
            }
            finally
            {
                Monitor.Exit(receiveOrdersSync[(int)prio]);
            }
            startReceiveServiceServer.Set();

            if (!syncEvent.WaitOne(Convert.ToInt32(1.2 * timeOutMs), false))
            {
                // On timeout, the order is taken back out of its list so the worker does not
                // process it later. If the worker has already taken it, Remove finds nothing.
                Monitor.Enter(receiveOrdersSync[(int)prio]);
                try
                {
                    receiveOrders[(int)prio].Remove(order);
                }
                finally
                {
                    Monitor.Exit(receiveOrdersSync[(int)prio]);
                }
                // An exception attached before the timeout is thrown as is when it is an
                // IException and is otherwise wrapped as a communication timeout.
                if (order.Exc != null)
                {
                    if (order.Exc is IException)
                    {
                        throw order.Exc;
                    }
                    else
                    {
                        throw new AException(ExceptionClassification.Error, Errors.TimeOutCommunication, this, order.Exc);
                    }
                }
                else
                {
                    throw new AException(ExceptionClassification.Error, Errors.TimeOutCommunication, this, "Time out in receive service");
                }
            }
            // The event is disposed only on this path; on the timeout path the worker may still
            // hold the order and set its event later.
            syncEvent.Dispose();
            if (order.Exc != null)
            {
                if (order.Exc is IException)
                {
                    throw order.Exc;
                }
                else
                {
                    // Non-IException failures from the worker are wrapped as a general parameter
                    // access error here, not as a timeout.
                    throw new AException(ExceptionClassification.Error, Errors.GeneralParaAccessError, this, order.Exc);
                }
            }
            // A cleared queue gives an empty array, not null.
            if (order.Aborted)
            {
                return new byte[0];
            }
            return order.Data;
        }

        /// <summary>
        /// Reads one reply on the caller's thread under the priority's receive lock. A reply for
        /// another service is dropped, and one more reply is read through a recursive call that
        /// re-enters the same lock. RecursiveReceive marks that second try, and a second mismatch
        /// throws. For example, awaiting Para_Read, the replies Info then Para_Read return the
        /// second reply, while Info then Info throws.
        /// </summary>
        public byte[] ReceiveServiceSequential(ServiceId Service, OnlineAccessPriority prio, int timeOutMs = -1)
        {
            if (!Online)
            {
                return new byte[0];
            }

            Monitor.Enter(receiveOrdersSync[(int)prio]);
            try
            {
                byte[] serviceData = null;
                // Initial value only: ReceiveServiceSynchron overwrites it, or the method leaves
                // through the catch.
                ServiceId serviceType = ServiceId.Info;
                try
                {
                    if (timeOutMs == -1)
                    {
                        timeOutMs = ParaAccess_TimeOut;
                    }
                    // timeOutMs becomes a TimeSpan in milliseconds, so 500 gives half a second.
                    serviceType = ReceiveServiceSynchron(out serviceData, new TimeSpan(0, 0, 0, 0, timeOutMs));
                }
                catch
                {
                    // It seems that went we are connect to an offline device we might endup
                    // in this catch command during the ResetConnection. In that case here we
                    // check again if that's the case so we return an empty data array
                    if (!Online)
                    {
                        return new byte[0];
                    }
                    else
                    {
                        throw;
                    }
                }
                if (serviceType != Service)
                {
                    if (RecursiveReceive)
                    {
                        RecursiveReceive = false;
                        throw new AException(ExceptionClassification.Error, Errors.GeneralParaAccessError, this, string.Format("Mixed service reply. Service '{0}' awaited but '{1}' was received!", Service, serviceType));
                    }
                    RecursiveReceive = true;
                    return ReceiveServiceSequential(Service, prio, timeOutMs);
                }
                RecursiveReceive = false;
                return serviceData;
            }
            finally
            {
                Monitor.Exit(receiveOrdersSync[(int)prio]);
            }
        }

        /// <summary>
        /// Set only by ReceiveServiceSequential, to allow exactly one retry after a mismatched
        /// reply; it is back to false after a match or after the second mismatch.
        /// </summary>
        private bool RecursiveReceive = false;
        /// <summary>
        /// Tries to obtain the reply for one pending service and returns null whenever the worker
        /// should poll again. It throws when no send of this service is pending, when the send
        /// failed, or when sendTime plus timeOut has passed. Otherwise it reads one reply from the
        /// transport. A reply for this service resets the record and is returned. A reply for
        /// another service with a finished, error-free send is parked in that service's
        /// receiveData, and this call returns null.
        /// </summary>
        private byte[] ManageReceiveService(ServiceId Service)
        {
            if (!TryEnterService(Service, 100))
            {
                return null;
            }
            try
            {
                // A receive without a preceding send through ManageSendService has nothing to
                // match and fails. The same happens after a clear has reset the record.
                if (PendingServices[(int)Service].pending == false)
                {
                    throw new Exception(string.Format("Illegal receive service call: No service of type \"{0}\" pending", Service));
                }
                try
                {
                    if (PendingServices[(int)Service].sendDone == false)
                    {
                        if (PendingServices[(int)Service].sendError)
                        {
                            throw new Exception(string.Format("Receive call of service \"{0}\" cancelled because previous send call terminated with error", Service));
                        }
                        else if ((DateTime.Now - PendingServices[(int)Service].sendTime) > PendingServices[(int)Service].timeOut)
                        {
                            throw new Exception(string.Format("Pending send sequence of service \"{0}\" from {1} timed out!", Service, PendingServices[(int)Service].sendTime));
                        }
                        else
                        {
                            return null;        //Send has not yet been completed, receive will be terminated by timeout
                        }
                    }
                    if (PendingServices[(int)Service].receiveData == null)
                    {
                        // The deadline is checked before reading, so a reply is not awaited once
                        // it is over. ReceiveServiceSynchron still gets the full timeOut, not the
                        // remaining time.
                        if ((DateTime.Now - PendingServices[(int)Service].sendTime) > PendingServices[(int)Service].timeOut)
                        {
                            throw new Exception(string.Format("Pending receive call of service \"{0}\" from {1} timed out!", Service, PendingServices[(int)Service].sendTime));
                        }
                        byte[] tempData;
                        ServiceId recService = ReceiveServiceSynchron(out tempData, PendingServices[(int)Service].timeOut);

                        if (tempData == null)
                        {
                            throw new Exception("No service data (content) received");
                        }
                        if (recService == Service)
                        {
                            ResetStatus(Service);
                            return tempData;
                        }
                        // A reply for another service is kept only if that service's send
                        // completed without error and is still pending; any other unmatched reply
                        // is dropped.
                        if (PendingServices[(int)recService].sendDone && !PendingServices[(int)recService].sendError && PendingServices[(int)recService].pending)
                        {
                            PendingServices[(int)recService].receiveData = tempData;
                        }
                        return null;
                    }
                    // A reply parked earlier by another service's receive is handed out here, and
                    // the record is reset.
                    if (PendingServices[(int)Service].sendDone && !PendingServices[(int)Service].sendError && PendingServices[(int)Service].pending)
                    {
                        byte[] data = PendingServices[(int)Service].receiveData;
                        ResetStatus(Service);
                        return data;
                    }
                    else
                    {
                        return null;            //Send has not yet been completed, receive will be terminated by timeout
                    }
                }
                catch (Exception ex)
                {
                    // Any failure resets the record, so pending turns false and a new send of this
                    // service can start. The exception then reaches the receive worker.
                    BService.Instance.MessageCollection.AddWarning("Exception in receive service call", ex.Message, this);
                    ResetStatus(Service);
                    throw;
                }
            }
            finally
            {
                ExitService(Service);
            }
        }

        #endregion

        #region Service Functions

        /// <summary>Serivce sending function for protocol implementation for use in concrete implementation</summary>
        //-----------------------------------------------------------------------//
        public virtual void SendServiceSynchron(ServiceId Service, byte[] Data)
        {
            // Transport hook that transmits one service request. The base version throws, so a
            // class that uses either send path must override it.
            throw new Exception("Function is not implemented");
        }
        //-----------------------------------------------------------------------//

        /// <summary>Serivce receiving function for protocol implementation for use in concrete implementation</summary>
        //-----------------------------------------------------------------------//
        public virtual ServiceId ReceiveServiceSynchron(out byte[] serviceData, TimeSpan generalTimeOut)
        {
            // Transport hook that reads one reply: the callers take the returned ServiceId as the
            // reply's service and serviceData as its content, waiting up to generalTimeOut. The
            // base version throws.
            throw new Exception("Function is not implemented");
        }
        //-----------------------------------------------------------------------//
        #endregion
        #endregion

        public override void CancelPendingOrders()
        {
            base.CancelPendingOrders();
            // Passing null releases every queued caller as aborted instead of with an exception,
            // and resets the status records in between.
            ClearAnyOrder(null);
        }

        protected override void Dispose(bool disposing)
        {
            // This override disposes only the two wake-up events, after the base class has run its
            // own disposal.
            base.Dispose(disposing);
            if (disposing)
            {

                if (startReceiveServiceServer != null)
                {
                    startReceiveServiceServer.Dispose();
                }
                if (startSendServiceServer != null)
                {
                    startSendServiceServer.Dispose();
                }
            }
        }

        //------------------------------------------------------------------
    }
}
