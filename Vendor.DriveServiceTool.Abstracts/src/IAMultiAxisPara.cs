using System.Xml;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
	/// <summary>
    /// This interface indicates a parameter, which is usually maintained freely for each axis regardless the device is actually a multiaxis device.
    /// Every parameter that for which several indices (e.g. by qualifier) are maintained by the firmware should be represented by instances of this interface.
	/// This provides unified handling as well as easy to read code (e.g. performed formula calculations need to be performed only once and not individually tat for each axis).
    /// </summary>
	public interface IAMultiAxisPara : IAPara
	{
		/// <summary>
		/// This method is trigerred after the change of a para id.
        /// It will iterate over all axes of a multiaxis device
		/// </summary>
		/// <param name="oldId">The id before the change.</param>
		void AfterParaIdChanged(uint oldId);
		/// <summary>
		/// Copies the parameter under a new id into the given group. When stream is null, the
		/// stream is taken from the source.
		/// </summary>
		IAMultiAxisPara ClonePara(uint newID, IAParaGroup parent, IParaStream stream = null);
		/// <summary>
		/// True only on the instance for axis one, so shared work such as formulas can run once.
		/// </summary>
		bool IsFirstAxis { get; }
		/// <summary>
		/// False when the device has a single axis, even though this interface is implemented.
		/// </summary>
		bool IsMultiAxis { get; }
		/// <summary>
		/// Writes the inner parameter content to an XML writer that is already open. The caller
		/// owns the surrounding elements.
		/// </summary>
		void SerializeInnerPara(XmlTextWriter xmlWriter);
		/// <summary>
		/// Display bit flags, kept separate from the access Attributes.
		/// </summary>
		uint DisplayAttributes { get; set; }
	}
}
