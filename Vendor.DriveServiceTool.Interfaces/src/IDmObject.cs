/*
 * Declares the contract for a node in an object tree. Each node has identity values (uint Id,
 * TextId string, Guid), Parent and Root links, its children, and several path forms that locate it
 * from the root. Callers find nodes through the Child, ChildAt and Search members. They move data
 * through synchronous Flush and Update calls or their Begin/End pairs, and they write nodes to XML
 * with Serialize and read them back with DeSerialize. Removal, addition and online-state changes
 * are reported through the declared events.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Xml;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.Interfaces
{

	/// <summary>
	/// ICultureDictionaryClient and IDisposable come in through this interface, so derived
	/// interfaces that list them again gain no members from the repeat.
	/// </summary>
	public interface IDmObject : Vendor.DriveServiceTool.Interfaces.ICultureDictionaryClient, IDisposable, IOnline
	{
        
		/// <summary>
		/// Removal has a before-event and an after-event, while addition has only an after-event.
		/// All five events share the DmObjectHandler delegate type, so one handler method can
		/// subscribe to any of them.
		/// </summary>
		event Vendor.DriveServiceTool.Interfaces.DmObjectHandler BeforeDmObjectRemoved;
		event Vendor.DriveServiceTool.Interfaces.DmObjectHandler AfterDmObjectRemoved;		
		event Vendor.DriveServiceTool.Interfaces.DmObjectHandler AfterDmObjectAdded;
		
        event Vendor.DriveServiceTool.Interfaces.DmObjectHandler AfterOnlineStateChanged;							
		event Vendor.DriveServiceTool.Interfaces.DmObjectHandler BeforeOnlineStateChanged;	

		uint Id
		{
			get;
		}

		string TextId
		{
			get;
		}

        string Introduction
        {
            get;
        }

		uint AccessLevel
		{
			get;
		}
				
		bool IsAccessable(uint AccessLevel);
		
		string TypeOf
		{
			get;
		}
		
		/// <summary>
		/// returns the parent DmObject;
		/// </summary>
		Vendor.DriveServiceTool.Interfaces.IDmObject Parent
		{
			get;
		}

		/// <summary>
		/// returns the Root DmObject of the whole tree;
		/// </summary>
		Vendor.DriveServiceTool.Interfaces.IDmObject Root
		{
			get;
		}								
		
		int Index
		{
			get;
		}

		int NestingLevel
		{
			get;
		}
				
		/// <summary>
		/// The three Child overloads differ only in key type (uint Id, TextId string or Guid), and
		/// each returns a single IDmObject.
		/// </summary>
		Vendor.DriveServiceTool.Interfaces.IDmObject Child(uint Id);

		Vendor.DriveServiceTool.Interfaces.IDmObject Child(string TextId);		
		
        Vendor.DriveServiceTool.Interfaces.IDmObject Child(Guid guid);

        Vendor.DriveServiceTool.Interfaces.IDmObject ChildAt(int index);		

		/// <summary>
		/// The path lookups take the path as an id string, a Guid array, a Guid string, a name path
		/// or a partial name path.
		/// </summary>
		Vendor.DriveServiceTool.Interfaces.IDmObject ChildAt(string ChildIdRootPath);
        
        Vendor.DriveServiceTool.Interfaces.IDmObject ChildAt(Guid[] GuidRootPath);
        Vendor.DriveServiceTool.Interfaces.IDmObject ChildAtGuidPos(string GuidRootPath);

		Vendor.DriveServiceTool.Interfaces.IDmObject ChildAtNamePath(string ChildRootPath);

        Vendor.DriveServiceTool.Interfaces.IDmObject ChildAtPartialNamePath(string partialChildPath);
		/// <summary>
		/// Unlike ChildAtPartialNamePath above it, this returns an array, so one partial path may
		/// yield several objects.
		/// </summary>
		Vendor.DriveServiceTool.Interfaces.IDmObject [] RelatedObjectAtPartialNamePath(string ChildPartialPath);

		/// <summary>
		/// Same shape as ICollection.CopyTo: a destination Array and the index at which to start
		/// writing.
		/// </summary>
		void CopyTo(Array dest, int index);
				
		int ChildCount
		{
			get;
		}
		
		/// <summary>
		/// Returns an array, whose length is fixed once returned; ChildCount with ChildAt(int) is
		/// the index-based way to walk children.
		/// </summary>
		Vendor.DriveServiceTool.Interfaces.IDmObject[] Childs
		{
			get;
		}
        bool ContainsChild(IDmObject child);

		string RootPath
		{
			get;
		}

        /// <summary>
        /// Overloaded on the start point, which is given either as a Type or as a specific
        /// IDmObject.
        /// </summary>
        string PartialRootPath(Type StartObjType);

        string PartialRootPath(IDmObject StartObject);

		string IdRootPath
		{
			get;
		}

		Vendor.DriveServiceTool.Interfaces.IDmObject FirstChildOfType(Type type, string idRooPath);

		uint[] IdRootArray
		{
			get;
		}
		
		Type[] TypeRootArray
		{
			get;
		}
		
		Vendor.DriveServiceTool.Interfaces.IDmObject[] ParentRootArray
		{
			get;
		}

        Guid[] GuidRootArray
        {
            get;
        }

        string GuidRootPath
        {
            get;
        }

        /// <summary>
        /// These convert a Guid path between its string form and its Guid[] form, so a path held as
        /// text can be passed to ChildAt(Guid[]).
        /// </summary>
        Guid[] ConvertToGuidArray(string guidRootPath);
        string ConvertToGuidRootPath(Guid[] guidRootArray);
				
		bool hasInterface(Type SubInterface);		

		/// <summary>
		/// Search and SearchBranch return arrays of T, and SearchFirst and SearchBackward return
		/// one T. The int MaxChildLevel overloads add a depth limit, and the TextID overloads add a
		/// text argument as well.
		/// </summary>
		T [] Search <T>();
		T [] SearchBranch <T>();		
		T[] Search<T>(int MaxChildLevel);
		T[] SearchBranch<T>(int MaxChildLevel);
		
		T SearchFirst<T>();
		T SearchFirst <T>(int MaxChildLevel);
        T SearchBackward<T>();


		T SearchFirst <T>(string TextID, int MaxChildLevel);

		T[] Search <T>(string TextID, int MaxChildLevel);

        Vendor.DriveServiceTool.Interfaces.IDmObject Search(Guid guid);            

		/// <summary>
		/// These Type overloads fill a caller-supplied ArrayList instead of returning an array, so
		/// the caller owns the list and can reuse it across calls.
		/// </summary>
		void Search(Type objType, ArrayList result);
		void SearchBranch(Type objType, ArrayList result);

		Vendor.DriveServiceTool.Interfaces.IDmObject SearchFirst(Type objType);
        Vendor.DriveServiceTool.Interfaces.IDmObject SearchBackward(Type objType);

        bool IsMember(IDmObject obj);

		bool IsChildOf(Vendor.DriveServiceTool.Interfaces.IDmObject TestParent);
		
		bool IsRelated(Vendor.DriveServiceTool.Interfaces.IDmObject TestObject);

		string ToString();

		object Tag
		{
			set;
			get;
		}

		bool Online
		{
			set;
			get;
		}

		bool GoOnlineWithoutChild(Vendor.DriveServiceTool.Interfaces.IDmObject child);
		bool GoOnlineWithoutChilds();

		bool CanHaveChildsWithMixedOnlineStatus
		{
			get;
		}

		bool Dirty
		{
			get;
		}

		/// <summary>
		/// These follow the .NET asynchronous pattern: the IAsyncResult returned by BeginFlush is
		/// what EndFlush takes, and the AsyncCallback runs on completion. BeginUpdate and EndUpdate
		/// pair the same way.
		/// </summary>
		IAsyncResult BeginFlush(AsyncCallback asyncCallBack);
		IAsyncResult BeginFlush (OnlineAccessPriority prio	, AsyncCallback asyncCallBack);
		void EndFlush(IAsyncResult ar);		

		IAsyncResult BeginUpdate(AsyncCallback asyncCallBack);
		IAsyncResult BeginUpdate(OnlineAccessPriority prio, AsyncCallback asyncCallBack);
		void EndUpdate(IAsyncResult ar);		

		/// <summary>
		/// Flush and Update return void, while FlushAnyTime and UpdateAnyTime return bool. Each
		/// flush and update call also has an overload taking an OnlineAccessPriority.
		/// </summary>
		void Flush();		
		void Flush(OnlineAccessPriority prio	);
		bool FlushAnyTime();
		bool FlushAnyTime(OnlineAccessPriority prio);
        bool IsFlushAnyTimePending
        {
            get;
        }
        
		void BroadCastFlush();
		void BroadCastFlush(OnlineAccessPriority prio);

		void Update();
		void Update(OnlineAccessPriority prio);
		
		/// <returns>True on success else false</returns>
		bool UpdateAnyTime();
        
        /// <returns>True on success else false</returns>
		bool UpdateAnyTime(OnlineAccessPriority prio);

        bool DisableUpdateOneTime
        {
            get;
            set;
        }
        
		TreeNode ConvertToTreeNode();

		Image Icon
		{
			get;
		}

		string IconName
		{
			get;
		}
		
		string Name
		{
			get;
		}
        
        Guid Guid
        {
            get;
        }

		void Ping();

		bool OfflineChanged
		{
			get;
		}

		/// <summary>
		/// Sets all flushable objects to offline changed.		
		/// </summary>
		bool ApplyOfflineChanges
		{
			set;
            get;
        }

		void GetOfflineChangedChilds(ArrayList array, Type type);

        /// <summary>
        /// One Serialize overload takes a child level. In the other, crossNode defaults to null
        /// when omitted. DeSerialize returns object, so callers must cast its result.
        /// </summary>
        void Serialize(XmlTextWriter writer, int childLevel);

        void Serialize(XmlTextWriter writer, Vendor.DriveServiceTool.Interfaces.IDmObject crossNode = null);
		object DeSerialize(XmlTextReader xmlReader);

		IInstanceReference[] ChildReferenceList
		{
			get;
		}

		/// <summary>
		/// Flags are keyed by plain object, so any value can serve as a flag; RemoveFlag reports a
		/// bool, while SetFlag returns nothing.
		/// </summary>
		bool HasFlag (object flag);
		void SetFlag (object flag);
		bool RemoveFlag(object flag);

		HelpFormat HelpFileFormat
		{
			get;
		}
        		
		string[] HelpFilePath
		{
			get;
        }
		
		string HelpId
		{
			get;
		}

		void SortChilds();		
		/// <summary>
		/// SortChildsRecursiveDownTo and SortChildsRecursive each take a Type, whereas SortChilds
		/// takes no argument.
		/// </summary>
		void SortChildsRecursiveDownTo(Type nodeType);
		void FreeNode();				

		bool RebuildChild(Vendor.DriveServiceTool.Interfaces.IDmObject Child);
		bool Rebuild();
		Vendor.DriveServiceTool.Interfaces.IDmObject UseSingleChild
		{
			get;
			set;
		}
		
		void MakeRelocatable();

		void SortChildsRecursive(Type stopSortAtType);		
		
		void RemoveEventCallBacks();
		void ShowEndInvokeException(Exception ex);			
	}
}
