/*
 * Root is the base model class. It supplies undo-recorded field setters with change notification,
 * an optional attribute list created on first use, and cloning. SetField is the shared path for
 * property changes in derived classes: it records the old and new values with the undo system,
 * assigns the field and raises PropertyChanged. Clone makes a member copy, registers the
 * original-to-clone pair with the clone manager, then rebuilds the attribute list from cloned
 * attributes. Derived classes extend Clone for their own collections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel;
using SafePLC.Core;
using SafePLC.Core.UndoFw;


namespace SafePLC.MVVM.Model
{
    [DataContract(IsReference = false)]
    [KnownType(typeof(NetworkIdAttrib))]
    [KnownType(typeof(NonDeletableAttribute))]
    [KnownType(typeof(LockedObjAttribute))]
    [KnownType(typeof(ManualConnectionAttrib))]
    class Root : INotifyPropertyChanged, IAttribContainer, SafePLC.Core.ICloneableObj
    {
        /// <summary>
        /// Stays null until the first AddAttrib call, and Attribs yields an empty sequence
        /// meanwhile.
        /// </summary>
        [DataMember]
        private UndoObservableCollection<IObjAttrib> _customAttribs;

        public event PropertyChangedEventHandler PropertyChanged;

        public IEnumerable<IObjAttrib> Attribs
        {
            get {
                return _customAttribs ??
                       Enumerable.Empty<IObjAttrib>();
            }
        }

        /// <summary>
        /// Getter of CustomAttribs should not be used. Just to make Clone function easier.
        /// </summary>
        private UndoObservableCollection<IObjAttrib> CustomAttribs
        {
            get { return _customAttribs; }
            set
            {
                // Creating the list goes through SetField, so the change is recorded for undo.
                SetField(ref _customAttribs, value, "_customAttribs");
            }
        }

        public void AddAttrib(IObjAttrib attrib)
        {
            if (CustomAttribs == null)
                CustomAttribs = new UndoObservableCollection<IObjAttrib>(true, false);
            // The attribute's parent is set before it joins the list.
            attrib.Parent = this;
            CustomAttribs.Add(attrib);
        }

        public void RemoveAttrib(IObjAttrib attrib)
        {
            if (CustomAttribs != null)
                CustomAttribs.Remove(attrib);
        }        
        
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        protected bool SetField<T>(ref T field, T value, string propertyName, bool notify = true)
        {
            // Compares with the default equality for T. An equal value returns false, records no
            // undo and raises no event.
            if (EqualityComparer<T>.Default.Equals(field, value)) return false;
            SafePLC.Core.UndoFw.Undo.OnChangingField(this, propertyName, field, value, true, false);
            field = value;
            if (notify) OnPropertyChanged(propertyName);
            return true;
        }

        public virtual SafePLC.Core.ICloneableObj Clone(CloneMgr mgr)
        {
            // The member copy shares every reference, so the attribute list is replaced below.
            Root clone = (Root)this.MemberwiseClone();
            mgr.AddMap(this, clone);          

            // attribs
            if (_customAttribs != null)
            {
                clone._customAttribs = new UndoObservableCollection<IObjAttrib>(true, false);
                foreach (IObjAttrib attr in _customAttribs)
                {
                    IObjAttrib cloneAttrib = (IObjAttrib)mgr.Clone(attr);
                    // Attributes the manager returns null for are left out of the clone.
                    if (cloneAttrib != null)
                        clone._customAttribs.Add(cloneAttrib);
                }
            }
            else clone._customAttribs = null;
           

            return clone;
        }
    }
}
