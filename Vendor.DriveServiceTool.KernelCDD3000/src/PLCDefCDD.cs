namespace Vendor.DriveServiceTool.KernelCDD3000
{
    /// <summary>
    /// Definitions for the specific command branches, command keywords and so on.
    /// </summary>
    /// <remarks>
    /// Version History:
    /// 
    /// Version 2.00.00.00  (2023-04-28):
    /// 
    ///     * Initial version.
    /// </remarks>
    public class PLCDefCDD : Abstracts.B_PLC_Definitions
    {
        // [01] CDD3000 specific command branches
        private const string _Command_Branch_JMP                    = "JMP";
        /// <summary>
        /// CALL uses the same keyword text as JMP, so this branch cannot be told apart from JMP by
        /// the keyword alone.
        /// </summary>
        private const string _Command_Branch_CALL                   = "JMP";

        /// <summary>
        /// Static and shared across instances; the getter returns this array itself, so callers
        /// must not modify it.
        /// </summary>
        private static readonly string[] _PlcVarPrefixes            = { "H", "M", "Z", "C", "T" };
        /// <summary>
        /// The per-instance keyword arrays are returned without copying; changes by callers affect
        /// this definition object.
        /// </summary>
        private string[] _KeyWords_Action                           = { "SET", "WAIT", "JMP", "GO", "STOP", "SAVE", "GOTA", "GOTR", "GOW", "GOTWA", "GOTWR", "GOSYN", "GORT", "GOWRT", "GOTRT", "GOWTRT" };
        private string[] _KeyWords_Function                         = { "PARA", "FPARA" };
        private string[] _KeyWords_IndexedOperation                 = { "IS", "OS", "OE", "IE", "OPV" };
        private string[] _KeyWords_FixOperation                     = { "PW", "ST", "PAR", "IP", "SP", "IN", "SN", "OV" };

        // [01] CDD3000 specific command branches
        public override string[] PlcVarPrefixes
        {
            get
            {
                return _PlcVarPrefixes;
            }
        }

        // [02] CDD3000 specific command branches
        public override string[] KeyWords_Action
        {
            get
            {
                return _KeyWords_Action;
            }
        }

        // [03] CDD3000 specific command branches
        public override string[] KeyWords_Function
        {
            get
            {
                return _KeyWords_Function;
            }
        }

        // [04] CDD3000 specific command branches
        public override string[] KeyWords_IndexedOperation
        {
            get
            {
                return _KeyWords_IndexedOperation;
            }
        }

        // [05] CDD3000 specific command branches
        public override string[] KeyWords_FixOperation
        {
            get
            {
                return _KeyWords_FixOperation;
            }
        }

        // [06] CDD3000 specific command branches
        public override string Command_Branch_JMP
        {
            get
            {
                return _Command_Branch_JMP;
            }
        }

        // [07] CDD3000 specific command branches
        public override string Command_Branch_CALL
        {
            get
            {
                return _Command_Branch_CALL;
            }
        }


    } // public class PLCDefCDD : B_PLC_Definitions
}
