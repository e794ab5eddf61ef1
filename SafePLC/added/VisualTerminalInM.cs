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
    /// <summary>Terminal input item drawn on a sheet; the counterpart of VisualTerminalOutM.</summary>
    [DataContract(IsReference = false)]
    class VisualTerminalInM : VisualItemM
    {
        public VisualTerminalInM(int version, ElementData elementData, VisualData visualData)
            : base(version, elementData, visualData)
        {
        }
    }
}
