/*
 * Declares two contracts for the PLC command code. IPLCCmdAscii takes text lines and a syntax
 * check, reporting error codes with a line number, and IPLCCmd_Binary adds reset, text retrieval
 * and export and import of the data as uint arrays.
 */
using Vendor.DriveServiceTool.PLCC;

namespace Vendor.DriveServiceTool.PLCC
{
    public interface IPLCCmdAscii
    {
        PLCerr.ErrorCode ParseLine(string sLine, ref uint pLine);
        string GetCompileResultString();
        PLCerr.ErrorCode CheckSyntax(ref uint nLine);
        int GetMaxCmdCount();

        int MaxErrors
        {
            get;
        }

        int MaxPrograms
        {
            get;
        }
    }

    public interface IPLCCmd_Binary : IPLCCmdAscii
    {
        void ResetData();
        PLCerr.ErrorCode PlcGetCodeStart(out string CodeStart);
        bool PlcGetCodeText(out string sPlcCmd, out uint nLine, out PLCerr.ErrorCode nID);
        uint[] CreateDataString();
        void SetDataString(uint[] Data);
        double GetRelativeUsedProgMemSize();
        int GetMaxAddress { get; }
    }
}
