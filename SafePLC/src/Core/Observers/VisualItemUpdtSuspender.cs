using System;


namespace SafePLC.Core.Observers
{
  /// <summary>
  /// Class  to help manage multiple nesting suspensions of the VisualItemUpdaterObserver.  Makes sure we don't
  /// turn back on updates in an innermost suspend.Dispose().
  /// The class should be instantiated as a using :  using (var suspendUpdt = new VisualItemUpdtSuspender)
  /// </summary>
  class VisualItemUpdtSuspender : IDisposable
  {
    /// <summary>
    /// One count shared by all nested suspenders. Updates resume only when the outermost one is
    /// disposed.
    /// </summary>
    static int _suspendCount = 0;

    public VisualItemUpdtSuspender()
    {
      _suspendCount++;
      VisualItemUpdaterObserver.IsSuspendUpdt = true;
    }

    /// <summary>
    /// Disposing the same instance twice decrements the count twice, which can resume updates too
    /// early.
    /// </summary>
    public void Dispose()
    {
      _suspendCount--;
      if (_suspendCount == 0)
        VisualItemUpdaterObserver.IsSuspendUpdt = false;
    }

  }
}
