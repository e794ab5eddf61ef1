// Added: what the CDD3000 PLC lacks of IClinePLC (Compile, DeCompile), the command parser PLCCmdCDD that its
// ReInit creates, and IPackage.ChangePackageStatus. No CDD-specific parser came with the code: PLCCmdCDD is the
// cline V1 PLC compiler (047) with the CDD's default program size.
using System;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.PLCC;

namespace Vendor.DriveServiceTool.KernelCDD3000
{
    public class PLCCmdCDD : PLCCmd_V1
    {
        public PLCCmdCDD() : base(PLCCmdDefCDD.PLC_MAX_PARA_SIZE_DEFAULT) { }
    }

    public partial class CddPLC
    {
        /// <summary>Checks the source and gives the program words; an empty array when the check fails.</summary>
        public virtual bool Compile(String Source, out UInt32[] Data)
        {
            Data = new UInt32[0];
            if (!CheckSyntax(Source)) return false;
            Data = ((IPLCCmd_Binary)PLCAsc).CreateDataString();
            return true;
        }

        /// <summary>Turns program words back into source lines; false when a line has an error.</summary>
        public virtual bool DeCompile(UInt32[] Data, out String Source)
        {
            ReInit();
            IPLCCmd_Binary bin = (IPLCCmd_Binary)PLCAsc;
            bin.SetDataString(Data);
            string line;
            uint lineNr = 0;
            PLCerr.ErrorCode err = bin.PlcGetCodeStart(out line);
            Source = line + "\n";
            int errors = err == PLCerr.ErrorCode.NO_ERROR ? 0 : 1;
            while (errors == 0 && bin.PlcGetCodeText(out line, out lineNr, out err))
            {
                Source += line + "\n";
                if (err != PLCerr.ErrorCode.NO_ERROR) errors++;
            }
            if (errors > 0)
                ParserInfo?.Invoke(lineNr, IClinePLC_ParserMessageTypes.Err, String.Format("ERR({0}) - {1}", (int)err, PLCerr.ErrorString(err)));
            return errors == 0;
        }
    }

    public partial class PackageManager
    {
        /// <summary>The kernel package keeps its status: no change is made.</summary>
        public bool ChangePackageStatus(SoftwareStatus New) { return false; }
    }
}
