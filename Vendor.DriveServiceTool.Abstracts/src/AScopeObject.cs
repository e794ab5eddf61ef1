using System.Xml.Serialization;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// Base of the digital scope objects (scope, control, time, trigger, signals, channels): a
    /// communicating tree object whose access level can be set, and whose context is the scope
    /// it belongs to.
    /// </summary>
    public abstract class AScopeObject : ADmComObject, IDigitalScopeContextObject
    {
        protected AScopeObject() { }
        protected AScopeObject(uint id) : base(id) { }
        protected AScopeObject(string textId) : base(textId) { }
        protected AScopeObject(uint id, string textId) : base(id, textId) { }
        protected AScopeObject(uint id, string textId, uint level) : base(id, textId, level) { }

        /// <summary>Stops the channel from reporting parameter changes while the scope works.</summary>
        protected void ParameterChangesDetectionDisable()
        {
            if (com != null) com.ParameterChangesDetectionEnabled = false;
        }
        /// <summary>Lets the channel report parameter changes again.</summary>
        protected void ParameterChangesDetectionEnable()
        {
            if (com != null) com.ParameterChangesDetectionEnabled = true;
        }

        /// <summary>
        /// True when the object belongs to the same digital scope as this object: it is this
        /// object, or it sits in the tree of the scope that holds this object.
        /// </summary>
        public virtual bool IsContextMember(IDmObject obj)
        {
            if (obj == null) return false;
            if (obj == this) return true;
            IDmObject scope = SearchBackward(typeof(IDigitalScope)) ?? this;
            return obj == scope || obj.IsChildOf(scope);
        }
    }
}
