namespace Vendor.DriveServiceTool.Interfaces
{
	/// <summary>
	/// A position in a PLC program: program number and line label. Compared by value.
	/// </summary>
	public struct PlcPosition : IPLC_SequencePosition
	{
		public int Program;
		public int LineLabel;

		public PlcPosition(int program, int lineLabel)
		{
			Program = program;
			LineLabel = lineLabel;
		}

		int IPLC_SequencePosition.Program { get { return Program; } set { Program = value; } }
		int IPLC_SequencePosition.LineLabel { get { return LineLabel; } set { LineLabel = value; } }
	}
}
