/*
 * Locking contract on the view model side that reports whether the instance supports locking, its
 * lock state, old password and owner, and offers lock, password check and unlock with a success
 * result.
 */
using SafePLC.MVVM.Model;

namespace SafePLC.MVVM.ViewModel.Document.Base
{
	internal interface ILockableObjectVM : IObjectVM
	{
		bool IsSupportedLockingForInstance { get; }

		bool IsLocked { get; }

		string OldPassword { get; }

		string LockedBy
		{
			get;
		}

		void Lock(string password, string lockedBy);

		bool ValidatePassword(string password);

		bool UnLock(string password);
	}
}
