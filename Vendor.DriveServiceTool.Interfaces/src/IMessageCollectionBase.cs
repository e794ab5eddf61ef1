/*
 * Declares a message log collection: an ICollection with an int indexer returning IMessage. It
 * raises events when messages are added or cleared, saves to and reads from files, and takes
 * entries through one general Add and many shortcut methods.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Vendor.DriveServiceTool.Interfaces
{
	public interface IMessageCollectionBase : ICollection, System.Collections.IEnumerable
	{
		event MessageCollectionHandler	MessagesCleared;
		event MessageCollectionAddHandler MessageAdded;
		event MessageCollectionHandler	MessagesAdded;
		event MessageCollectionSewerageHandler SeverageCleared;
		
		void Save(bool Override);
		void SaveAs(string FileName, bool Override);

		void Read();
		void ReadFrom(string FileName);

		void Clear();
		void Clear(MessageSewerage Sew);
				
		/// <summary>
		/// Add takes both classification values explicitly. The shortcut methods take only text,
		/// and some of them also accept an Exception instead.
		/// </summary>
		void Add(MessageSewerage SewerageId, MessageSewerageDetailed SewerageIdDetailed, string Description, string Object, string Position);
		void AddLog(string Description, string Object, string Position);
		void AddLog(Exception ex);
		void AddInformation(string Description, string Object, string Position);
		void AddWarning(string Description, string Object, string Position);
		void AddWarning(Exception ex);
		void AddError(string Description, string Object, string Position);
		void AddError(Exception ex);
		void AddFatalError(string Description, string Object, string Position);
		void AddFatalError(Exception ex);
		void AddDeviceInformation(string Description, string Device, string Position);
		void AddDeviceWarning(string Description, string Device, string Position);
		void AddDeviceError(string Description, string Device, string Position);
		void AddDeviceFatalError(string Description, string Device, string Position);
		/// <summary>
		/// The Device methods come in two forms: one with a Position string, and one with a File
		/// name and an int Line.
		/// </summary>
		void AddDeviceInformation(string Description, string Device, string File, int Line);
		void AddDeviceWarning(string Description, string Device, string File, int Line);
		void AddDeviceError(string Description, string Device, string File, int Line);
		void AddDeviceFatalError(string Description, string Device, string File, int Line);

		IMessage this[int index] { get; }
	}
}
