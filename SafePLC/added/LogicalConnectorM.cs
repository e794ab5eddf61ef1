// Model types the editor's files use and no first-commit file declares; written from their callers
// and from their declared siblings (VisualTerminalOutM, LogicalTerminalInM, VisualTreeM, VisualTextItemM).
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Media;
using SafePLC.Core;
using SafePLC.Core.UndoFw;
using SafePLC.MVVM.Model.ResourceChecker;

namespace SafePLC.MVVM.Model
{
    /// <summary>
    /// A connector of a logical element: it keeps the library id of its definition and the
    /// connector it is linked to; everything else is read from the definition in the library.
    /// </summary>
    [DataContract(IsReference = false)]
    class LogicalConnectorM : ObjectM
    {
        [DataMember] private string _libraryId;
        [DataMember] private LogicalConnectorM _linkedConnectorM;

        public LogicalConnectorM(string libraryId)
        {
            _libraryId = libraryId;
        }

        public string LibraryId { get { return _libraryId; } }

        public LogicalConnectorM LinkedConnectorM
        {
            get { return _linkedConnectorM; }
            set { Undo.OnChangingField(this, nameof(_linkedConnectorM), _linkedConnectorM, value); _linkedConnectorM = value; }
        }

        /// <summary>The connector's definition in the library element of the owning logical element.</summary>
        LibraryLogicalConnector Definition
        {
            get
            {
                var owner = ParentM as ElementObjectM;
                var libElement = owner != null ? owner.GetDefinition() as LibraryLogicalElement : null;
                return libElement != null ? libElement.LogicalConnectors.FirstOrDefault(c => c.Id == _libraryId) : null;
            }
        }

        public string LibraryName { get { return Definition?.Name; } }
        public string InterfaceType { get { return Definition?.InterfaceType; } }
        public string LabelId { get { return Definition?.LabelId; } }
        public bool IsInput { get { return Definition != null && Definition.IsInput; } }
        public string SignalType { get { return Definition?.SignalType; } }
        public string TerminalType { get { return Definition?.TerminalType; } }
        public string SignalEnumId { get { return Definition?.SignalEnumlId; } }
        public string RedundantModePropertyId { get { return Definition?.RedundantModePropertyId; } }
        public bool IsRedundant { get { return Definition != null && Definition.IsRedundant; } }
        public string CorrespRedundantConnectorId { get { return Definition?.CorrespRedundantConnectorId; } }
        public string InputOutputPairId { get { return Definition?.InputOutputPairId; } }
        public string ElementTypePropId { get { return Definition?.ElementTypePropId; } }
        public string EnabledPropertyId { get { return Definition?.EnabledPropertyId; } }
        public string CanConnectOnlyToSameElementAsLogConId { get { return Definition?.CanConnectOnlyToSameElementAsLogConId; } }
        public IEnumerable<string> CanConnectOnlyToInterfaceTypes { get { return Definition?.CanConnectOnlyToInterfaceTypes ?? Enumerable.Empty<string>(); } }
        public bool CanConnectOnlyToMaster { get { return Definition != null && Definition.CanConnectOnlyToMaster; } }
        /// <summary>The element type this connector may be connected to: the value of the owner's property named by ElementTypePropId.</summary>
        public string RestrictedElementTypeToConnect
        {
            get
            {
                var owner = ParentM as ElementObjectM;
                var id = ElementTypePropId;
                var property = owner != null && !string.IsNullOrEmpty(id) ? owner.Property(id) : null;
                return property != null && property.Value != null ? property.Value.ToString() : null;
            }
        }

        public IEnumerable<string> BlockedForElementsWithCustomAttrib { get { return Definition?.BlockedForElementsWithCustomAttrib ?? Enumerable.Empty<string>(); } }

        public override ICloneableObj Clone(CloneMgr mgr)
        {
            var cloned = (LogicalConnectorM)base.Clone(mgr);
            // A link to a connector that was cloned too goes to its clone; otherwise the link is kept.
            if (_linkedConnectorM != null)
                cloned._linkedConnectorM = (LogicalConnectorM)mgr.CloneOf(_linkedConnectorM) ?? _linkedConnectorM;
            return cloned;
        }
    }
}
