/*
 * Describes a named diagnosis tab that is bound to a settable ConnectClass and can be switched
 * active and refreshed.
 */
using ConnectionClassLibrary;

namespace SafePLC.Core.Interfaces
{
	public interface IDiagnosisTab
	{
		ConnectClass ConnectClass
		{
			get;
			set;
		}

		bool IsActive
		{
			get;
			set;
		}

		string Name
		{
			get;
		}

		void Refresh();
	}
}
