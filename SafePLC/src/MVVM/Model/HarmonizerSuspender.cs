/*
 * Tracks nested suspensions of harmonization in a static counter: each instance increments it when
 * created and decrements it on Dispose, so IsSuspended holds while any instance is undisposed.
 */
using System;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.MVVM.Model
{
    internal class HarmonizerSuspender : IDisposable
    {
        static int _suspendCount = 0;

        public HarmonizerSuspender()
        {
            _suspendCount++;
        }

        public static bool IsSuspended
        {
            get
            {
                return _suspendCount > 0;
            }
        }

        public void Dispose()
        {
            _suspendCount--;
        }
    }
}
