/*
 * Keeps an in-memory log of IMessage entries in an ArrayList, locking on that list for each change
 * and raising events only after the lock is released. The category helpers map a call to a main
 * and detailed category pair and funnel into Add(IMessage). Their Exception overloads first fill
 * the protected Message, Object and Position fields through GetExceptionMessage and then pass
 * those on. Save, SaveAs and Export copy entries into a Messages object, while Read and ReadFrom
 * append entries back from its XML form. The category helpers swallow every exception, so logging
 * never throws to their callers.
 */
using System;

using System.Runtime.CompilerServices;
using System.Collections;

using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.BaseTools
{
	public class MessageCollection : IMessageCollectionBase, ICollection
	{
		public event MessageCollectionHandler MessagesCleared;
		public event MessageCollectionAddHandler MessageAdded;
		public event MessageCollectionHandler MessagesAdded;
		public event MessageCollectionSewerageHandler SeverageCleared;


		#region private stuff
		/// <summary>
		/// Backing list and the lock object for writes, Export, SaveAs and ReadFrom; the indexer,
		/// Count, CopyTo and GetEnumerator read it without taking that lock.
		/// </summary>
		ArrayList MessageArray;
		/// <summary>
		/// Default path for Save and Read, set only by the constructor.
		/// </summary>
		string fileName;

		/// <summary>
		/// Scratch output of GetExceptionMessage, read immediately afterwards by the Exception
		/// overloads of AddLog, AddWarning, AddError and AddFatalError.
		/// </summary>
		protected string Message;
		protected string Object;
		protected string Position;

		#endregion

		public virtual void Save(bool Override)
		{
			SaveAs(fileName, Override);
		}

		/// <summary>
		/// Builds a fresh Messages object from the current entries; only the main category is
		/// written, as its enum name, and a row that fails to be added is skipped.
		/// </summary>
		public virtual Messages Export()
		{
			Messages eDs = new Messages();

			lock(MessageArray)
			{
				foreach (BMessage msg in MessageArray)
				{
					try
					{
						eDs.TB_MessageEntry.AddTB_MessageEntryRow(msg.Time, msg.Type.ToString(), msg.Description, msg.Object, msg.Position);
					}
					catch (Exception){}
				}
			}
			return eDs;
		}

		public virtual void SaveAs(string FileName, bool Override)
		{
			Messages eDs = new Messages();

			// Without Override the existing file is loaded first, so current entries are appended
			// after its rows; a missing or unreadable file is ignored and the output then holds
			// only the current entries.
			if(!Override)
				try
				{
					eDs.ReadXml(FileName);
				}
				catch (Exception){}
			

			lock(MessageArray)
			{
				foreach (IMessage msg in MessageArray)
				{
					try
					{
						eDs.TB_MessageEntry.AddTB_MessageEntryRow(msg.Time, msg.Type.ToString(), msg.Description, msg.Object, msg.Position);
					}
					catch (Exception){}
				}
			}

			// Writes the whole merged content back, replacing the file.
			eDs.WriteXml(FileName);
		}


		public void Read()
		{
			ReadFrom(fileName);
		}

		/// <summary>
		/// Appends the file's entries without clearing the list first; a read or enum parse failure
		/// propagates to the caller, and rows added before it stay in the list.
		/// </summary>
		public void ReadFrom(string FileName)
		{
			lock(MessageArray)
			{
				Messages eMs = new Messages();
				eMs.ReadXml(FileName);
				foreach(Messages.TB_MessageEntryRow eMsg in eMs.TB_MessageEntry.Rows)
				{
					MessageArray.Add(
						new BMessage(
						eMsg.Time,
						(MessageSewerage)Enum.Parse(typeof(MessageSewerage), eMsg.Sewerage),
						(MessageSewerageDetailed)Enum.Parse(typeof(MessageSewerageDetailed), eMsg.Sewerage),
						eMsg.Description,
						eMsg.Object,
						eMsg.Position)
						);
				}
			}
			

			// Raised once for the whole batch, after the lock is released.
			if(MessagesAdded != null)
				MessagesAdded();
		}

		public MessageCollection(string FileName)
		{
			// Initial capacity only; the list grows beyond 1000 as needed.
			MessageArray = new ArrayList(1000);
			this.fileName = FileName;
		}

		public MessageCollection():this("DriveManagerMessages.xml")
		{
		}

		public void Clear()
		{
			lock(MessageArray)
			{
				MessageArray.Clear();
			}
			if(MessagesCleared != null) 
				MessagesCleared();
		}

		public void Clear(MessageSewerage Sew)
		{
			lock(MessageArray)
			{
				// The i-- after RemoveAt re-checks the slot the next item shifted into: for
				// [Error, Error, Log] with Sew = Error, both entries are removed at index 0 and
				// Log remains.
				for (int i = 0; i < MessageArray.Count; i++)
					if(((BMessage)MessageArray[i]).Type == Sew)
						MessageArray.RemoveAt(i--);
			}
			
			// Raised even when no entry matched.
			if(SeverageCleared != null) 
				SeverageCleared(Sew);
		}

		public virtual void Add(MessageSewerage Sew, MessageSewerageDetailed SewDetailed, string Description, string Object, string Position)
		{
			Add(new BMessage(Sew, SewDetailed, Description, Object, Position));
		}

		/// <summary>
		/// Handlers run after the lock is released, and any exception they throw is discarded, so
		/// the message stays added.
		/// </summary>
		public virtual void Add(IMessage msg)
		{
			lock(MessageArray)
			{
				MessageArray.Add(msg);
			}
			try
			{
				if(MessageAdded != null) 
					MessageAdded(msg);
			}
			catch (Exception){}
		}
		
		public void AddLog(string Description, string Object, string Position)
		{
			try
			{
				Add(MessageSewerage.Log, MessageSewerageDetailed.Information, Description, Object, Position);
			}
			catch (Exception){}
		}

		/// <summary>
		/// Position takes the first non-empty stack trace walking from ex down its inner
		/// exceptions, Object the first non-null Source found the same way, Message the joined
		/// message chain; anything still null, including after a failure inside the try, becomes
		/// "?".
		/// </summary>
		protected virtual void GetExceptionMessage(Exception ex)
		{
			Message = null;
			Object = null;
			Position = null;
			try
			{
				Position = ex.StackTrace;
				if(Position == null || Position == "")
				{
					Exception exi = ex.InnerException;
					for(;exi != null && (Position == null || Position == "");exi = exi.InnerException)
						Position = exi.StackTrace;
				}

				Message = MessageCollection.GetMessagesOfException(ex);

				// Create source output string
				if(ex.Source == null)
				{
					Exception exi = ex.InnerException;
					for(;exi != null && Object == null;exi = exi.InnerException)
						Object = exi.Source;
				}
				else
					Object = ex.Source;
			}
			catch {}
			if(Message == null)
				Message = "?";
			if(Object == null)
				Object = "?";
			if(Position == null)
				Position = "?";
		}
		/// <summary>
		/// Joins the message of ex and each inner exception with " -&gt; ": an outer "A" wrapping
		/// "B" wrapping "C" yields "A -&gt; B -&gt; C".
		/// </summary>
		public static string GetMessagesOfException(Exception ex)
		{
			string Message = ex.Message;
			for(; ex.InnerException != null; ex = ex.InnerException)
				Message = string.Format("{0} -> {1}", Message, ex.InnerException.Message);
			return Message;
		}

		/// <summary>
		/// Returns "" when there is no inner exception, otherwise the chain starting one level
		/// down, so "A" wrapping "B" gives "B".
		/// </summary>
		public static string GetSubMessagesOfException(Exception ex)
		{
			if(ex.InnerException == null)
				return "";
			return GetMessagesOfException(ex.InnerException);
		}

		public void AddLog(Exception e)
		{
			try
			{
				GetExceptionMessage(e);
				AddLog(Message, Object, Position);
			}
			catch (Exception){}
		}

		public void AddWarning(Exception e)
		{
			try
			{
				GetExceptionMessage(e);
				AddWarning(Message, Object, Position);
			}
			catch (Exception){}
		}

		public void AddError(Exception e)
		{
			try
			{
				GetExceptionMessage(e);
				AddError(Message, Object, Position);
			}
			catch (Exception){}
		}

		public void AddFatalError(Exception e)
		{
			try
			{
				GetExceptionMessage(e);
				AddFatalError(Message, Object, Position);
			}
			catch (Exception){}
		}

		/// <summary>
		/// Position becomes file and line joined by " --&gt;", so "Drive.cs" with 42 gives
		/// "Drive.cs --&gt;42".
		/// </summary>
		public void AddDeviceInformation(string Description, string Device, string File, int Line)
		{
			try
			{
				AddDeviceInformation(Description, Device, File + " -->" + Line);
			}
			catch (Exception){}
		}

		public void AddDeviceWarning(string Description, string Device, string File, int Line)
		{
			try
			{
				AddDeviceWarning(Description, Device, File + " -->" + Line);
			}
			catch (Exception){}
		}

		public void AddDeviceError(string Description, string Device, string File, int Line)
		{
			try
			{
				AddDeviceError(Description, Device, File + " -->" + Line);
			}
			catch (Exception){}
		}

		public void AddDeviceFatalError(string Description, string Device, string File, int Line)
		{
			try
			{
				AddDeviceFatalError(Description, Device, File + " -->" + Line);
			}
			catch (Exception){}
		}

		/// <summary>
		/// Device information is filed under the Log category with the Information detail, the same
		/// pair AddLog uses.
		/// </summary>
		public void AddDeviceInformation(string Description, string Device, string Position)
		{
			try
			{
				Add(MessageSewerage.Log, MessageSewerageDetailed.Information, Description, Device, Position);
			}
			catch (Exception){}
		}

		public void AddDeviceWarning(string Description, string Device, string Position)
		{
			try
			{
				Add(MessageSewerage.Warning, MessageSewerageDetailed.DeviceWarning, Description, Device, Position);
			}
			catch (Exception){}
		}

		public void AddDeviceError(string Description, string Device, string Position)
		{
			try
			{
				Add(MessageSewerage.Error, MessageSewerageDetailed.DeviceError, Description, Device, Position);
			}
			catch (Exception){}
		}

		public void AddDeviceFatalError(string Description, string Device, string Position)
		{
			try
			{
				Add(MessageSewerage.FatalError, MessageSewerageDetailed.DeviceFatalError, Description, Device, Position);
			}
			catch (Exception){}
		}

		public void AddInformation(string Description, string Object, string Position)
		{
			try
			{
				Add(MessageSewerage.Information, MessageSewerageDetailed.ServiceInformation, Description, Object, Position);
			}
			catch (Exception){}
		}

		public void AddWarning(string Description, string Object, string Position)
		{
			try
			{
				Add(MessageSewerage.Warning, MessageSewerageDetailed.ServiceWarning, Description, Object, Position);
			}
			catch (Exception){}
		}

		public void AddError(string Description, string Object, string Position)
		{
			try
			{
				Add(MessageSewerage.Error, MessageSewerageDetailed.ServiceError, Description, Object, Position);
			}
			catch (Exception){}
		}
		public void AddFatalError(string Description, string Object, string Position)
		{
			try
			{
				Add(MessageSewerage.FatalError, MessageSewerageDetailed.DeviceFatalError, Description, Object, Position);
			}
			catch (Exception){}
		}
		#region ICollection
		/// <summary>
		/// Casts the stored object back to IMessage; an out-of-range index throws from the
		/// ArrayList.
		/// </summary>
		public IMessage this[int index]
		{
			get{return (IMessage)MessageArray[index];}
		}
		public bool IsSynchronized
		{
			get{return MessageArray.IsSynchronized;}
		}

		public int Count
		{
			get{return MessageArray.Count;}
		}

		public void CopyTo(Array array , int index)
		{
			MessageArray.CopyTo(array, index);
		}  

		public object SyncRoot
		{
			get{return MessageArray.SyncRoot;}
		}

		/// <summary>
		/// Returns the list's own enumerator, so adding or removing entries during enumeration
		/// makes it throw on the next step.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return MessageArray.GetEnumerator();
		}
		#endregion
	}
}
