// Written for gaps of this part, in the namespaces its files name (only 013 uses them):
// ProjectScopeCenterAppli, the window that lists the digital scopes of the project (Form1's menu
// "scope center") and opens one with a double click; HelpContext, the help context numbers of the
// dialogs (LoaderNote asks for Dlg_Loader; no help book came with the code, so the number is the
// enum's own).
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Applications
{
    public enum HelpContext
    {
        Dlg_Loader,
    }
}

namespace Vendor.DriveServiceTool.DigitalScope
{
    public class ProjectScopeCenterAppli : Vendor.DriveServiceTool.AFrame.AApplication
    {
        private readonly ListView scopes = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
        private readonly IProject project;

        /// <summary>args: the project's path and Guid, as the frame reopens a window.</summary>
        public ProjectScopeCenterAppli(string[] args)
        {
            project = BService.Instance.Project;
            scopes.Columns.Add("Scope", 220);
            scopes.Columns.Add("Device", 220);
            scopes.DoubleClick += (s, e) => { if (scopes.SelectedItems.Count > 0) Open(scopes.SelectedItems[0].Tag as IDigitalScope); };
            Controls.Add(scopes);
            Docked = true;
            Fill();
        }

        public override string ShortName { get { return "Scopes " + (project == null ? "" : project.TextId); } }

        public override bool Valid { get { return project != null; } }

        public int ScopeCount { get { return scopes.Items.Count; } }

        private void Fill()
        {
            if (project == null) return;
            foreach (IDigitalScope scope in project.Search<IDigitalScope>())
            {
                IParaDevice device = scope.SearchBackward<IParaDevice>();
                scopes.Items.Add(new ListViewItem(new[] { scope.TextId, device == null ? "" : device.ToString() }) { Tag = scope });
            }
        }

        /// <summary>Opens the scope's window (trigger, channels, time) in the frame.</summary>
        public IDocument Open(IDigitalScope scope)
        {
            if (scope == null) return null;
            DigitalScopeTabsAppli appli = new DigitalScopeTabsAppli(scope);
            (BService.Instance as IRegisterService).RegisterHandler.Add(appli, null, new string[] { scope.IdRootPath });
            return appli;
        }
    }
}
