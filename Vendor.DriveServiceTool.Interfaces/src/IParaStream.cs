using System;
using System.IO;

namespace Vendor.DriveServiceTool.Interfaces
{
	/// <summary>
	/// stellt die Functions eines Parameters bereit die benötigt werden,
	/// wenn man von Anfang bis Ende auf einem Parameter arbeitet (Parameterstreaming)
	/// </summary>
	public interface IParaStream: IDisposable
	{
		/// <summary>
		/// the Base stream
		/// </summary>
		Stream BaseStream { get; }

		/// <summary>
		/// Entspricht IPara.Online
		/// </summary>
		void UpdatePara(OnlineAccessPriority prio, bool rearrange);
		/// <summary>
		/// Entspricht IPara.Online
		/// </summary>
		void UpdatePara(int subId, int subParaCount, OnlineAccessPriority prio, bool rearrange);
		
		/// <summary>
		/// Entspricht IPara.BeginOnline
		/// </summary>
		IAsyncResult BeginUpdatePara(OnlineAccessPriority prio, bool rearrange, AsyncCallback asyncCallback);
		/// <summary>
		/// Entspricht IPara.BeginOnline
		/// </summary>
		IAsyncResult BeginUpdatePara(int subId, int subParaCount, OnlineAccessPriority prio, bool rearrange, AsyncCallback asyncCallback);
		/// <summary>
		/// Entspricht IPara.EndOnline
		/// </summary>
		void EndUpdatePara(IAsyncResult ar);
		
		/// <summary>
		/// Entspricht IPara.FlushOnline
		/// </summary>
		void FlushPara(OnlineAccessPriority prio);
		/// <summary>
		/// Entspricht IPara.FlushOnline
		/// </summary>
		void FlushPara(int subId, int subParaCount, OnlineAccessPriority prio);
		
		/// <summary>
		/// Entspricht IPara.BeginFlushPara
		/// </summary>
		IAsyncResult BeginFlushPara(OnlineAccessPriority prio, AsyncCallback asyncCallback);
		/// <summary>
		/// Entspricht IPara.BeginFlushPara
		/// </summary>
		IAsyncResult BeginFlushPara(int subId, int subParaCount, OnlineAccessPriority prio, AsyncCallback asyncCallback);
		/// <summary>
		/// Entspricht IPara.FlushOnline
		/// </summary>
		void EndFlushPara(IAsyncResult ar);

		/// <summary>
		/// funktioniert im Parameterstream wie gewohnt, nur dass im String-Modus die SubIds als CSV-dekodierte SubParameternummerbezeichner
		/// dekodiert werden je Semikolon-separierter Werteeinheit.
		/// </summary>
		void BroadCastFlushPara(int subId, int subParaCount, OnlineAccessPriority prio);
		
		/// <summary>
		/// the stream length gets initialized just by stream-access, but not yet by data
		/// </summary>
		void InitLength();

		/// <summary>
		/// the stream may access an online para
		/// </summary>
		bool Online { get;set; }
		
		/// <summary>
		/// converts the stream content to a usually unicoded string.
		/// </summary>
		string ConvertToString();
		/// <summary>
		/// initializes from the string
		/// </summary>
		/// <param name="val">unicoded</param>
		void InitFromString(string val);
	
		/// <summary>
		/// a synchronisation object
		/// </summary>
		Object SyncObject { get; }
		
		/// <summary>
		/// der Inhalt des Streams als Byte-Array
		/// </summary>
		byte [] Content { get; set; }

		/// <summary>
		/// Closes the stream; it is also an IDisposable, so Dispose may be used as well.
		/// </summary>
		void Close();
	}
}
