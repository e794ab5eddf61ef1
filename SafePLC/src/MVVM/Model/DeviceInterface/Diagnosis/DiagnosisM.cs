using SafePLC.Core.Interfaces;
using System.Collections.ObjectModel;
using System.Linq;

namespace SafePLC.MVVM.Model.DeviceInterface.Diagnosis
{
    class DiagnosisM : ElementObjectM
    {
        public DiagnosisM(ElementData elementData, params LibraryObject[] tabObjects)
            : base(0, elementData)
        {

            // Library entries that are neither diagnosis tabs nor function-block tabs are ignored
            // silently.
            ObservableCollection<IDiagnosisTabM> tabs = new ObservableCollection<IDiagnosisTabM>();
            foreach(var tabObj in tabObjects)
            {
                if (tabObj is Library.LibraryObjects.LibraryDiagnosisTab libTab)
                {
                    // DiagnosisTabM don't have a way how to store just a mark that it's an instance from library, it's stored as
                    // a ElementObject. However it's needed to check in the interface if the tab is a library tab to be then able to ask for script.
                    DiagnosisTabM tab = libTab.CreateInstance() as DiagnosisTabM;
                    tabs.Add(tab);
                }
                else if (tabObj is Library.LibraryObjects.LibraryFunctionBlockDiagnosisTab libFunctionBlockTab)
                {
                    FunctionBlockM functionBlockTab = libFunctionBlockTab.CreateInstance() as FunctionBlockM;
                    tabs.Add(functionBlockTab);
                }
            }

            // A read-only wrapper, so the tab set stays fixed after construction.
            this.TabModels = new ReadOnlyObservableCollection<IDiagnosisTabM>(tabs);
        }

        public ReadOnlyObservableCollection<IDiagnosisTabM> TabModels
        {
            get;
            private set;
        }
    }
}
