/*
 * Computed tables, their transposed dimensions, the top speed, and write-back to parameters.
 */
namespace Vendor.DriveServiceTool.SE.ZalleZa.Encoder
{
    public interface IEncoderResult
    {

		double[,] Table { get; }
		double[,] TableAccumulator { get; }
		double Max { get; }
		int Columns { get; }
		int Rows { get; }
		void SetId();
		void SetIq();
		void SetFw2();
    }
}
