/*
 * Runs static setup for every loadable type by calling its public ____ForceInit____ through
 * reflection. Types that fail to load appear as null in LEx.Types, and the per-type catch swallows
 * the resulting exception.
 */
namespace Ixvotix.SignalLab
{
	public static class ModuleInitializer
	{
		public static void Run()
		{
			var LAssmbly = System.Reflection.Assembly.GetExecutingAssembly();
			try
			{
				System.Type[] LTypes;
				try
				{
					LTypes = LAssmbly.GetTypes();
				}
				catch( System.Reflection.ReflectionTypeLoadException LEx )
				{
					LTypes = LEx.Types;
				}
				foreach( var LType in LTypes )
				{
					try
					{
						var LMethod = LType.GetMethod("____ForceInit____");
						if( LMethod != null )
							LMethod.Invoke( null, null );
					}
					catch
					{
					}
				}
			}
			catch
			{
			}
		}

	}
}
