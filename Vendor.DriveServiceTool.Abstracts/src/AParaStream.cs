/*
 * Keeps a parameter's sub-parameters as one in-memory byte image and moves that image to and from
 * a drive through the communication object. Reads go through updatePara and updateParaPartial,
 * which place each block at its sub-parameter's StreamPos. Writes go through flushPara and
 * flushParaPartial, which cut byte ranges out of the image and send them. When the whole image
 * exceeds ServiceBufferSize, both directions split the work into runs of sub-parameters that fit.
 * Setting Para creates the stream, and all seeks with reads or writes on it lock SyncObject. The
 * Begin/End pairs run one update and one flush at a time on a delegate.
 */
using System;
using System.Xml.Serialization;
using System.Reflection;
using System.IO;
using Vendor.DriveServiceTool.Interfaces;


namespace Vendor.DriveServiceTool.Abstracts
{
    /* 
     * This stream wrapper helps to handle parameter streams correctly.
     * */


    /// <summary>
    /// Abstract base class of Parameter Stream
    /// </summary>
    public class AParaStream : IParaStream, IDisposable
    {
        /// <summary>
        /// Para is the owning parameter; baseStream holds the byte image; com is an explicitly
        /// supplied channel that takes precedence over the parameter's own.
        /// </summary>
        private IPara para;
        private Stream baseStream;
        private ACom com;

        [XmlIgnore()]
        public virtual ACom Com
        {
            get
            {
                // With no explicitly supplied channel, the parameter's com is used, but only when
                // it is an ACom; otherwise the null field is returned.
                if (com == null
                    && para != null
                    && para.com != null
                    && para.com is ACom)
                {
                    return para.com as ACom;
                }
                return com;
            }
            set { com = value; }
        }

        [XmlIgnore()]
        public Stream BaseStream
        {
            get
            {
                return baseStream;
            }
        }

        /// <summary>
        /// Lock shared by every seek-and-read or seek-and-write pair below, because position and
        /// transfer on the stream are two separate steps.
        /// </summary>
        private object syncObject = new object();
        /// <summary>
        /// Non-null only while an asynchronous update is pending; BeginUpdatePara refuses to start
        /// another until EndUpdatePara clears it.
        /// </summary>
        private UpdateParaHandler updateParaHd;
        /// <summary>
        /// The read and write loops throw once errorCount reaches this value. At 1, the first
        /// failure is already final and no warning-and-retry pass occurs.
        /// </summary>
        private const int ErrorRepeatCount = 1;
        private const int ErrorWaitTime = 100;

        private int wert1;
        private bool online;
        private bool _isClosed;

        /// <summary>
        /// Default constructor for serialization support
        /// </summary>
        public AParaStream()
        {
            // checkIt set to true means the stream length has not yet been matched to the
            // sub-parameter layout, so CheckLen and updateParaPartial will try to extend it later.
            checkIt = true;
        }

        /// <summary>
        /// Constructor with ouwn para parameter
        /// </summary>
        /// <param name="para"></param>
        public AParaStream(IPara para)
            : this(para, para.SearchBackward(typeof(ICom)) as ACom)
        {
        }

        /// <summary>
        /// Constructor with ouwn para parameter
        /// </summary>
        /// <param name="para">parameter instance</param>
        /// <param name="com">communication to use </param>
        public AParaStream(IPara para, ICom com)
            : this()
        {
            // Assigning Para creates the fresh stream, so BaseStream is only usable from this
            // point on.
            Para = para;
            this.com = com as ACom;

            // Without child sub-parameters the layout length cannot be computed yet, so the stream
            // stays empty and checkIt stays true for a later resize.
            if (para.ChildCount == 0)
            {
                checkIt = true;
                // Childs not initialized!
                return;
            }
            BaseStream.SetLength(GetParaStreamLength());
            checkIt = false;
        }

        /// <summary>
        /// The total length is the sum of each child's stream offset as reported by the
        /// communication layer. For example, children with offsets 4, 4 and 8 give 16 bytes.
        /// </summary>
        protected virtual long GetParaStreamLength()
        {
            long result = 0;
            foreach (ASubPara itm in para.Childs)
            {
                result += ACom.ACom_GetStreamPositionOffset(itm);
            }
            return result;
        }

