// Types the editor's files use and no first-commit file declares, written from their callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace SafePLC.MVVM.Model
{
    /// <summary>An attribute attached to an object (a connection, an item): knows its container and leaves it on Disconnect.</summary>
    [System.Runtime.Serialization.DataContract(IsReference = false)]
    internal abstract class BaseObjAttrib : IObjAttrib
    {
        [System.Runtime.Serialization.DataMember]
        private IAttribContainer _parent;

        public IAttribContainer Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }

        public virtual void Disconnect()
        {
            _parent = null;
        }

        public virtual SafePLC.Core.ICloneableObj Clone(SafePLC.Core.CloneMgr mgr)
        {
            var cloned = (BaseObjAttrib)MemberwiseClone();
            cloned._parent = null;
            mgr.AddMap(this, cloned);
            return cloned;
        }
    }
}
