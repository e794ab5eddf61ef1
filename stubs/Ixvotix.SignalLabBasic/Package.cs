// Stand-in for the basic SignalLab runtime package (Ixvotix.SignalLabBasic): loads the native
// basic package that the SignalLab component packages are built on.
namespace Ixvotix.SignalLabBasic
{
	public static class Package
	{
		static System.IntPtr s_Handle;

		static Package()
		{
			s_Handle = Vcl.Imports.VCL_LoadLibrary(typeof(Package).Assembly, "SignalLabBasicPkgD16.bpl");
		}

		public static void ____ForceInit____() { }
	}
}
