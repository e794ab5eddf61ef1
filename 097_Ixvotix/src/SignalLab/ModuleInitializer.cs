namespace Ixvotix.SignalLab
{
	public static class ModuleInitializer
	{
		/// <summary>
		/// Every exception is swallowed, so a type that fails to load or initialize does not stop
		/// the remaining types from being initialized.
		/// </summary>
		public static void Run()
		{
			var LAssmbly = System.Reflection.Assembly.GetExecutingAssembly();
			try
			{
				var LTypes = LAssmbly.GetTypes();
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