        /// <summary>
        /// Passed as the error code in AException to tell read failures from write failures.
        /// </summary>
        public enum Errors
        {
            ReadError,
            WriteError
        }



        [XmlIgnore()]
        public IPara Para
        {
            get { return para; }
            set
            {
                // Every non-null assignment replaces the stream with a new, empty, synchronized
                // MemoryStream, so any previously held bytes are dropped. Online is taken from the
                // parameter at that moment.
                if (value != null)
                {
                    para = value;
                    baseStream = Stream.Synchronized(new MemoryStream());
                    online = para.Online;
                }
                else
                {
                    baseStream = null;
                    para = null;
                    online = false;
                }
            }
        }

        /// <summary>
        /// Updates the complete parameter independently from the base stream is online or not
        /// </summary>
        /// <param name="prio">drive access priority</param>
        /// <param name="rearrange">flag if the baseStream shall be rearranged</param>
        public IAsyncResult BeginUpdatePara(OnlineAccessPriority prio, bool rearrange,
            AsyncCallback asyncCallback)
        {
            // Covers every sub-parameter, from index 0 through ChildCount.
            return BeginUpdatePara(0, para.ChildCount, prio, rearrange, asyncCallback);
        }

        /// <summary>
        /// Updates a partial part of the parameter independently from the base stream is online or not
        /// </summary>
        /// <param name="subId"></param>
        /// <param name="subParaCount"></param>
        /// <param name="prio">drive access priority</param>
        /// <param name="rearrange">flag if the baseStream shall be rearranged</param>
        public IAsyncResult BeginUpdatePara(int subId, int subParaCount, OnlineAccessPriority prio, bool rearrange,
            AsyncCallback asyncCallback)
        {
            // Only one asynchronous update may be outstanding per stream; EndUpdatePara must be
            // called before the next Begin.
            if (updateParaHd != null) throw new Exception(string.Format("Previous triggered asynchronous operation is still active in {0}", MethodBase.GetCurrentMethod().Name));
            updateParaHd = new UpdateParaHandler(UpdatePara);
            return updateParaHd.BeginInvoke(subId, subParaCount, prio, rearrange, asyncCallback, this);
        }

        public void EndUpdatePara(IAsyncResult ar)
        {
            try
            {
                updateParaHd.EndInvoke(ar);
            }
            finally
            {
                // Clearing the handler in finally allows a new Begin even after the operation
                // threw.
                updateParaHd = null;
            }
        }

        /// <summary>
        /// Updates the complete parameter independently from the base stream is online or not
        /// </summary>
        /// <param name="prio">drive access priority</param>
        /// <param name="rearrange">flag if the baseStream shall be rearranged</param>
        public void UpdatePara(OnlineAccessPriority prio, bool rearrange)
        {
            UpdatePara(0, para.ChildCount, prio, rearrange);
        }

        /// <summary>
        /// Updates a partial part of the parameter independently from the base stream is online or not
        /// </summary>
        /// <param name="subId"></param>
        /// <param name="subParaCount"></param>
        /// <param name="prio">drive access priority</param>
        /// <param name="rearrange">flag if the baseStream shall be rearranged</param>
        public void UpdatePara(int subId, int subParaCount, OnlineAccessPriority prio, bool rearrange)
        {
            updatePara(subId, subParaCount, prio, rearrange);
        }

        /// <summary>
        /// Counts the subparameters that fit in the buffer
        /// </summary>
        /// <param name="BufferSize"></param>
        /// <param name="subId"></param>
        /// <returns>the number of parameters that fit in the buffer</returns>
        private int MatchingSubCount(int BufferSize, int subId)
        {
            int BufferRest = 0;
            int result = 0;
            // Counts from subId how many consecutive sub-parameters keep their summed ByteSize
            // strictly below BufferSize. With a buffer of 100 and sizes 40, 40 and 30: 40 and 80
            // count, 110 stops the loop, so the result is 2. A first sub-parameter that alone
            // reaches the buffer gives 0.
            for (uint i = Convert.ToUInt32(subId); i < Para.ChildCount; i++)
            {
                BufferRest += Para[i].ByteSize;
                if (BufferRest >= BufferSize)
                    break;
                result++;
            }
            return result;
        }

