/*
 * Carries a failure reported against an IDmObject, holding its message, an enum error code, a
 * classification and extra text, and exposes them through IException. The two shorter constructors
 * chain into the full one and pass an empty string as the additional info. SessionID resolves a
 * session from the error object when one can be found.
 */
using System;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
	public class SimpleException : Exception, IException
	{
	    private IDmObject		errorObject;
	    private Enum			error;
	    private string			addInfo;
	    /// <summary>
	    /// Message is overridden to return this field, which holds the same text given to the base
	    /// constructor.
	    /// </summary>
	    private string			message;
	    private ExceptionClassification errorType;

	    public SimpleException(IDmObject obj, string msg, ExceptionClassification errorType, Enum err, string info)
	        : base(msg)
        {
            this.errorType = errorType;
            this.errorObject = obj;
            this.error = err;
            this.addInfo = info;
            this.message = msg;
        }

	    public SimpleException(IDmObject obj, ExceptionClassification errorType, string msg, Enum err)
	        : this(obj, msg, errorType, err, "")
        {
	    }

	    /// <summary>
	    /// err.ToString() gives the enum member's name, so an error value Timeout yields the
	    /// message "Timeout"; err must not be null.
	    /// </summary>
	    public SimpleException(IDmObject obj, ExceptionClassification errorType, Enum err)
	        : this(obj, err.ToString(), errorType, err, "")
        {
	    }

	    #region IException Members

	    public IDmObject ErrorObject
		{
			get { return errorObject; }
		}

		public Enum Error
		{
			get { return error; }
		}

		public string AdditionalInfo
		{
			get { return addInfo; }
		}

	    public override string Message
	    {
	        get { return message; }
	    }

	    public ExceptionClassification ErrorType
	    {
	        get { return errorType; }
	    }

	#endregion

        #region ICom Members ( as errorObject may have no SessionID itself )

        public Guid         SessionID
        {
            // Uses the error object itself if it implements ICom, otherwise the result of
            // SearchBackward<ICom>(). Returns Guid.Empty when the object is null or no ICom is
            // found.
            get {
                if (ErrorObject != null) {
                    ICom com = null;

                    if (ErrorObject is ICom)
                        com = ErrorObject as ICom;
                    else
                        com = ErrorObject.SearchBackward<ICom>();

                    if (com != null)
                        return com.SessionID;
                }
                return Guid.Empty;
            }
        }

        #endregion
    }
}
