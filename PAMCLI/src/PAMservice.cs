/*
 * Filters messages through a bit mask and sends those that pass to a shared logger, and supplies
 * the plug-in manager the base service asks for. Each overload that takes a collection copies it
 * to an array first, so every path ends in IsMessageToLog or AddMessageToLogger. Both of those map
 * a message type to one filter bit, and a type outside the five listed cases is never logged.
 */
using System;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.PlugInManager;
using System.Collections.Generic;
using Vendor.DriveServiceTool.BaseTools;

namespace Vendor.DriveServiceTool.PAMCLI
{
    public class PAMservice : BService
	{
		/// <summary>
		/// The values are distinct powers of two so they can be combined with bitwise OR into one
		/// mask; for example, Info | Error is 10.
		/// </summary>
		public enum DebugMesssageFilter
		{
			Log = 1,
			Info = 2,
			Warning = 4,
			Error = 8,
		}

	     	/// <summary>
	     	/// The default mask is 12 (Warning 4 + Error 8), so Owner, Responsible and User
	     	/// messages pass while All and Quantity messages do not.
	     	/// </summary>
	     	private const uint defaultFilter = (uint)DebugMesssageFilter.Warning | (uint)DebugMesssageFilter.Error;
		private PlugInManager.PlugInManager plugInManager = new PlugInManager.PlugInManager();

		public PAMservice ()
		{
		}

		public static void InitInstance ()
		{
			// This replaces whatever instance the base class held, so call it before any code that
			// reads that instance.
			ABaseService.xxxServiceInstance = new PAMservice ();
		}

		public override IPlugInManager PlugInManager {
			get { return plugInManager; }
		}
		
		public void AddMessagesToLogger (uint messageFilter = defaultFilter)
		{
			AddMessagesToLogger (MessageCollection, messageFilter);
		}

		public bool AreMessagesToBeLogged (uint messageFilter = defaultFilter)
		{
			return AreMessagesToBeLogged (MessageCollection, messageFilter);
		}

		public void AddMessagesToLogger (IMessageCollection messageCollection, uint messageFilter = defaultFilter)
		{
			// Copies into an array sized by Count so the array overload does the work; an empty
			// collection logs nothing.
			IMessage[] messages = new IMessage[messageCollection.Count];
			messageCollection.CopyTo (messages, 0);
			AddMessagesToLogger (messages, messageFilter);
		}

		public bool AreMessagesToBeLogged (IMessageCollection messageCollection, uint messageFilter = defaultFilter)
		{
			IMessage[] messages = new IMessage[messageCollection.Count];
			messageCollection.CopyTo (messages, 0);
			return AreMessagesToBeLogged (messages, messageFilter);
		}

		public void AddMessagesToLogger (IMessage[] messages, uint messageFilter = defaultFilter)
		{
			foreach (IMessage message in messages) {
				AddMessageToLogger (message, messageFilter);
			}
		}
		/// <summary>
		/// Returns true at the first message that passes and false for an empty array.
		/// </summary>
		public bool AreMessagesToBeLogged (IMessage[] messages, uint messageFilter = defaultFilter)
		{
			foreach (IMessage message in messages) {
				if (IsMessageToLog (message, messageFilter))
					return true;
			}

			return false;
		}

		public bool IsMessageToLog (IMessage message, uint messageFilter = defaultFilter)
		{
			bool addMessageToLog = false;
			// Uses the same type-to-bit table as AddMessageToLogger, so change both together.
			switch (message.Type) {
				case MessageSewerage.Owner:
					addMessageToLog = (messageFilter & (uint)DebugMesssageFilter.Error) != 0;
					break;
				case MessageSewerage.Responsible:
					addMessageToLog = (messageFilter & (uint)DebugMesssageFilter.Error) != 0;
					break;
				case MessageSewerage.User:
					addMessageToLog = (messageFilter & (uint)DebugMesssageFilter.Warning) != 0;
					break;
				case MessageSewerage.All:
					addMessageToLog = (messageFilter & (uint)DebugMesssageFilter.Log) != 0;
					break;
				case MessageSewerage.Quantity:
					addMessageToLog = (messageFilter & (uint)DebugMesssageFilter.Info) != 0;
					break;
			}

			return addMessageToLog;
		}
		
		public void AddMessageToLogger (IMessage message, uint messageFilter = defaultFilter)
		{
			// The Object and Position lines are appended only when non-empty, each on its own
			// tagged line.
			string logText = message.Description;
			if (message.Object != "") {
				logText += "\n[OBJ]  " + message.Object;
			}

			if (message.Position != "") {
				logText += "\n[POS]  " + message.Position;
			}

			// These defaults stay in place for any unmatched type, so such messages are dropped.
			LogLevel logLevel = LogLevel.Verbose;
			bool addMessageToLog = false;
			switch (message.Type) {
				case MessageSewerage.Owner:
					addMessageToLog = (messageFilter & (uint)DebugMesssageFilter.Error) != 0;
					logLevel = LogLevel.Error;
					break;
				case MessageSewerage.Responsible:
					addMessageToLog = (messageFilter & (uint)DebugMesssageFilter.Error) != 0;
					logLevel = LogLevel.Error;
					break;
				case MessageSewerage.User:
					addMessageToLog = (messageFilter & (uint)DebugMesssageFilter.Warning) != 0;
					logLevel = LogLevel.Warning;
					break;
				case MessageSewerage.All:
					addMessageToLog = (messageFilter & (uint)DebugMesssageFilter.Log) != 0;
					logLevel = LogLevel.Verbose;
					break;
				case MessageSewerage.Quantity:
					addMessageToLog = (messageFilter & (uint)DebugMesssageFilter.Info) != 0;
					// Quantity messages pass under the Info bit but are written at Debug level.
					logLevel = LogLevel.Debug;
					break;
			}

			if (addMessageToLog)
				MessageLogger.Instance.AddLog (logLevel, logText);
		}

	}
}