        /// <summary>
        /// Updates a partial part of the parameter independently from the base stream is online or not
        /// </summary>
        /// <param name="subId"></param>
        /// <param name="subParaCount"></param>
        /// <param name="prio">drive access priority</param>
        /// <param name="rearrange">flag if the baseStream shall be rearranged</param>
        protected virtual void updatePara(int subId, int subParaCount, OnlineAccessPriority prio, bool rearrange)
        {
            // do nothing and get out if requested sub parameter count equals zero
            if (subParaCount == 0)
                return;


            if (Para == null)
            {
                BService.Instance.MessageCollection.AddWarning("Parameter of stream is not initialized yet");
                return;
            }
            if (Com == null)
            {
                BService.Instance.MessageCollection.AddWarning("Communication of stream is not initialized yet");
                return;
            }

            // A range past the last child ends silently here, whereas flushPara throws for the
            // same case.
            if (Para.ChildCount < subId + subParaCount)
                return;

            // If the whole image fits into one service buffer, the requested range is read in a
            // single call. Otherwise it is read in chunks.
            if (Convert.ToInt32(GetParaStreamLength()) <= Com.ServiceBufferSize)
            {
                updateParaPartial(subId, subParaCount, prio, rearrange);
            }
            else
            {
                int count = 0;
                while (subParaCount > 0)
                {
                    // With rearrange set, the first chunk is a single sub-parameter, and rearrange
                    // is then cleared so that later chunks are sized by MatchingSubCount. For
                    // subId 0, a count of 5 and rearrange set, the first call reads index 0 alone.
                    if (rearrange)
                    {
                        count = 1;
                    }
                    else
                    {
                        count = MatchingSubCount(Com.ServiceBufferSize, subId);
                        // A count of 0 means even the first remaining sub-parameter does not fit.
                        // The error names the channel as uninitialized when its buffer size is not
                        // positive.
                        if (count == 0)
                        {
                            // normally this should not happen, whether a sub parameter of a parameter is larger 
                            // than the channel buffer size
                            if (Com.ServiceBufferSize <= 0)
                                throw new Exception("ServiceBufferSize in communication node is not correctly initialized!");
                            else
                                throw new AException(ExceptionClassification.Fatal,
                                Errors.ReadError,
                                Para, string.Format("Data length of sub parameter {0}[{1}] if higher than 'ServiceBufferSize' of the communication channel",
                                    Para.Id, subId));
                        }
                    }

                    // The fitting count is capped at what remains, so the loop ends exactly when
                    // subParaCount reaches 0.
                    if (count > subParaCount)
                        count = subParaCount;
                    updateParaPartial(subId, count, prio, rearrange);
                    rearrange = false;//rearange is done with first execution!
                    subId += count;
                    subParaCount -= count;

                }
            }



        }

        private delegate void UpdateParaHandler(int subId, int subParaCount, OnlineAccessPriority prio, bool rearrange);
        private delegate void FlushParaHandler(int subId, int subParaCount, OnlineAccessPriority prio);

        public bool CheckLen()
        {

            // Extends a too-short stream to the layout length at most once. It returns true only
            // when it resized, and then clears checkIt. A failure is only reported as a warning.
            if (checkIt == true && BaseStream != null)
                try
                {
                    if (BaseStream.Length < GetParaStreamLength())
                    {
                        BaseStream.SetLength(GetParaStreamLength());
                        BService.Instance.MessageCollection.AddInternalWarning("Workround 3 to avoid invalid stream activated", Para);
                        checkIt = false;
                        return true;
                    }
                }
                catch (Exception e)
                {
                    Exception e1 = new Exception("Workround 3 to avoid invalid stream length failed", e);
                    BService.Instance.MessageCollection.AddWarning(e1);

                }

            return false;
        }

