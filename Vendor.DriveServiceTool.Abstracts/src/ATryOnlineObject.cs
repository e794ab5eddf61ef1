using System;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.Interfaces;


namespace Vendor.DriveServiceTool.Abstracts
{
    public abstract class ATryOnlineObject : ADmObject
    {
        #region service methods
        /// <summary>
        /// Orginal ctor 
        /// Creates a DM Object
        /// is called after call the constrctors base ctor
        /// </summary>
        public ATryOnlineObject()
        {
        }
        /// <summary>
        /// Orginal ctor 
        /// Creates a DM Object
        /// </summary>
        /// <param name="textId">The user given text as object identification</param>
        public ATryOnlineObject(string textId)
            : base(textId)
        {
        }
        /// <summary>
        /// Orginal ctor
        /// Creates a DM Object with a Level and without an ID
        /// used for data container objects
        /// </summary>
        /// <param name="textId">The user given text as object identification</param>
        public ATryOnlineObject(string textId, uint level)
            : base(textId, level)
        {
        }
        /// <summary>
        /// Orginal ctor
        /// Creates a DM Object with an ID and a Level
        /// </summary>
        /// <param name="textId">The user given text as object identification</param>
        public ATryOnlineObject(uint id, string textId, uint level)
            : base(id, textId, level)
        {
        }
        /// <summary>
        /// Orginal ctor
        /// Creates a DM Object with an ID
        /// </summary>
        /// <param name="textId">The user given text as object identification</param>
        public ATryOnlineObject(uint id, string textId)
            : base(id, textId)
        {
        }
        #endregion service methods
        #region implementation of ADMObject
        /// <summary>
        /// Set Online, Lost connection or go Offline
        /// 
        /// router object using the standard DM Object supports online and offline
        /// mechanism.
        /// </summary>
        /// <remarks> all do samne as in ADmObject, 
        /// but calls the upper class at beginning and at  end</remarks>
        [XmlIgnore]
        public override bool Online
        {
            get
            {
                return online;
            }
            set
            {
                if (value == Online)
                    return;
                // Going offline skips the parent and child handling and passes errors straight
                // through, not wrapped in AException.
                if (false == value)
                {
                    // Ignore problems on disconnection
                    base.Online = value;
                    return;
                }
                try
                {
                    Exception ex = null;
                    // Try online my parent (up recursively)
                    if ((null != Parent) && (false == Parent.Online))
                    {
                        // The parent is brought online without this child, so the parent does not
                        // recurse back into this object; if that fails, the value setter returns
                        // without an error and this object stays offline.
                        if (false == Parent.GoOnlineWithoutChild(this))
                            return;
                    }

                    // go online after parent has incresed online
                    // its online count and children may connect
                    // because the parent ist online
                    OnBeforeOnlineStateChanged();
                    // The flag is set before the children are brought online, so their own setters
                    // see this parent as online and do not try to bring it up again.
                    online = true;
                    if (false == goOnlineWithoutChilds)
                    {
                        int childIndex = 0;
                        int failCount = 0;

                        foreach (IDmObject childObject in Childs)
                        {
                            childIndex++;
                            try
                            {
                                // The child that asked this parent to go online is skipped,
                                // because it is bringing itself online.
                                if (OnlineRequestChild != childObject)
                                    childObject.Online = true;
                            }
                            catch (Exception e1)
                            {
                                failCount++;
                                if (null == ex)
                                    ex = e1;
                                // Child failures only go to ProceedException from the second
                                // failure on, and only while at least two children are left after
                                // this one; e.g. with 5 children that means the 2nd and 3rd. A
                                // false result stops the loop.
                                int tmp = ChildCount;
                                if (tmp < 2)
                                    tmp = 0;
                                else
                                    tmp -= 2;
                                if ((failCount >= 2) && (childIndex <= tmp))
                                {
                                    if (((IBaseService)BService.Instance).ProceedException(e1, childObject) == false)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    // The after-change hook runs even if children failed; the first child
                    // exception is thrown afterwards and wrapped below, while this object keeps
                    // its online flag set.
                    OnAfterOnlineStateChanged();
                    if (null != ex)
                        throw ex;
                }
                catch (Exception ex)
                {
                    throw new AException(ExceptionClassification.online,
                                            OnlineErrors.GoingOnlineFailed, this, ex);
                }
            }
        }

        #endregion
        #region enume
        public enum OnlineErrors
        {
            GoingOnlineFailed,
            /// <summary>Going online failed for a reason that is not an AException (the main program wraps it).</summary>
            ImpossibleError
        }
        #endregion
    }
}
