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
    /// <summary>The document's second tree: the logical devices and elements, with the resource checker of the whole project.</summary>
    [DataContract(IsReference = false)]
    class LogicalTreeM : ObjectM
    {
        [DataMember]
        private ResourceCheckerM _resourceChecker = new ResourceCheckerM();

        public LogicalTreeM()
        {
        }

        public ResourceCheckerM ResourceChecker { get { return _resourceChecker; } }

        public override ICloneableObj Clone(CloneMgr mgr)
        {
            var cloned = (LogicalTreeM)base.Clone(mgr);
            cloned._resourceChecker = (ResourceCheckerM)mgr.Clone(_resourceChecker);
            return cloned;
        }
    }
}
