// Settings and path types the editor's files use and no first-commit file declares; written from
// their callers and in the style of AppConfig and the other settings classes.
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using SafePLC.Core.Settings;

namespace SafePLC.Core.Settings
{
    /// <summary>The scope window's remembered state.</summary>
    [DataContract(IsReference = false)]
    public class DeviceInterfaceSettings
    {
        [DataMember] private byte _bScopeAccessID;
        [DataMember] private byte _bScopeAxis;
        [DataMember] private int _iScopeSplitterDistance;

        public byte bScopeAccessID { get { return _bScopeAccessID; } set { _bScopeAccessID = value; } }
        public byte bScopeAxis { get { return _bScopeAxis; } set { _bScopeAxis = value; } }
        public int iScopeSplitterDistance { get { return _iScopeSplitterDistance; } set { _iScopeSplitterDistance = value; } }
    }
}
