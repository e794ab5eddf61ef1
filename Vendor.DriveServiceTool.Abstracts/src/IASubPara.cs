using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// This interface provides properties handling specific device cache access.
    /// It manages the cache position offset, the cache data type and the communication port object.
    /// Every device manufacturer supplied and platform's subclasses of RDT.IASubPara have to implement this interface.
    /// </summary>     
    interface IASubPara : IADmObject, ISubPara
	{
		/// <summary>
		/// Connection used for accessing this subparameter.
		/// </summary>
		ICom Com { get; }
		/// <summary>
		/// Data type of the value in the stream.
		/// </summary>
		ASubPara.DataTypes DataType { get; }
		
		
		/// <summary>
		/// When invariant is true, returns the untranslated texts instead of localized ones.
		/// </summary>
		string[] GetBitIntros(bool invariant);
        string[] GetBitNames(bool invariant);
        /// <summary>
        /// Default texts for a bit. The paraId overload can make the text depend on the parameter.
        /// </summary>
        string StandardBitIntro(int bit);
        string StandardBitIntro(int bit, uint paraId);
		string StandardBitName(int bit);
		/// <summary>
		/// Gets/sets the subparameter position of a dataset.
		/// </summary>
		/// <returns>StreamPos.</returns>
		long StreamPos
		{
			// Byte offset inside the parameter's StreamData. For example, 4 means the subparameter
			// value starts at the fifth byte.
			get;
			set;
		}
		/// <summary>
		/// Parses the text into a value of this subparameter's DataType.
		/// </summary>
		object StringToObject(string Value);
	}
}
