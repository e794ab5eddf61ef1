/*
 * Holds one shared instance, created at type initialization, that records the command currently
 * running, so SetAborted can flag it; if no command is set, SetAborted does nothing.
 */
namespace SafePLC.Core.Commands
{
  class ActiveCommand
  {
    private static  ActiveCommand _singleton=new ActiveCommand();
    private BaseCommand _activeCmd = null;

    protected ActiveCommand() { }

    public static ActiveCommand Singleton
    {
      get
      {
        return _singleton;
      }
    }

    public BaseCommand RunningCommand
    {
      get
      {
        return _activeCmd;
      }
      set
      {
        _activeCmd = value;
      }
    }

    public static void SetAborted()
    {
      if (Singleton.RunningCommand != null)
      {
        Singleton.RunningCommand.IsAborted = true;
      }
    }
  }
}
