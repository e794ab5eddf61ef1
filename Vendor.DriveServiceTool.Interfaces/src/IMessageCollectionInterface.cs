/*
 * Declares the message list's add methods, grouped by severity: log, information, warning,
 * internal warning, error and fatal error. The overloads that take a description and an object
 * name also carry compiler-filled caller attributes, so an entry can record the calling member,
 * source file and line without the caller passing them. Other overloads take an IException, an
 * Exception, the IDmObject the message is about, or an explicit position text instead. Everything
 * else a message list offers comes from IMessageCollectionBase.
 */
using System;
using System.Runtime.CompilerServices;

namespace Vendor.DriveServiceTool.Interfaces
{
	/// <summary>
	/// The program's message list with the helpers that name the object a message is about.
	/// </summary>
	public interface IMessageCollection : IMessageCollectionBase
	{
		/// <summary>
		/// When these trailing arguments are left out, the compiler fills them at each call site;
		/// any further strings passed after Object fill them by position instead and replace the
		/// caller data.
		/// </summary>
		void AddLog(String Description, string Object = null, [CallerMemberName] string memberName = "", [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int sourceLineNumber = 0);
		void AddInformation(String Description, string Object = null, [CallerMemberName] string memberName = "", [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int sourceLineNumber = 0);
		void AddWarning(String Description, string Object = null, [CallerMemberName] string memberName = "", [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int sourceLineNumber = 0);
		/// <summary>
		/// Unlike AddLog, AddInformation and AddWarning above, Object has no default here, as for
		/// AddError and AddFatalError, so these calls must name the object.
		/// </summary>
		void AddInternalWarning(String Description, string Object, [CallerMemberName] string memberName = "", [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int sourceLineNumber = 0);
		void AddError(String Description, string Object, [CallerMemberName] string memberName = "", [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int sourceLineNumber = 0);
		void AddFatalError(String Description, string Object, [CallerMemberName] string memberName = "", [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int sourceLineNumber = 0);
		/// <summary>
		/// A call such as AddLog(text, null) binds to this overload rather than the one above,
		/// because C# prefers the candidate that needs no default arguments.
		/// </summary>
		void AddLog(String Description, IDmObject obj );
		void AddLog(IException ex);
		void AddWarning(IException ex);
		void AddInternalWarning(IException ex);
		void AddError(IException ex);
		void AddFatalError(IException ex);
		void AddInformation(String Description, IDmObject obj );
		void AddInformation(string Description, string Object, IDmObject obj);
		void AddWarning(bool isInternal, string Description, string Object, string Position);
		void AddInternalWarning(string Description, string Object, string Position);
		void AddInternalWarning(Exception ex);
		void AddWarning(string Description, IDmObject obj);
		void AddInternalWarning(string Description, IDmObject obj);
		void AddWarning(bool isInternal, string Description, IDmObject obj);
		void AddWarning(string Description, string Object, IDmObject obj);
		void AddInternalWarning(string Description, string Object, IDmObject obj);
		void AddWarning(bool isInternal, string Description, string Object, IDmObject obj);
		void AddError(string Description, IDmObject obj);
		void AddError(string Description, string Object, IDmObject obj);
		void AddFatalError(string Description, IDmObject obj);
		void AddFatalError(string Description, string Object, IDmObject obj);
	}
}
