using System;
using System.Data;
using System.Resources;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{

    /// <summary>
    /// Base Exception for all  Exceptions
    /// </summary>
    public class AException : Exception, IException, IDisposable
    {
        #region protected fields

        /// <summary>
        /// What was the source of the error ?
        /// </summary>
        protected ExceptionClassification errorType;

        /// <summary>
        /// Private default code. Every constructor without an errorCode keeps Unknown, so Message
        /// looks up keys under AException and its base types.
        /// </summary>
        enum Errors
        {
            Unknown
        }

        #endregion

        #region constructors

        /// <summary>
        /// Creates a BaseException 
        /// </summary>
        /// <param name="errorType">Is it an error of the session, the server or of another type</param>
        /// <param name="Info">AdditionalInfo</param>
        /// <param name="innerException">Inner Exception</param>
        public AException(ExceptionClassification errorType, string Info, Exception innerException)
            : base(Info, innerException)
        {
            // This constructor leaves addInfo empty and error at Unknown, so Info reaches Message
            // only as the base message.
            this.errorType = errorType;
        }


        /// <summary>
        /// Creates a BaseException 
        /// </summary>
        /// <param name="errorType">Is it an error of the session, the server or of another type</param>
        /// <param name="errorCode">Errorcode. Type of an Error which can be linked to the Resources.
        /// Resourcekey is build from:  object-Type '_' errorKey</param>
        /// <param name="addInfo">AdditionalInfo</param>
        /// <param name="innerException">Inner Exception</param>
        public AException(ExceptionClassification errorType, Enum errorCode, string addInfo, Exception innerException)
            : base(errorCode.ToString(), innerException)
        {
            this.errorType = errorType;
            this.addInfo = addInfo;
            error = errorCode;
        }


        /// <summary>
        /// Creates a BaseException 
        /// </summary>
        /// <param name="errorType">Is it an error of the session, the server or of another type</param>
        /// <param name="errorCode">Errorcode. Type of an Error which can be linked to the Resources.
        /// Resourcekey is build from:  object-Type '_' errorKey</param>
        /// <param name="addInfo">AdditionalInfo</param>
        public AException(ExceptionClassification errorType, Enum errorCode, string addInfo)
            : base(errorCode.ToString())
        {
            this.errorType = errorType;
            this.addInfo = addInfo;
            error = errorCode;
            errorInstance = new TmpObject();
        }

        /// <summary>
        /// Creates a BaseException 
        /// </summary>
        /// <param name="errorType">Is it an error of the session, the server or of another type</param>
        /// <param name="info">AdditionalInfo</param>
        public AException(ExceptionClassification errorType, string info)
            : base(info)
        {
            this.errorType = errorType;
            // info is both the base message and the additional info, and Message appends it only
            // once.
            this.addInfo = info;
        }

        /// <summary>
        /// Creates a BaseException 
        /// </summary>
        /// <param name="errorType">Is it an error of the session, the server or of another type</param>
        /// <param name="errorCode">Errorcode. Type of an Error which can be linked to the Resources.
        /// Resourcekey is build from:  object-Type '_' errorKey</param>
        /// <param name="innerException">Inner Exception</param>
        public AException(ExceptionClassification errorType, Enum errorCode, Exception innerException)
            : base(errorCode.ToString(), innerException)
        {
            this.errorType = errorType;
            error = errorCode;
        }

        /// <summary>
        /// Creates a BaseException 
        /// </summary>
        /// <param name="errorType">Is it an error of the session, the server or of another type</param>
        /// <param name="innerException">Inner Exception</param>
        public AException(ExceptionClassification errorType, Exception innerException)
            : base(innerException.Message, innerException)
        {
            // A null innerException fails in the base call with a NullReferenceException before
            // this body runs.
            this.errorType = errorType;
        }

        /// <summary>
        /// Creates a BaseException 
        /// </summary>
        /// <param name="errorType">Is it an error of the session, the server or of another type</param>
        /// <param name="errorCode">Errorcode. Type of an Error which can be linked to the Resources.
        /// Resourcekey is build from:  object-Type '_' errorKey</param>
        public AException(ExceptionClassification errorType, Enum errorCode)
            : base(errorCode.ToString())
        {
            this.errorType = errorType;
            error = errorCode;
        }


        /// <summary>
        /// Creates a BaseException 
        /// </summary>
        /// <param name="errorType">Is it an error of the session, the server or of another type</param>
        /// <param name="errorCode">Errorcode. Type of an Error which can be linked to the Resources.
        /// Resourcekey is build from:  object-Type '_' errorKey</param>
        /// <param name="errorInstance">object which causes the error</param>
        /// <param name="addInfo">AdditionalInfo</param>
        /// <param name="innerException">Inner Exception</param>
        public AException(ExceptionClassification errorType, Enum errorCode, IDmObject errorInstance, string addInfo, Exception innerException)
            : base(addInfo, innerException)
        {
            this.errorType = errorType;
            this.addInfo = addInfo;
            error = errorCode;
            // errorInstance may be null here, which replaces the default TmpObject; SessionID
            // allows for that.
            this.errorInstance = errorInstance;
        }

        /// <summary>
        /// Creates a BaseException 
        /// </summary>
        /// <param name="errorType">Is it an error of the session, the server or of another type</param>
        /// <param name="errorInstance">object which causes the error</param>
        /// <param name="errorMessage">Errormessage</param>
        /// <param name="innerException">Inner Exception</param>
        public AException(ExceptionClassification errorType, IDmObject errorInstance, string errorMessage, Exception innerException)
            : base(errorMessage, innerException)
        {
            this.errorType = errorType;
            this.addInfo = errorMessage;
            this.errorInstance = errorInstance;
        }


        /// <summary>
        /// Creates a BaseException 
        /// </summary>
        /// <param name="errorType">Is it an error of the session, the server or of another type</param>
        /// <param name="errorCode">Errorcode. Type of an Error which can be linked to the Resources.
        /// Resourcekey is build from:  object-Type '_' errorKey</param>
        /// <param name="errorInstance">object which causes the error</param>
        /// <param name="addInfo">additional information</param>
        public AException(ExceptionClassification errorType, Enum errorCode, IDmObject errorInstance, string addInfo)
            : base(addInfo)
        {
            this.errorType = errorType;
            this.addInfo = addInfo;
            error = errorCode;
            this.errorInstance = errorInstance;
        }


        /// <summary>
        /// Creates a BaseException 
        /// </summary>
        /// <param name="errorType">Is it an error of the session, the server or of another type</param>
        /// <param name="errorInstance">object which causes the error</param>
        /// <param name="errorMessage">Errormessage</param>
        public AException(ExceptionClassification errorType, IDmObject errorInstance, string errorMessage)
            : base(errorMessage)
        {
            this.errorType = errorType;
            this.addInfo = errorMessage;
            this.errorInstance = errorInstance;

        }


        /// <summary>
        /// Creates a BaseException 
        /// </summary>
        /// <param name="errorType">Is it an error of the session, the server or of another type</param>
        /// <param name="errorCode">Errorcode. Type of an Error which can be linked to the Resources.
        /// Resourcekey is build from:  object-Type '_' errorKey</param>
        /// <param name="errorInstance">object which causes the error</param>
        /// <param name="innerException">Inner Exception</param>
        public AException(ExceptionClassification errorType, Enum errorCode, IDmObject errorInstance, Exception innerException)
            : base(errorCode.ToString(), innerException)
        {
            this.errorType = errorType;
            error = errorCode;
            this.errorInstance = errorInstance;
        }

        /// <summary>
        /// Creates a BaseException 
        /// </summary>
        /// <param name="errorType">Is it an error of the session, the server or of another type</param>
        /// <param name="errorInstance">object which causes the error</param>
        /// <param name="innerException">Inner Exception</param>
        public AException(ExceptionClassification errorType, IDmObject errorInstance, Exception innerException)
            : base(innerException.Message, innerException)
        {
            // A null innerException fails in the base call with a NullReferenceException before
            // this body runs.
            this.errorType = errorType;
            this.errorInstance = errorInstance;
        }


        /// <summary>
        /// Creates a BaseException 
        /// </summary>
        /// <param name="errorType">Is it an error of the session, the server or of another type</param>
        /// <param name="errorCode">Errorcode. Type of an Error which can be linked to the Resources.
        /// Resourcekey is build from:  object-Type '_' errorKey</param>
        /// <param name="errorInstance">object which causes the error</param>
        public AException(ExceptionClassification errorType, Enum errorCode, IDmObject errorInstance)
            : base(errorCode.ToString())
        {
            this.errorType = errorType;
            error = errorCode;
            this.errorInstance = errorInstance;
        }


        /// <summary>
        /// Creates a BaseException 
        /// </summary>
        /// <param name="errorType">Is it an error of the session, the server or of another type</param>
        /// <param name="errorInstance">object which causes the error</param>
        public AException(ExceptionClassification errorType, IDmObject errorInstance)
            : base($"Error in object '{errorInstance.TextId}'")
        {
            // A null errorInstance fails on TextId in the base call before this body runs.
            this.errorType = errorType;
            this.errorInstance = errorInstance;
        }
        #endregion



        #region properties

        /// <summary>
        /// What was the source of the error ?
        /// </summary>
        public ExceptionClassification ErrorType { get { return errorType; } }
        /// <summary>
        /// if an Object causes the error, it can be identified here.
        /// Is the object not specified an object of the type DmObject is
        /// returned. <see cref="TmpObject"/>
        /// </summary>
        public IDmObject ErrorObject { get { return errorInstance; } }
        /// <summary>
        /// Descrption for the cause of an Error. This Error can be translated
        /// via Res_Errors.resx
        /// </summary>
        public Enum Error
        {
            get
            {
                return error;
            }
        }

        /// <summary>
        /// additional info to the cause of an Error. This Error can be translated
        /// via Res_Errors.resx
        /// </summary>
        public string AdditionalInfo
        {
            get
            {
                return addInfo;
            }
        }

        #endregion

        #region protected methods

        /// <summary>
        /// should be overridden in surrogate classes to determin additional
        /// message informations. If the resourcemanager of <see cref="AExceptions"/>
        /// is not the right resourcemanager the resourcemanager for the Exception
        /// has to be overridden.
        /// </summary>
        protected virtual ResourceManager ResMan
        {
            // A new resource manager is created on every access. Derived exceptions override this
            // to read their own resource table.
            get { return new ResourceManager(typeof(AExceptions).ToString(), typeof(AException).Assembly); }
        }

        /// <summary>
        /// describes the Error. The error will be determined via the type number and the error key
        /// the combined key ConnectorExceptions_0002 which is searched via <see cref="AExceptions.ResourceManager"/>.
        /// </summary>
        protected Enum error = AException.Errors.Unknown;
        /// <summary>
        /// the error instance which causes the exception
        /// </summary>
        protected IDmObject errorInstance = new TmpObject();

        /// <summary>
        /// some additional Information which can be translated via resources
        /// </summary>
        protected string addInfo = "";

        #endregion

        #region public methods


        /// <summary>
        /// will create the error message depending on the surrogate
        /// </summary>
        /// <value></value>
        public override String Message
        {
            get
            {
                try
                {
                    string keyMessage = "";
                    // An enum that is not nested in a type has no declaring type. Key building
                    // then fails and gives null without a log entry, the walk is skipped,
                    // keyMessage stays null, and only the base message is used.
                    String strMessage = DetermineMessage(Error, out keyMessage);

                    Type deType = Error.GetType().DeclaringType;
                    // Retries the lookup with each base type of the enum's declaring type.
                    // ADmObject is the last type tried, and the walk also stops at a type with no
                    // base. For the default AException.Errors.Unknown, in an exception of
                    // namespace Vendor.DriveServiceTool.Abstracts, the keys tried are
                    // "AException_Unknown", "SystemException_Unknown" and "SystemObject_Unknown".
                    while (strMessage == null && deType != null)
                    {
                        if (deType.Equals(typeof(ADmObject)) || deType.BaseType == null)
                            break;
                        deType = deType.BaseType;
                        strMessage = DetermineMessage(Error, deType, out keyMessage);
                    }

                    if (strMessage == null)
                    {
                        strMessage = base.Message;

                        // The enum code constructors pass the enum name as the base message.
                        // Without a resource text, the message therefore shows that name plus the
                        // key that was looked up, which names the resource entry to add.
                        if (!String.IsNullOrEmpty(keyMessage) && !strMessage.Contains(keyMessage))
                        {
                            // The "\n -->" marker puts the key on its own line after the base
                            // text.
                            strMessage = strMessage + "\n -->" + (keyMessage);
                        }

                    }

                    // The contains checks keep a text from appearing twice when a constructor
                    // passed the same string as both base message and additional info.
                    if (!String.IsNullOrEmpty(AdditionalInfo) && !strMessage.Contains(AdditionalInfo))
                    {
                        strMessage = strMessage + "\n -->" + (AdditionalInfo);
                    }

                    return strMessage;
                }
                catch (Exception ex)
                {
                    // Any failure while composing the message is logged to the shared message log,
                    // and the plain base message is returned instead.
                    BService.Instance.MessageCollection.AddError(ex);
                }
                return base.Message;
            }
        }

        /// <summary>
        /// determines the message. If no message could be found for the Key null will be returned and the
        /// base message used<br></br>
        /// The Resources key for this exception must be 
        /// ResourceId = Surrogate.GetType().ToString() + '_' + Error + '_' + EnyType.ToString()
        /// </summary>
        /// <param name="enumError">the enumError describing the error</param>
        /// <param name="key">returns the key to Retrieve the Message</param>
        /// <returns>the Message or null</returns>
        public virtual string DetermineMessage(Enum enumError, out string key)
        {
            return DetermineMessage(enumError,enumError.GetType().DeclaringType, out key);
        }

        /// <summary>
        /// determines the message. If no message could be found for the Key null will be returned and the
        /// base message used<br></br>
        /// The Resources key for this exception must be 
        /// ResourceId = Surrogate.GetType().ToString() + '_' + Error + '_' + EnyType.ToString()
        /// </summary>
        /// <param name="enumError">the enumError describing the error</param>
        /// <param name="Surrogate">the type which will be used to determine the Key</param>
        /// <param name="key">returns the key to Retrieve the Message</param>
        /// <returns>the Message or null</returns>
        public virtual string DetermineMessage(Enum enumError,Type Surrogate, out string key)
        {
            key = null;
            try
            {
                key = Surrogate.ToString();
            }
            catch
            {
                return null;
            }

            try
            {
                // Drops the leading segments that the type name shares with the runtime
                // exception's namespace, then joins the rest without dots. With namespace
                // Vendor.DriveServiceTool.Connector and type
                // Vendor.DriveServiceTool.Abstracts.ADevice, the rest is "AbstractsADevice", which
                // becomes the key "ADevice_Timeout" for an error Timeout.
                String[] strArraySrg = key.Split('.');
                String[] strArrayBase = GetType().Namespace.Split('.');

                int i;
                for (i = 0; i < strArrayBase.Length; i++)
                {
                    // If every segment of the type name matches and the namespace has more
                    // segments, this index runs past the array. That exception is logged below and
                    // null is returned.
                    if (strArraySrg[i] != strArrayBase[i])
                        break;
                }

                key = "";
                for (; i < strArraySrg.Length; i++)
                    key = key + strArraySrg[i];

                // Replace removes every occurrence of "Abstracts" in the key, not only the leading
                // one.
                if (key.StartsWith("Abstracts"))
                    key = key.Replace("Abstracts", "");

                key = key + "_" + enumError.ToString();
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddError(ex);
                return null;
            }


            // Lookup failures are swallowed without logging, unlike key building failures, and
            // give null.
            try
            {
                string rValue = null;
                // A failure of the overridable resource manager, such as a missing resource table,
                // is swallowed, and the shared AExceptions table is tried next.
                try
                {
                    // GetString returns the text for the current UI culture, or null when the key
                    // is absent.
                    rValue = ResMan.GetString(key);
                }
                catch { }
                if (rValue == null)
                    rValue = AExceptions.ResourceManager.GetString(key);
                return rValue;

            }
            catch { }
            return null;
        }


        #endregion


        #region IException Members


        /// <summary>
        /// returns the inner exception
        /// </summary>
        public Exception InnerException
        {
            get
            {
                // Re-exposes the base value to satisfy IException.
                return base.InnerException;
            }
        }

        /// <summary>
        /// returns the sessionID of the Exception
        /// </summary>
        public Guid SessionID
        {
            get 
            { 
                // Returns Guid.Empty when there is no error object, or when neither it nor
                // SearchBackward yields an ICom.
                if(ErrorObject!=null) 
                { 
                    ICom c=null;
                    if(ErrorObject is ICom)
                    {
                        c=ErrorObject as ICom;
                    }
                    else
                    {
                        c=ErrorObject.SearchBackward<ICom>();
                    }
                    if(c!=null)
                    {
                        return c.SessionID;
                    }
                }
                return Guid.Empty;
            }
        }


        /// <summary>
        /// Gets all messages thrown by innerexceptions
        /// </summary>
        /// <param name="ex">the exception</param>
        /// <param name="seperator">the separator character</param>
        /// <returns>the complete message</returns>
        public static string GetUnderlineExceptionMessages(Exception ex, string seperator = " ---> ")
        {
            String strRetValue = ex.Message;
            // Appends the inner messages outermost first. With messages "A" and "B" and separator
            // " | ", the result is "A | B". A null ex throws.
            while ((ex = ex.InnerException) != null)
            {
                strRetValue += seperator;
                strRetValue += ex.Message;
            }
            return strRetValue;
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// This is the actual dispose method.It is called for clean up actions when the object is destroyed 
        /// Here all child objects und backreferences are deleted.
        /// </summary>
        /// <param name="disposing"> if true, the disposing was called by a call to dispose, if false the method was called by the
        /// garbage collector</param>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposing the exception also disposes an error object derived from ADmObject.
                // Hand in an object still used elsewhere only if this exception is not disposed.
                // Dispose(false) releases nothing.
                if (errorInstance != null && errorInstance is ADmObject)
                    ((ADmObject)errorInstance).Dispose();

            }
        }


        /// <summary>
        /// Disposes the instance
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
