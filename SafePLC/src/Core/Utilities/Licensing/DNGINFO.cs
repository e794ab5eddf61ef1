/*
 * Plain value struct holding three 16-bit short fields, LPT_Nr, LPT_Adr and DNG_Cnt.
 */
namespace SafePLC.Core.Utilities.Licensing
{
	public struct DNGINFO
	{
		public short LPT_Nr;
		public short LPT_Adr;
		public short DNG_Cnt;
	}
}
