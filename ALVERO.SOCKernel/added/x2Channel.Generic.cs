// Written for the x2 channel's gaps: the error codes it raises (INVALID_CONSTELLATION,
// MISMATCHED_OBJECT, PARAM_ERR, COM_ERR_I; baseChannel's Errors lacks them) and the generic scope
// signals it installs after a view (InstallGenericScopeSignals, DoInstallGenericScopeSignals): as the
// cline channel does, each process-suitable parameter of the device's last parameter set gets a
// signal object in its group's signal folder, unless the folder already holds one for that sub
// parameter.
using System.Collections;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.SOCKernel
{
    public abstract partial class x2Channel
    {
        public new enum Errors
        {
            INVALID_CONSTELLATION = 100,
            MISMATCHED_OBJECT,
            PARAM_ERR,
            COM_ERR_I,
        }

        bool installGenericScopeSignals = true;

        /// <summary>Installs generic scope signals for the parameters that no view signal covers.</summary>
        public bool InstallGenericScopeSignals
        {
            get { return installGenericScopeSignals; }
            set { installGenericScopeSignals = value; }
        }

        protected virtual void DoInstallGenericScopeSignals(x2ViewDevice device)
        {
            ArrayList groups = new ArrayList();
            device[device.SetCount - 1].Search(typeof(IParaGroup), groups);
            foreach (IParaGroup grp in groups)
            {
                ASignalFolder folder = null;
                foreach (IDmObject c in grp.Childs)
                    if (c is ASignalFolder) { folder = c as ASignalFolder; break; }

                foreach (IDmObject i in grp.Childs)
                {
                    IPara para = i as IPara;
                    if (para == null || !para.IsProcessSuitable) continue;
                    if (folder == null)
                    {
                        if (!(grp is BParaGroup)) break;
                        folder = new ASignalFolder(grp);
                        (grp as BParaGroup).Add(folder);
                    }
                    foreach (ISubPara sub in para.Childs)
                    {
                        bool found = false;
                        foreach (ISignalObject o in folder.Childs)
                            if (o.Signal.Type == DsSignalTypes.Parameter && o.Signal.Id == sub.Parent.Id && o.Signal.SubId == sub.Id) { found = true; break; }
                        if (!found)
                            folder.Add(new ASignalObject(sub, true));
                    }
                }
            }
        }
    }
}