        /// <summary>
        /// Checks if the communication is possible 
        /// </summary>
        /// <param name="com">the communication object</param>
        /// <param name="testIt">for slve: for master set to 'false'</param>
        /// <returns>indicates if the communication is possible</returns>
        private bool IsCommunicationPossible(ICom com, bool testIt = false)
        {
            bool endIt = false;
            // A global halt request ends communication before any channel state is checked.
            if (BService.Instance.TryGetHaltCommunication(ref endIt))
            {
                if (endIt)
                    return false;
            }

            // Communication needs the stream, an open and online channel, and this stream marked
            // online. With testIt set, a ping is also attempted, and any exception from it counts
            // as not possible.
            if (BaseStream != null && Com != null && Com.IsOpen && Online && Com.Online)
            {
                try
                {
                    if (testIt)
                    {
                        com.Ping();
                    }
                    return true;
                }
                catch { }
            }
            return false;

        }

        /// <summary>
        /// Updates a partial part of the parameter independently from the base stream is online or not
        /// </summary>
        /// <param name="subId"></param>
        /// <param name="subParaCount"></param>
        /// <param name="prio">drive access priority</param>
        /// <param name="rearrange">flag if the baseStream shall be rearranged</param>
        protected virtual void updateParaPartial(int subId, int subParaCount, OnlineAccessPriority prio, bool rearrange)
        {
            // The length check here works like the one in CheckLen, so that later Seek and Write
            // calls land inside the laid-out image.
            if (checkIt == true && BaseStream != null)
                try
                {
                    if (BaseStream.Length < GetParaStreamLength())
                    {
                        BaseStream.SetLength(GetParaStreamLength());
                        BService.Instance.MessageCollection.AddInternalWarning("Workround 2 to avoid invalid stream activated", Para);
                        checkIt = false;
                    }
                }
                catch (Exception e)
                {
                    Exception e1 = new Exception("Workround 2 to avoid invalid stream length failed", e);
                    BService.Instance.MessageCollection.AddWarning(e1);
                }

            if (!IsCommunicationPossible(com))
                return;

            if (BaseStream == null) // we might be on slave and there is no communication here!
                return;

            BinaryWriter bw = new BinaryWriter(this.BaseStream);

            //Paraset is known
            if (rearrange)
                BaseStream.SetLength(GetParaStreamLength());

            int setId = -1;
            // The set id is -1 unless the parameter sits directly under a parameter set, in which
            // case that set's id is sent.
            if (para.Parent is AParaSet)
                setId = Convert.ToInt32((para.Parent as AParaSet).Id);

            byte[] res = null;
            int errorCount = 0;

            //safety belt 
            while (true)
            {
                try
                {
                    if (!IsCommunicationPossible(com))
                        return;

                    // Fills res with the bytes of subParaCount sub-parameters starting at subId. A
                    // null result counts as a failure unless communication is being halted.
                    Com.ReadParaStream(setId, Para.Id, Convert.ToUInt32(subId),
                        Convert.ToUInt32(subParaCount), ref res, prio);
                    if (res == null)
                    {
                        if (!BService.Instance.HaltCommunication)
                            throw new Exception("ReadParaStream failed!");
                        else
                            return;// we are done here true;
                    }
                    break; //no error, leave loop 
                }
                catch (Exception e)
                {
                    // An exception from a different session than the current channel's ends the
                    // read without error.
                    if (e is IException)
                        if ((e as IException).SessionID != Com.SessionID)
                            return;

                    errorCount++;
                    if (errorCount >= ErrorRepeatCount)
                    {
                        if (e is IException)
                        {
                            IException ie = e as IException;
                            // Known errors are rethrown as ReturnCancel with the additional info
                            // appended. Normal errors during a halt, with the channel no longer
                            // reachable, end quietly. Other IException errors are rethrown
                            // unchanged.
                            if (ie.ErrorType == ExceptionClassification.Known)
                            {
                                throw new AException(ExceptionClassification.ReturnCancel,
                                    Errors.ReadError, Para as APara,
                                    e.Message + Environment.NewLine + ie.AdditionalInfo, e);
                            }
                            if (BService.Instance.HaltCommunication &&
                                ie.ErrorType == ExceptionClassification.Normal &&
                                !IsCommunicationPossible(Com, true))
                            {
                                return;
                            }
                            throw;
                        }

                        throw new AException(ExceptionClassification.ReturnCancel,
                            Errors.ReadError, Para as APara,
                             e.Message, e);
                    }

                    BService.Instance.MessageCollection.AddWarning(e);
                }
            }

            lock (SyncObject)
            {
                try
                {
                    // The received block is written at the StreamPos of the first requested
                    // sub-parameter, so a partial read replaces only its own byte range.
                    BaseStream.Seek((Para[Convert.ToUInt32(subId)] as ASubPara).StreamPos, SeekOrigin.Begin);
                    if (res == null)
                        throw new Exception("ReadParaStream failed 1");
                    BaseStream.Write(res, 0, res.Length);
                }
                catch (System.Threading.ThreadAbortException)
                {
                    return;
                }
                catch (Exception e)
                {
                    // A write failure is swallowed when the channel has become unreachable;
                    // otherwise it is wrapped with the parameter and subId.
                    if (!IsCommunicationPossible(Com, true))
                        return;
                    throw new Exception(string.Format("Updating the parameter failed - parameter: {0} - subId: {1}" +
                                                        "\nMessage: {2}", Para, subId, e.Message));
                }
            }
        }

