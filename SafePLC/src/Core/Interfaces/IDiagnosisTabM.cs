/*
 * Exposes the raw bytes behind a diagnosis tab model.
 */
namespace SafePLC.Core.Interfaces
{
	internal interface IDiagnosisTabM
	{
		byte[] Data
		{
			get;
		}
	}
}
