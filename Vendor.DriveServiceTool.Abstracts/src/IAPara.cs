using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Controls;
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using Vendor.DriveServiceTool.Exceptions;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// This interface provides properties handling general attributes of a parameter and manages its familiarity with the device cache description.
    /// Every individual device specific parameter class should implement RDT.IAPara.
    /// </summary>
    public interface IAPara : IPara, IADmObject
	{
		/// <summary>
		/// Bit flags describing the parameter, interpreted by the implementing device class.
		/// </summary>
		uint Attributes { get; set; }
		/// <summary>
		/// WriteParaStreamBroadCast
		/// </summary>
		void BroadCastWriteStream(int subId, int count, OnlineAccessPriority prio);
		/// <summary>
		/// Prevents unpredictable behaviour from the beginning on (raises Exception).
		/// </summary>
		/// <returns>True if verification of subpara stream arrangements has been successful.</returns>
		bool CheckStreamArrangement();
		/// <summary>
		/// Creates a stream.
		/// </summary>
		IParaStream CreateParaStream();
		
		/// <summary>
		/// Replaces the current stream. When newStream is null, the implementation creates the
		/// stream itself.
		/// </summary>
		void EstablishNewStream(IParaStream newStream = null);
		/// <summary>
		/// Initializes the stream from the device cache description.
		/// The paras do declare the devices cached data size on their own.
		/// use InitStream(stream,forceNew=true) in case you want override existing instances.
		/// </summary>
		void InitStream();

        /// <summary>
        /// Procedure to set the Parameter Stream from a xml serialized byte array
        /// The Para Stream Size is calculated automatically
        /// Needs only to be implemented when the para supports explicit cache access
        /// </summary>
        /// <param name="streamData"></param>
        void InitStream(string streamData);
        
        /// <summary>
		/// Procedure to set the Parameter Stream from a byte array
		/// The Para Stream Size is calculated automatically
		/// Needs only to be implemented when the para supports explicit cache access
		/// </summary>
		/// <param name="streamData"></param>
		void InitStream(byte[] streamData, bool forceNew = false);
		/// <summary>
		/// Memory type of the parameter, using the APara.MemoryTypes values.
		/// </summary>
		APara.MemoryTypes MemType { get; set; }
		/// <summary>
		/// ReadParaStreamAccsess
		/// </summary>
		void ReadStream(int subId, int count, OnlineAccessPriority prio);
		/// <summary>
		/// Reads the stream from the device cache.
		/// If not in interactive mode, this call does abort immediatley without having write the stream.
		/// Otherwise the method waits until answer is recieved by commincation infrastructure (only RDT.ComC as far as known).
		/// </summary>
		void ReadStream(OnlineAccessPriority prio);
		/// <summary>
		/// Raw bytes of the parameter stream. Subparameters address into it through their StreamPos
		/// offsets.
		/// </summary>
		byte[] StreamData { get; set; }
		/// <summary>
		/// Subparameters laid out over StreamData. Their arrangement is checked by
		/// CheckStreamArrangement.
		/// </summary>
		ASubPara[] subParaList { get; set; }
		/// <summary>
		/// Writes count subparameters starting at subId, instead of the whole stream.
		/// </summary>
		void WriteStream(int subId, int count, OnlineAccessPriority prio);
		/// <summary>
		/// Writes the stream to the device cache.
		/// If not in interactive mode, this call does immediatley return without do anything.
		/// Otherwise the method waits until message is sent by commincation infrastructure (only RDT.ComC as far as known).
		/// </summary>
		void WriteStream(OnlineAccessPriority prio);
		/// <summary>
		/// Specifies whether the determined para object was a device description, which has not been initialized.
		/// </summary>
        bool IsProcessSuitable { get; set; }
		/// <summary>
		/// Whether this parameter is the result of deviceDescription creation as part of process automation.
		/// </summary>
		bool IsInteractive { get; set; }
		/// <summary>
		/// Whether initialization as part of process automation was performed. 
		/// </summary>
        bool IsInitialized { get; }
    }
}
