// Stand-in for the report library LibSMXReport (not available here): the report generator the
// configuration tool (011) and the TOC extractor (108) fill. Only what the compiled callers use:
// the report formats and the collection of the TOC structs read from a configuration image.
using System;
using System.Collections.Generic;

namespace LibSMXReport
{
    public partial class ReportGenerator
    {
        /// <summary>Output formats of a report (the older names next to the newer ones).</summary>
        public enum ReportType
        {
            HTML,
            PDF,
            EXCEL,
            Excel,
            PDFReport,
            ExcelReport,
            XLSM,
            CSV,
            XML,
            Device
        }

        /// <summary>One struct element of a TOC entry, as it goes into the report.</summary>
        public class TocStruct
        {
            public UInt16 ClassId;
            public int Index;
            public UInt16 Head;
            public byte[] Data;
        }

        private readonly List<TocStruct> tocStructs = new List<TocStruct>();

        /// <summary>The TOC structs added so far, in the order they were read.</summary>
        public IList<TocStruct> TocStructs
        {
            get { return tocStructs.AsReadOnly(); }
        }

        /// <summary>
        /// Adds element index of the struct with class id classId, read under head head; a null
        /// buffer (class without struct description) is not added.
        /// </summary>
        public void AddTocStruct(byte[] buffer, UInt16 classId, int index, UInt16 head)
        {
            if (buffer == null)
                return;
            tocStructs.Add(new TocStruct { ClassId = classId, Index = index, Head = head, Data = (byte[])buffer.Clone() });
        }
    }
}