        private FlushParaHandler flushParaHd;

        /// <summary>
        /// Flushes the complete parameter from the base stream
        /// </summary>
        /// <param name="prio">drive access priority</param>
        public IAsyncResult BeginFlushPara(OnlineAccessPriority prio, AsyncCallback asyncCallback)
        {
            return BeginFlushPara(0, para.ChildCount, prio, asyncCallback);
        }

        /// <summary>
        /// Flushes a partial part of the parameter from the base stream
        /// </summary>
        /// <param name="subId"></param>
        /// <param name="subParaCount"></param>
        /// <param name="prio">drive access priority</param>
        public IAsyncResult BeginFlushPara(int subId, int subParaCount, OnlineAccessPriority prio, AsyncCallback asyncCallback)
        {
            // As with updates, only one asynchronous flush may be outstanding until EndFlushPara
            // clears the handler.
            if (flushParaHd != null) throw new Exception(string.Format("Previous triggered asynchronous operation is still active in {0}", MethodBase.GetCurrentMethod().Name));
            flushParaHd = new FlushParaHandler(FlushPara);
            return flushParaHd.BeginInvoke(subId, subParaCount, prio, asyncCallback, this);
        }

        public void BroadCastFlushPara(int subId, int subParaCount, OnlineAccessPriority prio)
        {
            broadCastFlushPara(subId, subParaCount, prio);
        }

        public void EndFlushPara(IAsyncResult ar)
        {
            try
            {
                flushParaHd.EndInvoke(ar);
            }
            finally
            {
                flushParaHd = null;
            }
        }

        /// <summary>
        /// Flushes the complete parameter from the base stream
        /// </summary>
        /// <param name="prio">drive access priority</param>
        public void FlushPara(OnlineAccessPriority prio)
        {
            FlushPara(0, para.ChildCount, prio);
        }

        /// <summary>
        /// Flushes a partial part of the parameter from the base stream
        /// </summary>
        /// <param name="subId"></param>
        /// <param name="subParaCount"></param>
        /// <param name="prio">drive access priority</param>
        public void FlushPara(int subId, int subParaCount, OnlineAccessPriority prio)
        {
            flushPara(subId, subParaCount, prio);
        }


        /// <summary>
        /// Flushes a partial part of the parameter from the base stream
        /// </summary>
        /// <param name="subId"></param>
        /// <param name="subParaCount"></param>
        /// <param name="prio">drive access priority</param>
        protected virtual void flushPara(int subId, int subParaCount, OnlineAccessPriority prio)
        {
            flushPara(subId, subParaCount, prio, false);
        }

        /// <summary>
        /// Same as flushPara except that the broadcast flag is passed on to WriteParaStream.
        /// </summary>
        protected virtual void broadCastFlushPara(int subId, int subParaCount, OnlineAccessPriority prio)
        {
            flushPara(subId, subParaCount, prio, true);
        }

