/*
 * Password lock on a model object that records who locked it and when, and can set, check and
 * clear the password.
 */
using System;

namespace SafePLC.MVVM.Model
{
	internal interface ILockableObjectM
	{
		string LockedBy { get; }

		DateTime LockedTime { get; }

		bool IsLocked();

		void SetPassword(string newPassword, string lockedBy);

		bool ValidatePassword(string password);

		void ResetPassword();
	}
}
