/*
 * Checks the PLC compilers. Compile feeds PLCCmd_V3 and PLCCmd_V1 the source one line at a time
 * and then checks the program as a whole, and errors come back with a code and the line they were
 * found at. A compiled program turned into program words is loaded into a fresh compiler and
 * listed back as text. The last two tests run clinePLC and CddPLC on whole source texts, where a
 * faulty line yields no data.
 */
using System.Collections.Generic;
using Vendor.DriveServiceTool.PLCC;
using Vendor.DriveServiceTool.cline;
using Xunit;

namespace Cline.Tests
{
    public class PlcCompilerTests
    {
        /// <summary>
        /// Each line goes to ParseLine with its 1-based number, and the first error stops the loop
        /// at that line. Only a program whose lines all parse reaches CheckSyntax, which checks the
        /// program as a whole and can set errorLine itself, as it does for a jump to a missing
        /// label.
        /// </summary>
        private static PLCerr.ErrorCode Compile(IPLCCmdAscii plc, string[] program, out uint errorLine)
        {
            errorLine = 0;
            for (uint i = 0; i < program.Length; i++)
            {
                uint line = i + 1;
                // ParseLine takes the line number by ref, so the value it holds after the call is
                // the one reported.
                PLCerr.ErrorCode rc = plc.ParseLine(program[i], ref line);
                if (rc != PLCerr.ErrorCode.NO_ERROR)
                {
                    errorLine = line;
                    return rc;
                }
            }
            // errorLine is still 0 here, and only CheckSyntax can set it.
            return plc.CheckSyntax(ref errorLine);
        }

        [Fact]
        public void Compiler_translates_a_small_program_and_lists_it_back()
        {
            var plc = new PLCCmd_V3();
            string[] program =
            {
                "%P00",
                "N010 SET H001 = 5",
                "N020 JMP N010",
                "END",
            };

            Assert.Equal(PLCerr.ErrorCode.NO_ERROR, Compile(plc, program, out uint errorLine));

            // the program words hold the code; read back into a fresh compiler they list the same program
            uint[] words = plc.CreateDataString();
            var reader = new PLCCmd_V3();
            reader.ResetData();
            reader.SetDataString(words);
            // PlcGetCodeStart must come before PlcGetCodeText, which then returns one listed line
            // per call.
            Assert.Equal(PLCerr.ErrorCode.NO_ERROR, reader.PlcGetCodeStart(out string start));
            var listing = new List<string>();
            // PlcGetCodeText returns false once the listing ends, and the limit of 100 lines stops
            // the loop if it never does.
            while (listing.Count < 100 && reader.PlcGetCodeText(out string text, out uint nLine, out PLCerr.ErrorCode id))
                listing.Add(text);
            string all = string.Join("\n", listing);
            Assert.Contains("%P00", all);
            Assert.Contains("SET H001 = 5", all);
            Assert.Contains("JMP N010", all);
            Assert.Contains("END", all);
        }

        [Fact]
        public void Program_words_read_into_a_compiler_that_holds_a_program_list_the_new_program()
        {
            var first = new PLCCmd_V3();
            Assert.Equal(PLCerr.ErrorCode.NO_ERROR, Compile(first, new[] { "%P00", "N010 SET H001 = 5", "END" }, out uint errorLine));
            var second = new PLCCmd_V3();
            Assert.Equal(PLCerr.ErrorCode.NO_ERROR, Compile(second, new[] { "%P00", "N010 SET H002 = 7", "END" }, out errorLine));

            var reader = new PLCCmd_V3();
            reader.SetDataString(first.CreateDataString());
            // Loading a second set of words replaces the first rather than adding to it, so only
            // the H002 line is listed.
            reader.SetDataString(second.CreateDataString());
            Assert.Equal(PLCerr.ErrorCode.NO_ERROR, reader.PlcGetCodeStart(out string start));
            var listing = new List<string>();
            while (listing.Count < 100 && reader.PlcGetCodeText(out string text, out uint nLine, out PLCerr.ErrorCode id))
                listing.Add(text);
            string all = string.Join("\n", listing);
            Assert.Contains("SET H002 = 7", all);
            Assert.DoesNotContain("SET H001 = 5", all);
        }

