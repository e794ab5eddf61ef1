using System.Collections;


namespace Vendor.DriveServiceTool.SO8HexLoader
{
    /// <summary>
    /// Base class for the interface specific communication classes
    /// </summary>
    public class LC_Comm
    {
        #region public Methods

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public LC_Comm()
        {
        }
        #endregion
        /// <summary>
        /// Is to be overlaoded in inherited classes
        /// </summary>
        public virtual bool Open()
        {
            // Default for the base class: no transport, so opening always reports failure until a
            // subclass overrides it.
            return false;
        }
        /// <summary>
        /// Is to be overlaoded in inherited classes
        /// </summary>
        public virtual void Send(byte[] Buf, int Len)
        {
        }
        /// <summary>
        /// Is to be overlaoded in inherited classes
        /// </summary>
        public virtual int Recv(byte[] Buf, int Len)
        {
            // A negative count signals that nothing could be received; subclasses return the
            // number of bytes read.
            return -1;
        }
        /// <summary>
        /// Is to be overlaoded in inherited classes
        /// </summary>
        public virtual bool Close()
        { 
            // Returns false here because the base class holds no connection to close.
            return false;
        }
        /// <summary>
        /// Is to be overlaoded in inherited classes
        /// </summary>
        public virtual object GetComm()
        {
            // Callers cast the result to the concrete transport object (for USB a SerialPort), so
            // the base returns null.
            return null;
        }
        /// <summary>
        /// Is to be overlaoded in inherited classes
        /// </summary>
        public virtual void Settings(ArrayList val)
        { 
        }
        /// <summary>
        /// Is to be overlaoded in inherited classes
        /// </summary>
        public virtual void SetOptions(ArrayList val)
        {
        }
        /// <summary>
        /// Is to be overlaoded in inherited classes
        /// </summary>
        public virtual ArrayList GetOptions()
        {
            // Null rather than an empty list; callers must check before iterating.
            return null;
        }
        #endregion
    }
}
