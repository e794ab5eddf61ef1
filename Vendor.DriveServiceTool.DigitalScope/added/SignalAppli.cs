// Written for the gap `SignalAppli` of 025 (users: 013, 050): the signal selection of a digital
// scope (SignalView) as a window; MakeShortName gives the name the window registers under, so
// the frame finds an open signal window again.
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.DigitalScope
{
    public class SignalAppli : AApplication
    {
        private IDsSignals signals;
        private readonly SignalView SignalView = new SignalView { Dock = DockStyle.Fill };

        public SignalAppli()
        {
            Controls.Add(SignalView);
            Name = "SignalAppli";
        }

        /// <summary>args[0] is the signals' project path, as the frame reopens a window.</summary>
        public SignalAppli(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]) as IDsSignals)
        {
        }

        public SignalAppli(IDsSignals signals)
            : this()
        {
            if (signals == null)
            {
                CloseRegister();
                return;
            }
            LinkObject = signals;
            this.signals = signals;
            SignalView.SetSignals(signals);
        }

        /// <summary>The window name of the signal selection of these signals (the scope's name and theirs).</summary>
        public static string MakeShortName(IDsSignals signals)
        {
            return MakeApplicationName(signals, BaseName(signals));
        }

        private static string BaseName(IDsSignals signals)
        {
            string scopeName = "Digital Scope";
            try { scopeName = (signals.SearchBackward(typeof(IParaDevice)).SearchFirst(typeof(IDigitalScope)) as IDigitalScope).TextId; } catch { }
            string signalsName = "Signals";
            try { signalsName = signals.TextId; } catch { }
            return scopeName + " - " + signalsName;
        }

        public override bool Valid { get { return signals != null; } }

        public override void OnBeforeDmObjectRemoved(IDmObject obj)
        {
            if (signals.IsChildOf(obj) || signals.IsContextMember(obj))
                CloseRegister();
            else
                base.OnBeforeDmObjectRemoved(obj);
        }

        public override void Close()
        {
            SignalView.Close();
            base.Close();
        }

        protected override string shortName { get { return BaseName(signals); } }

        public override string Path { get { return signals.RootPath; } }
    }
}