        private void flushPara(int subId, int subParaCount, OnlineAccessPriority prio, bool broadCast)
        {
            // do nothing and get out if requested sub parameter count equals zero
            if (subParaCount == 0)
                return;

            // Unlike updatePara, an out-of-range request throws here, with the parameter's root
            // path in the message.
            if (Para.ChildCount < subId + subParaCount)
                throw new Exception(string.Format(
                    "Writing {0} sub parameter(s) starting at index {1} failed! Parameter \"{3}\" has only {2} sub parameters!",
                    subParaCount, subId, Para.ChildCount, Para.RootPath));


            if (Convert.ToInt32(GetParaStreamLength()) <= Com.ServiceBufferSize)
            {
                flushParaPartial(subId, subParaCount, prio, broadCast);
            }
            else
            {
                int count = 0;
                while (subParaCount > 0)
                {
                    // Writes never use single-item rearrange chunks; each chunk is sized by
                    // MatchingSubCount and capped at the remaining count.
                    count = MatchingSubCount(Com.ServiceBufferSize, subId);
                    if (count == 0)
                        throw new AException(ExceptionClassification.Fatal, Errors.WriteError, Para,
                            string.Format("Data length of sub parameter {0}[{1}] if higher than 'ServiceBufferSize' of the communication channel", Para.Id, subId));
                    if (count > subParaCount)
                        count = subParaCount;
                    flushParaPartial(subId, count, prio, broadCast);
                    subId += count;
                    subParaCount -= count;

                }
            }
        }

        private void WaitForFreeCom()
        {
            // Polls once per second for up to 10 seconds for Com to report open, then
            // throws.
            var timeOut = DateTime.Now + new TimeSpan(0, 0, 10);
            while (!Com.IsOpen)
            {
                if (DateTime.Now > timeOut)
                    throw new Exception("Timeout while waiting for free communication (HaltCommunication=false)!!");
                System.Threading.Thread.Sleep(1000);
            }

        }

        /// <summary>
        /// Flushes a partial part of the parameter from the base stream
        /// </summary>
        /// <param name="subId"></param>
        /// <param name="subParaCount"></param>
        /// <param name="prio">drive access priority</param>
        private void flushParaPartial(int subId, int subParaCount, OnlineAccessPriority prio, bool broadCast)
        {
            BinaryReader br = new BinaryReader(this.BaseStream);

            int setId = -1;
            if (para.Parent is AParaSet)
                setId = Convert.ToInt32((para.Parent as AParaSet).Id);


            // The byte range runs from the first sub-parameter's StreamPos to the end of the last
            // one. For example, start 0 and a last StreamPos of 8 with offset 4 give len 12.
            long startPos = (Para[Convert.ToUInt32(subId)] as ASubPara).StreamPos;
            ASubPara tlp = Para[Convert.ToUInt32(subId + subParaCount - 1)] as ASubPara;
            int len = Convert.ToInt32(tlp.StreamPos + Com.GetStreamPositionOffset(tlp) - startPos);
            byte[] data = new byte[len];
            lock (SyncObject)
            {
                BaseStream.Seek(startPos, SeekOrigin.Begin);
                BaseStream.Read(data, 0, len);
            }

            // When offline, the bytes are read but nothing is sent, and the call returns without
            // error.
            if (!Online)
                return;

            int errorCount = 0;

            // Waits up to about ten seconds for the channel to open, then throws before any write
            // is attempted.
            WaitForFreeCom();
            // safety belt 
            while (true)
            {
                try
                {
                    Com.WriteParaStream(setId, Para.Id, Convert.ToUInt32(subId), data, prio, broadCast);
                    break;
                }
                catch (Exception e)
                {
                    errorCount++;
                    if (errorCount >= ErrorRepeatCount)
                    {
                        // As in the read loop, Known errors become ReturnCancel with their
                        // additional info, and other IException errors are rethrown unchanged.
                        if (e is IException)
                        {
                            IException ie = e as IException;
                            if (ie.ErrorType == ExceptionClassification.Known)
                            {
                                throw new AException(ExceptionClassification.ReturnCancel,
                                    Errors.WriteError, Para as APara,
                                    e.Message + Environment.NewLine + ie.AdditionalInfo, e);
                            }
                            throw;
                        }

                        throw new AException(ExceptionClassification.ReturnCancel,
                            Errors.WriteError, Para as APara,
                            e.Message, e);
                    }
                    BService.Instance.MessageCollection.AddWarning(e);
                }
            }
        }

