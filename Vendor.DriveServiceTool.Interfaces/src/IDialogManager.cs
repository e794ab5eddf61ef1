using System;
using System.Collections.Generic;
using System.Reflection;

namespace Vendor.DriveServiceTool.Interfaces
{
	/// <summary>
	/// Identifies a dialog by its guid and its type name.
	/// </summary>
	public interface IDialogID
	{
		Guid Guid { get; }
		string FullTypeName { get; }
	}

	/// <summary>
	/// A registered dialog with its description.
	/// </summary>
	public interface IDialogData : IDialogID
	{
		string Description { get; }
	}

	/// <summary>
	/// Knows the dialogs of the loaded plug-in assemblies and creates them.
	/// </summary>
	public interface IDialogManager
	{
		Assembly[] LoadedAssemblies { get; }
		void Add(IDialogManager fromOther);
		void Add(Assembly ass, IProgressView progress, double percentOverAll);
		void CloneDictionaries(out IDictionary<Guid, string> dic_Guid_TypeName, out IDictionary<string, Assembly> dic_TypeName_Ass, out IDictionary<string, IDialogData> dic_TypeName_DialogData);
		IDialogData Entry(Guid Guid);
		object CreatePassiveInstance(Guid Guid);
		object CreateInstance(Guid Guid, IDmObject obj);
	}
}
