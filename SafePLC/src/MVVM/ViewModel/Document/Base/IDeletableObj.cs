using System.Collections.Generic;
using System.Linq;

namespace SafePLC.MVVM.ViewModel.Document.Base
{
	/// <summary>
	/// IDeletable object has it's own Delete() function which is a bit specific. For example, if a Source block is attached onto a
	/// connection, Delete() will detach it, leaving the connection intact. On other hand, if you removed the Source block
	/// via .Remove() from document list, the connection would be removed as well.
	/// Or let's say block has attached flags. You don't need to delete the block just to remove it from functional sheet? In that
	/// case you will have no control over output signal of a FlagMUX group because even inputs to the FlagMUX are removed.
	/// If you delete just a block, the logic stays intact i.e. inputs of FlagMUX. Usually DeleteAllConnections() function is last thing
	/// to call on remove/delete object.
	/// </summary>
	internal interface IDeletableObj
	{
		/// <summary>
		/// CanBeDeletedByUser limits user actions, while CanBeDeleted covers deletion in general.
		/// </summary>
		bool CanBeDeletedByUser { get; }

		bool CanBeDeleted { get; }

		string Name { get; }

		/// <summary>
		/// In cases where you would want to delete a connection but object behind would be deleted instead.
		/// Most of the time this will return self.
		/// </summary>
		IDeletableObj ObjectToDelete { get; }

		/// <summary>
		/// Returns whether the deletion took place.
		/// </summary>
		bool DoDelete();
	}
}