        [Fact]
        public void Compiler_reports_a_header_line_with_text_left_over_or_cut_short()
        {
            Assert.Equal(PLCerr.ErrorCode.LINESIZE, Compile(new PLCCmd_V3(), new[] { "%P00 X", "N010 SET H001 = 5", "END" }, out uint errorLine));
            Assert.Equal(1u, errorLine);

            Assert.Equal(PLCerr.ErrorCode.ERR_OPERATOR, Compile(new PLCCmd_V3(), new[] { "%TEXT(PUMP)", "DEFM12", "END", "%P00", "N010 SET H001 = 5", "END" }, out errorLine));
            Assert.Equal(2u, errorLine);
        }

        [Fact]
        public void Compiler_reports_a_syntax_error_with_its_line()
        {
            var plc = new PLCCmd_V3();
            string[] program =
            {
                "%P00",
                "N010 SET H001 = 5",
                "N020 FOO H001",
                "END",
            };

            PLCerr.ErrorCode rc = Compile(plc, program, out uint errorLine);

            Assert.Equal(PLCerr.ErrorCode.OPCODE, rc);
            Assert.Equal(3u, errorLine);
        }

        [Fact]
        public void Compiler_reports_a_jump_to_a_missing_label_at_the_jump_line()
        {
            var plc = new PLCCmd_V3();
            string[] program =
            {
                "%P00",
                "N010 SET H001 = 5",
                "N020 JMP N030",
                "END",
            };

            Assert.Equal(PLCerr.ErrorCode.LABEL_NOT_FOUND, Compile(plc, program, out uint errorLine));
            Assert.Equal(3u, errorLine);
        }

        [Fact]
        public void Compiler_refuses_a_float_jump_that_compares_with_a_value_other_than_zero()
        {
            // the jump's record holds no compare value: it tests the F variable against 0
            Assert.Equal(PLCerr.ErrorCode.ERR_JMPVALUE, Compile(new PLCCmd_V3(), new[] { "%P00", "N010 JMP (F001 = 5) N010", "END" }, out uint errorLine));
            Assert.Equal(2u, errorLine);
            // Testing the float against 0.0, here with !=, is accepted.
            Assert.Equal(PLCerr.ErrorCode.NO_ERROR, Compile(new PLCCmd_V3(), new[] { "%P00", "N010 JMP (F001 != 0.0) N010", "END" }, out errorLine));
            // PLCCmd_V1, built with 512, keeps the same rule for float jumps.
            Assert.Equal(PLCerr.ErrorCode.ERR_JMPVALUE, Compile(new PLCCmd_V1(512), new[] { "%P00", "N010 JMP (F001 = 5) N010", "END" }, out errorLine));
            Assert.Equal(PLCerr.ErrorCode.NO_ERROR, Compile(new PLCCmd_V1(512), new[] { "%P00", "N010 JMP (F001 != 0.0) N010", "END" }, out errorLine));
        }

        [Fact]
        public void The_drive_PLC_compiles_no_program_with_a_faulty_line()
        {
            // clinePLC takes the whole source as one newline-separated text instead of line by
            // line.
            var plc = new clinePLC();
            string source = "%P00\nN010 SET H001 = 5\nN020 FOO H001\nEND\n";

            Assert.False(plc.CheckSyntax(source));
            // A failed Compile returns false and hands back an empty data array.
            Assert.False(plc.Compile(source, out uint[] data));
            Assert.Empty(data);
        }

        [Fact]
        public void The_CDD3000_PLC_compiles_no_program_with_a_faulty_line()
        {
            // CddPLC behaves the same way on the same faulty source.
            var plc = new Vendor.DriveServiceTool.KernelCDD3000.CddPLC();
            string source = "%P00\nN010 SET H001 = 5\nN020 FOO H001\nEND\n";

            Assert.False(plc.Compile(source, out uint[] data));
            Assert.Empty(data);
        }
    }
}
