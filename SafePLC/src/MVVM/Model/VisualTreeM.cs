/*
 * The root model of the visual tree. Its constructor attaches one SchemeM for each of seven scheme
 * types, in a fixed order: global network, network, terminal, wiring, functional, groups and SD
 * bus groups.
 */
using System.Runtime.Serialization;
using System.Windows;
using SafePLC.Core.UndoFw;
using SafePLC.MVVM.View.Canvas;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.Core.DiagCodes;

namespace SafePLC.MVVM.Model
{
    [DataContract(IsReference = false)]
    class VisualTreeM : ObjectM
    {
        public VisualTreeM()
        {
            AttachChild(new SchemeM(SchemeTypeM.GlobalNetwork));
            AttachChild(new SchemeM(SchemeTypeM.Network));
            AttachChild(new SchemeM(SchemeTypeM.Terminal));
            AttachChild(new SchemeM(SchemeTypeM.Wiring));
            AttachChild(new SchemeM(SchemeTypeM.Functional));
            AttachChild(new SchemeM(SchemeTypeM.Groups));
            AttachChild(new SchemeM(SchemeTypeM.SDBusGroups));
        }
    }
}
