using Vendor.DriveServiceTool.FrameProcessing;

using static Vendor.DriveServiceTool.PLCC.PLCCmd_V3;
namespace Vendor.DriveServiceTool.PLCC
{
	public partial class PLCCmd_V1 : IPLCCmd_Binary, IPLCCmdAscii
	{
		public PLCerr.ErrorCode CheckSyntax(ref uint nLine)
		{
			// An unclosed text or program edit block fails before any copy is made, so the earlier
			// syntax copy stays in place.
			if (m_CmdState == (int) PLCCmdStateEnum.ST_INS_EDI_TXT)
				return PLCerr.ErrorCode.MISSING_TXT_END;
			if (m_CmdState == (int) PLCCmdStateEnum.ST_INS_EDIT_PRG)
				return PLCerr.ErrorCode.MISSING_PRG_END;
			m_PlcSyntaxCode = new CodeLine_V1[MAX_CODE_LINES];
			for (int i = 0; i < m_PlcCode.Length; i++)
			{
				m_PlcSyntaxCode[i] = m_PlcCode[i].Clone();
			}
			return PLCerr.ErrorCode.NO_ERROR;
		}

		public PLCerr.ErrorCode PlcGetCodeStart(out string CodeStart)
		{
			// Callers get this message whenever the start test fails.
			CodeStart = "No program available!";
			m_RenumState = 0;
			bool bStart = m_PlcCode[0].Opcode == (uint) (OpCode.C00);
			// Reads the jump target of line 0 only once its opcode is C00.
			bool bLink = bStart && (m_PlcCode[m_PlcCode[0].To_jmp().JmpAdr].IsUsed == 1);
			if (bStart && bLink)
			{
				CodeStart = "%P00";
				return PLCerr.ErrorCode.NO_ERROR;
			}
			return PLCerr.ErrorCode.NO_PRG_OR_TXT;
		}

		string GetDigitalInOutName(bool bInput, byte u8IONum)
		{
			try
			{
				// A number outside the name table throws, and the catch turns that into null.
				if (bInput)
				{
					return (DigitalInputNames[u8IONum]);
				}
				return (DigitalOutputNames[u8IONum]);
			}
			catch
			{
			}
			return (null);
		}

		string GetPlcCmd_SPEC_VAL_F_Tab(int SpecVal)
		{
			// The first entry with a matching Idx wins, and no match gives the fallback text.
			foreach (_SPEC_VAL_t it in SPEC_VAL_F_Tab)
			{
				if (it.Idx == SpecVal)
					return it.OutCmd;
			}
			return ("Unknown command");
		}

		string GetPlcCmd_SPEC_VAL_H_Tab(int SpecVal)
		{
			foreach (_SPEC_VAL_t it in SPEC_VAL_H_Tab)
			{
				if (it.Idx == SpecVal)
					return it.OutCmd;
			}
			return ("Unknown command");
		}

		string GetPlcCmd_H_VAL_Tab(int SpecVal)
		{
			foreach (_SPEC_VAL_t it in H_VAL_Tab)
			{
				if (it.Idx == SpecVal)
					return it.OutCmd;
			}
			return ("Unknown command");
		}

		public virtual bool CheckVersion()
		{
			bool bStart = m_PlcSyntaxCode[0].Opcode == (uint) (OpCode.C00);
			bool bLink = (m_PlcSyntaxCode[m_PlcSyntaxCode[0].To_jmp().JmpAdr].To_jmp().IsUsed == 1);
			return bStart && bLink;
		}
	}
}
