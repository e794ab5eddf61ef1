using System;
using System.Linq;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Exceptions;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// Abstract Base Class for class tree hierarchies.
    /// RDT-IntelliSense Documentation:
    /// *** Basic Properties ***
    ///  Count
    /// 	- returns the amount of children
    ///  Index
    /// 	- index number within the parrent oject children list
    ///  Level
    /// 	- child level below root (root=0)
    ///  isLastChild
    /// 	- returns true when the child is the last child of the parent object
    /// *** Methods ***
    /// FindByGuid
    /// 	- find a child object by a given guid
    /// FindByName
    /// 	- find a child object by a given name
    /// FindByID
    /// 	- find a child object by a given id
    /// FindRoot
    /// 	- find the root object in the children hierarchy
    /// FindRight
    /// 	- get the right hand sibbling
    /// FindRightGetParent
    /// 	- get right sibbling and parent
    /// FindLeft
    /// 	- get left hand sibbling
    /// FindUp
    /// 	- get next uplevel object in hierarchy
    /// FindDown
    /// 	- get object one hierarchy level down
    /// FindDownGetParent
    /// 	- get lower hierarchy level object and parent object 
    /// FirstChild
    /// 	- get the first child of the hierarchy level
    /// LastChild
    /// 	- get last child of the hierarchy level
    /// NextChild
    /// 	- get the child plus one
    /// FindByTextID
    /// 	- find a child object by a given text id
    /// FindAlByInstRef
    /// 	- find a child object by a given instance reference
    /// FindAllIterator
    /// 	- find a single child and iterate further levels in hierarchy
    /// IsAncestorOf
    /// 	- checks if is parent of a given child object
    /// Clone
    /// 	- create a deep copy of an object and all its children
    /// Dublicate
    /// 	- dublicate an object and all its children
    /// 
    /// </summary>
    public interface IADmObject : IDmAdminObject
	{
		/// <summary>The text id as the object stores it (the main program renames channels through it).</summary>
		string textId { get; set; }
		/// <summary>Removes all children of the object.</summary>
		void Clear();
		/// <summary>The access level; administrated objects can be given one.</summary>
		new uint AccessLevel { get; set; }
		/// <summary>Marks a value changed offline; administrated objects can clear it.</summary>
		new bool OfflineChanged { get; set; }
		/// <summary>
		/// References to the children, which can be serialized separately from the object links
		/// themselves.
		/// </summary>
		InstanceReference[] ChildReferences { get; set; }
		/// <summary>
		/// Creates a complete copy of this instance with a new parent.
		/// The parent has to be specified in all the cases, 
		/// even if it is the same parent than the original.
		/// The guid of the class tree is guaranted to be diverges with the original guid
		/// </summary>
		/// <param name="parent">The parent of the clone.</param>
		/// <returns></returns>
		ADmObject Clone(ADmObject parent, int level = int.MaxValue, bool NoChildsAtLevel0 = false);
		/// <summary>
		/// Removes the specified object from the constructed class object if it is included as child. 
		/// If the specified object is marked as primary GUID, than it is marked as separated,
		/// i.e.the object CAN BE included as child as a clone.
		/// </summary>
		/// <param name="obj">The object to be removed from the constructed list.</param>
		/// <returns>True if the object was part of the constructed child classes and has been removed.</returns>
		bool Separate(ADmObject obj);
        /// <summary>
        /// Removes the specified object from the constructed class object if it is included as child. 
        /// If the specified object is marked as primary GUID, than it is marked as separated,
        /// i.e.the object CAN BE included as child as a clone.
        /// </summary>
        /// <param name="obj">The object to be removed from the constructed list.</param>
        /// <returns>True if the object was part of the constructed child classes and has been removed.</returns>
        bool Separate(IADmObject obj);
        /// <summary>
        /// Removes the specified object from the constructed class object. 
		/// If the specified object is marked as primary GUID, than it is marked as separated,
		/// i.e.the object CAN BE included as child as a clone.
        /// </summary>
        /// <param name="index">the index of the object to be removed.</param>
        /// <returns>The object of the given index. Null if the object was not included as child.</returns>
		ADmObject SeparateAt(int index);
        /// <summary>
        /// Includes a given class object to be a managed DmObject by this instance
        /// if the object was separated only by establising new relationsips (means the primary object still exists
        /// </summary>
        /// <param name="child"></param>
        void Include(ADmObject child);

		/// <summary>
		/// Removes all relationsips between this object and its children and vice versa, and calls the same method for childs
		/// </summary>
		void CutRelations();
		/// <summary>
		/// Identity, texts and help of the object, settable for the view builder.
		/// </summary>
		new Guid Guid { get; set; }
		new string Introduction { get; set; }
		new string HelpId { get; set; }
		new HelpFormat HelpFileFormat { get; set; }
		/// <summary>
		/// Adds an object together with all objects below it.
		/// </summary>
		void AddSubTree(IDmObject subTree, bool takeOnlineState = false);
		/// <summary>
		/// Writes this object and the objects below it down to the given level.
		/// </summary>
		void SerializeInnerObject(System.Xml.XmlWriter writer, int level = int.MaxValue, bool omitChilds = false);
    }
}
