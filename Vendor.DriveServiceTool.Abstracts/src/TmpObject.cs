using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
	/// <summary>Data object for exchanging localized text and adding them to the context service</summary>
	internal class TmpObject : ADmObject, IFolder
	{
		#region Constructors

		/// <summary>Constructor with mininum parameters</summary>
		public TmpObject() : this("Unknown") { }

		/// <summary>Constructor with second most minimum parameters</summary>
		/// <param name="textId">Name of your object</param>
		public TmpObject(string textId) : base(textId) { }

		/// <summary>Constructor with second most minimum parameters with Id</summary>
		/// <param name="id">Id of your object</param>
		/// <param name="textId">Name of your object</param>
		public TmpObject(uint id, string textId) : base(id, textId) { }

		/// <summary>Deprecated. Constructor kept for legacy reasone</summary>
		/// <param name="id">Id of your object</param>
		/// <param name="textId">Name of your object</param>
		/// <param name="maxlevel">Just ignored parameter</param>
		public TmpObject(uint id, string textId, uint maxlevel) : base(id, textId, maxlevel) { }

		#endregion Constructors

		#region ADmObject Overrides

		protected override string TypeOfId
		{
			get
			{
				return "TmpObject";
			}
		}

		#endregion ADmObject Overrides

		#region Indexer

		/// <summary>
		/// Linear search over Childs; returns the first child with a matching id, or null if none.
		/// </summary>
		public IDmObject this[uint Id]
		{
			get
			{
				foreach (IDmObject child in Childs)
				{
					if (child.Id == Id)
					{
						return child;
					}
				}
				return null;
			}
		}

		public IDmObject this[string Name]
		{
			get
			{
				// Lookup by name is passed to Child from the base class.
				return Child(Name);
			}
		}

		#endregion Indexer
	}
}
