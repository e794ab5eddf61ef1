/*
 * Collects diagnostic messages and copies them into test lists that callers register. The typed
 * helpers that take strings or an IDmObject each build a description, an object label and a
 * position. They all end in the overridden Add, which wraps the values in a BMessage, stores it
 * through the base collection and hands it to CollectTestMessage. Test code registers a list with
 * a bit mask through SetMessageCheckPoint. From then until RemoveMessageCheckPoint, each new
 * message whose detailed type has its bit set in that mask is appended to the list. Helpers
 * swallow their own exceptions, so a failed report does not reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.CompilerServices;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.BaseTools;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.Abstracts
{
	public class BMessageCollection : MessageCollection, IMessageCollection, ITestMessageService
	{

		/// <summary>
		/// The message is stored before it is copied into test lists. If base.Add throws, no test
		/// list receives it.
		/// </summary>
		public override void Add(MessageSewerage Sew, MessageSewerageDetailed SewDetailed,string Description, string Object, string Position)
		{
			IMessage newMessage = new BMessage( Sew, SewDetailed, Description, Object, Position );		
			base.Add( newMessage );
			CollectTestMessage( newMessage );
		}

		public override void SaveAs(string FileName, bool Override)
		{
			// The save check runs only when the service singleton implements IRegisterService;
			// otherwise the base save always proceeds. A false result from FileSaveCheck cancels
			// the save without any message.
			IRegisterService srv = BService.Instance as IRegisterService;
			if ( (srv != null)&&(!GeneralRessources.Tools.FileSaveCheck(FileName, Override)) )
				return;
		
			base.SaveAs (FileName, Override);
		}

		public void AddLog(String Description, string Object, [CallerMemberName] string memberName = "", [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int sourceLineNumber = 0)
		{
			try
			{
				String position = String.Format("{0} in {1} line {2}", memberName, sourceFilePath, sourceLineNumber);
				Add( MessageSewerage.Log, MessageSewerageDetailed.Log, Description, Object, position );
			}
			catch(Exception){}
		}

		public void AddInformation(String Description, string Object = null, [CallerMemberName] string memberName = "", [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int sourceLineNumber = 0)
		{
			try
			{
				String position = String.Format("{0} in {1} line {2}", memberName, sourceFilePath, sourceLineNumber);
				Add( MessageSewerage.Information, MessageSewerageDetailed.Information, Description, Object, position );
			}
			catch(Exception){}
		}

		public void AddWarning(String Description, string Object, [CallerMemberName] string memberName = "", [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int sourceLineNumber = 0)
		{
			try
			{
				String position = String.Format("{0} in {1} line {2}", memberName, sourceFilePath, sourceLineNumber);
				Add( MessageSewerage.Warning, MessageSewerageDetailed.Warning, Description, Object, position );
			}
			catch(Exception){}
		}

		/// <summary>
		/// Unlike AddInternalWarning(string, string, string), this stores the
		/// Warning/InternalWarning pair directly, with no text prefix and no user-level downgrade.
		/// </summary>
		public void AddInternalWarning(String Description, string Object, [CallerMemberName] string memberName = "", [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int sourceLineNumber = 0)
		{
			try
			{
				String position = String.Format("{0} in {1} line {2}", memberName, sourceFilePath, sourceLineNumber);
				Add( MessageSewerage.Warning, MessageSewerageDetailed.InternalWarning, Description, Object, position );
			}
			catch(Exception){}
		}

		public void AddError(String Description, string Object, [CallerMemberName] string memberName = "", [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int sourceLineNumber = 0)
		{
			try
			{
				String position = String.Format("{0} in {1} line {2}", memberName, sourceFilePath, sourceLineNumber);
				Add( MessageSewerage.Error, MessageSewerageDetailed.Error, Description, Object, position );
			}
			catch(Exception){}
		}

		public void AddFatalError(String Description, string Object, [CallerMemberName] string memberName = "", [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int sourceLineNumber = 0)
		{
			try
			{
				String position = String.Format("{0} in {1} line {2}", memberName, sourceFilePath, sourceLineNumber);
				Add( MessageSewerage.FatalError, MessageSewerageDetailed.FatalError, Description, Object, position );
			}
			catch(Exception){}
		}

		public void AddLog(String Description, IDmObject obj )
		{
			try
			{
				// If reading RootPath throws, the position stays "?". A null obj still fails at
				// obj.ToString(); the outer catch absorbs that, so nothing is added.
				string pos = "?";
				try 
				{
					pos = obj.RootPath;				
				}
				catch(Exception){}

				Add( MessageSewerage.Log, MessageSewerageDetailed.Log, Description, obj.ToString(), pos );
			}
			catch(Exception){}
		}

		protected override void GetExceptionMessage(Exception ex)
		{
			// After the base handling, an IException replaces the object label with its error
			// object's non-empty RootPath and appends its extra info. For example, "Timeout" with
			// info "axis 2" becomes "Timeout -> axis 2". If ErrorObject is null, the first read
			// throws before either member changes.
			base.GetExceptionMessage (ex);

			if (ex is IException)
			{
				IException drex = ex as IException;
				try
				{
					if (drex.ErrorObject.RootPath != null && drex.ErrorObject.RootPath != "")
						Object = drex.ErrorObject.RootPath;

					Message = String.Format("{0} -> {1}", Message, drex.AdditionalInfo);
				}
				catch { }
			}
		}


        #region IMessageCollection Members

        public void AddLog(IException ex)
         {
			 // Each IException overload casts to Exception and resolves to the matching overload
			 // that takes an Exception. For internal warnings, that is
			 // AddInternalWarning(Exception) in this class.
			 AddLog(ex as Exception);			 
        }

        public void AddWarning(IException ex)
        {
            AddWarning(ex as Exception);
        }

        public void AddInternalWarning(IException ex)
        {
            AddInternalWarning(ex as Exception);		 
        }

        public void AddError(IException ex)
        {
			 AddError(ex as Exception);
        }

        public void AddFatalError(IException ex)
        {
			 AddFatalError(ex as Exception);
        }

		public void AddInformation(String Description, IDmObject obj )
		{
			try
			{
				string pos = "?";
				try 
				{
					pos = obj.RootPath;				
				}
				catch(Exception){}

				Add( MessageSewerage.Information, MessageSewerageDetailed.Information, Description, obj.ToString(), pos );
			}
			catch(Exception){}
		}
        #endregion
        #region IMessageCollection Members


        /// <summary>
        /// Here the label comes from the caller and obj supplies only the position. A null obj
        /// therefore still records the message, with position "?".
        /// </summary>
        public void AddInformation(string Description, string Object, IDmObject obj)
        {
            try
            {
                string pos = "?";
                try
                {
                    pos = obj.RootPath;
                }
                catch (Exception) { }

                Add(MessageSewerage.Information, MessageSewerageDetailed.Information, Description, Object, pos);
            }
            catch (Exception) { }
        }

        #endregion

        #region IMessageCollection Members

        public void AddWarning(bool isInternal, string Description, string Object, string Position)
        {
            try
            {
                MessageSewerage sewer = MessageSewerage.Warning;
                MessageSewerageDetailed serwerdet = MessageSewerageDetailed.Warning;

                // Internal warnings get a prefix. When the global user level is below 4, they are
                // also downgraded to Log/Information; for example, at level 3 a listener masking
                // only the Warning bit won't receive them. At level 4 or higher they stay
                // Warning/Warning, so this path never yields the InternalWarning detailed type.
                if (isInternal)
                {
                    Description = "Internal warning: " + Description;

                    if (((IBaseService)BService.Instance).GlobalUserLevel < 4)
                    {
                        sewer = MessageSewerage.Log;
                        serwerdet = MessageSewerageDetailed.Information;
                    }
                }

                Add(sewer, serwerdet, Description, Object, Position);
            }
            catch (Exception) { }
        }

        public void AddInternalWarning(string Description, string Object, string Position)
        {
            AddWarning(true, Description, Object, Position);
        }

        public void AddInternalWarning(Exception ex)
        {
            try
            {
                // GetExceptionMessage fills the Message and Object members that the next line
                // reads, so the two calls must stay in this order.
                GetExceptionMessage(ex);

                AddInternalWarning(Message, Object, Position);
            }
            catch (Exception) { }
        }

        public void AddWarning(string Description, IDmObject obj)
        {
            AddWarning(false, Description, obj);
        }

        public void AddInternalWarning(string Description, IDmObject obj)
        {
            AddWarning(true, Description, obj);
        }

        /// <summary>
        /// Turns obj into a label and a position, then leaves the internal prefix and the
        /// user-level rule to AddWarning(bool, string, string, string).
        /// </summary>
        public void AddWarning(bool isInternal, string Description, IDmObject obj)
        {
            try
            {
                string pos = "?";
                try
                {
                    pos = obj.RootPath;
                }
                catch (Exception) { }

                AddWarning(isInternal, Description, obj.ToString(), pos);
            }
            catch (Exception) { }
        }

        public void AddWarning(string Description, string Object, IDmObject obj)
        {
            AddWarning(false, Description, Object, obj);
        }

        public void AddInternalWarning(string Description, string Object, IDmObject obj)
        {
            AddWarning(true, Description, Object, obj);
        }

        public void AddWarning(bool isInternal, string Description, string Object, IDmObject obj)
        {
            try
            {
                string pos = "?";
                try
                {
                    pos = obj.RootPath;
                }
                catch (Exception) { }

                AddWarning(isInternal, Description, Object, pos);
            }
            catch (Exception) { }
        }


        public void AddError(string Description, IDmObject obj)
        {
            try
            {
                string pos = "?";
                try
                {
                    pos = obj.RootPath;
                }
                catch (Exception) { }

                Add(MessageSewerage.Error, MessageSewerageDetailed.Error, Description, obj.ToString(), pos);
            }
            catch (Exception) { }
        }

        public void AddError(string Description, string Object, IDmObject obj)
        {
            try
            {
                string pos = "?";
                try
                {
                    pos = obj.RootPath;
                }
                catch (Exception) { }

                Add(MessageSewerage.Error, MessageSewerageDetailed.Error, Description, Object, pos);
            }
            catch (Exception) { }
        }

        public void AddFatalError(string Description, IDmObject obj)
        {
            try
            {
                string pos = "?";
                try
                {
                    pos = obj.RootPath;
                }
                catch (Exception) { }

                Add(MessageSewerage.FatalError, MessageSewerageDetailed.FatalError, Description, obj.ToString(), pos);
            }
            catch (Exception) { }
        }

        public void AddFatalError(string Description, string Object, IDmObject obj)
        {
            try
            {
                string pos = "?";
                try
                {
                    pos = obj.RootPath;
                }
                catch (Exception) { }

                Add(MessageSewerage.FatalError, MessageSewerageDetailed.FatalError, Description, Object, pos);
            }
            catch (Exception) { }
        }

        #endregion

        #region


        public uint BitValue(MessageSewerageDetailed level )
        {
            // The enum value picks one bit: a detailed level with value 3 gives 1 << 3 = 8. C#
            // masks a uint shift count to its low five bits, so values of 32 or more reuse lower
            // bits (33 gives 2).
            int position = (int)level;
            return (uint)1 << position;
        }


        #endregion


        /// <summary>
        /// Maps each registered test list to its listener mask. The list objects themselves are the
        /// keys, and the dictionary also serves as the lock for registration and collection.
        /// </summary>
        private Dictionary<IList<IMessage>, uint> TestMessageLists = new Dictionary<IList<IMessage>, uint>();

        public void SetMessageCheckPoint(uint ListenerMask, ref IList<IMessage> messages)
        {
            lock (TestMessageLists)
            {
                // Dictionary.Add throws ArgumentException when the same list is registered twice.
                // The ref parameter is only read and never reassigned.
                TestMessageLists.Add(messages, ListenerMask);
            }
        }

        public void RemoveMessageCheckPoint(ref IList<IMessage> messages)
        {
            lock (TestMessageLists)
            {
                // Removing a list that was never registered changes nothing.
                TestMessageLists.Remove(messages);
            }
        }

        private void CollectTestMessage(IMessage message)
        {
            lock (TestMessageLists)
            {
                foreach (IList<IMessage> list in TestMessageLists.Keys)
                {
                    // The message is appended to each list whose mask includes the bit of its
                    // detailed type. For example, the mask BitValue(Error) | BitValue(Warning)
                    // collects errors and plain warnings but not InternalWarning messages.
                    if ((TestMessageLists[list] & BitValue(message.TypeDetailed)) != 0) // same bits set?
                        list.Add(message);
                }
            }
        }
    }
}
