using System.Collections;

namespace Vendor.DriveServiceTool.Interfaces
{
	/// <summary>
	/// arbeitet auf einem bereits akquirierten Record und hängt ihn speziell aus oder legt ihn neu ab
	/// </summary>
	public interface IScopeRecordFilter
	{
		/// <summary>
		/// Processes an already acquired record; the results are available in FilterOut afterwards.
		/// </summary>
		void DoFilter(DigitalScopeRecord record);
		/// <summary>
		/// Records produced by the last DoFilter call.
		/// </summary>
		DigitalScopeRecord[] FilterOut { get; }
		/// <summary>
		/// Short name of the filter.
		/// </summary>
		string ShortName { get; }
		/// <summary>
		/// Description text of the filter.
		/// </summary>
		string Introduction { get; }
		/// <summary>
		/// Object that does the filter's computation.
		/// </summary>
		object FilterMathObject { get; }
		/// <summary>
		/// Lower end of the frequency range the filter works on.
		/// </summary>
		int FrequencyRangeMin { get; set; }
		/// <summary>
		/// Upper end of the frequency range the filter works on.
		/// </summary>
		int FrequencyRangeMax { get; set; }
		
		/// <summary>
		/// gibt eine Liste von Signalen zurück, die der Filter haben will,
		/// empfängt eine solche außerdem für die vorgesehenen Filterchannels
		/// </summary>
		ArrayList InputSignals { get; set; }
		
	}
}