        private bool checkIt;
        [XmlIgnore()]
        public virtual bool Online
        {
            get { return online; }
            set
            {
                online = value;

                // Makes sure a lock object exists, since SyncObject is used for every stream
                // access.
                if (syncObject == null)
                {
                    syncObject = new object();
                }
            }
        }

        /// <summary>
        /// Returns the whole image as a hex string; InitFromString accepts the same form.
        /// </summary>
        public string ConvertToString()
        {
            int len = Convert.ToInt32(BaseStream.Length);
            byte[] data = new byte[len];
            lock (SyncObject)
            {
                BaseStream.Seek(0, SeekOrigin.Begin);
                BaseStream.Read(data, 0, len);
            }
            return Tools.ConvertByteArrayToHexString(data);

        }

        public void InitLength()
        {
            BaseStream.SetLength(GetParaStreamLength());
        }

        public void InitFromString(string val)
        {
            byte[] streamVal = Tools.ConvertHexStringToByteArray(val);

            // A length that differs from the current stream resizes the stream and sets checkIt,
            // so a later check may grow it to the layout length again.
            if (BaseStream.Length != streamVal.Length)
            {
                BaseStream.SetLength(streamVal.Length);
                checkIt = true;
            }

            lock (SyncObject)
            {
                BaseStream.Seek(0, SeekOrigin.Begin);
                BaseStream.Write(streamVal, 0, streamVal.Length);
            }

        }

        public void BlindInit(int byteSize)
        {
            // Replaces the stream with a new MemoryStream of byteSize zero bytes and leaves the
            // position at the start. Para and the online state are not touched.
            byte[] streamVal = new byte[byteSize]; //EMPTY; has been initialized in C#
            streamVal.Initialize();

            baseStream = new System.IO.MemoryStream();
            BaseStream.SetLength(streamVal.Length);
            checkIt = true;
            lock (SyncObject)
            {
                BaseStream.Seek(0, SeekOrigin.Begin);
                BaseStream.Write(streamVal, 0, streamVal.Length);
                BaseStream.Seek(0, System.IO.SeekOrigin.Begin);
            }
        }
        public void Close()
        {
            // The flag makes repeated calls harmless. The stream is closed but the reference is
            // kept, whereas Dispose releases and clears it.
            if (!_isClosed)
            {
                _isClosed = true;
                if (baseStream != null)
                {
                    baseStream.Close();
                }
            }
        }



        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (baseStream != null)
            {
                baseStream.Dispose();
                baseStream = null;
            }
        }

        public object SyncObject
        {
            get { return syncObject; }
        }

        public virtual byte[] Content
        {
            get
            {
                // Returns a copy of the full image, read from position 0 under the lock.
                lock (SyncObject)
                {
                    BaseStream.Seek(0, SeekOrigin.Begin);
                    byte[] res = new byte[Convert.ToInt32(BaseStream.Length)];
                    BaseStream.Read(res, 0, Convert.ToInt32(BaseStream.Length));
                    return res;
                }

            }
            set
            {
                // The stream first takes the length of the value, then is extended to the layout
                // length if that is larger. For example, a 10-byte value with a 16-byte layout
                // leaves 6 trailing zero bytes after the write. If the layout cannot be computed,
                // checkIt is set so a later check can resize.
                this.BaseStream.SetLength(value.Length);
                try
                {
                    if (value.Length < GetParaStreamLength())
                    {
                        BaseStream.SetLength(GetParaStreamLength());
                        BService.Instance.MessageCollection.AddInternalWarning("Workround 1 to avoid invalid stream activated", Para);
                    }
                }
                catch (Exception e)
                {
                    checkIt = true; //workround for later works
                    Exception e1 = new Exception("Workround 1 to avoid invalid stream length failed", e);
                    BService.Instance.MessageCollection.AddWarning(e1);

                }

                lock (SyncObject)
                {
                    BaseStream.Seek(0, SeekOrigin.Begin);
                    BaseStream.Write(value, 0, value.Length);
                }
            }
        }

    }
}
