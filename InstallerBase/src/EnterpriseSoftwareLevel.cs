namespace InstallerBase
{
  /// <summary>
  /// Implements extended enterprise information for any component
  /// </summary>
  public class EnterpriseSoftwareLevel
  {
    private string _name;
    private string _info;
    private int _level;
    
    /// <summary>
    /// Returns the enterprise level name
    /// </summary>
    public string Name
    {
      get { return _name; }
    }

    /// <summary>
    /// Returns the enterprise information
    /// </summary>
    public string Info
    {
      get { return _info; }
    }

    /// <summary>
    /// Returns the enterprise level
    /// </summary>
    public int Level
    {
      get { return _level; }
    }


    /// <summary>
    /// Create a new instance of this class
    /// </summary>
    /// <param name="level">Enterprise level</param>
    public EnterpriseSoftwareLevel(int level)
    {
      _level = level;
    }

    /// <summary>
    /// Create a new instance of this class
    /// </summary>
    /// <param name="level">Enterprise level, must be uniq in enterprise software configuration</param>
    /// <param name="name">Enterprise software level name</param>
    /// <param name="info">Enterprise software level information</param>
    public EnterpriseSoftwareLevel(int level, string name, string info)
    {
      _level = level;
      _name = name;
      _info = info;
    }

    /// <summary>
    /// Sets the name of the enterprise software level
    /// </summary>
    public void SetName(string name)
    {
      _name = name;
    }

    /// <summary>
    /// Sets the information about the enterprise software level
    /// </summary>
    public void SetInformation(string info)
    {
      _info = info;
    }
  }
}
