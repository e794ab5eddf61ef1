/*
 * Holds the recent-files settings for DataContract serialization: a recent-files string, a file
 * limit and a default document path. Construction and deserialization both reset these to defaults
 * before any values are applied.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Windows;

namespace SafePLC.Core.Settings
{
  [DataContract]
  public class RecentFilesSettings
  {
    [DataMember]
    private string _recentFilesString;

    [DataMember]
    private int _maxNumberOfFiles;
    [DataMember]
    private string _defaultDocumentPath;

    //method that will run when the object instance is created
    public RecentFilesSettings()
    {
      Initialize();
    }
    private void Initialize()
    {
      _recentFilesString = "";
      _maxNumberOfFiles = 10;
      _defaultDocumentPath = "";
    }

    /// <summary>
    /// DataContractSerializer does not run constructors, so this hook sets the defaults first.
    /// Members missing from the stored data then keep those defaults, for example a limit of 10.
    /// </summary>
    [OnDeserializing]
    private void OnDeserializing(StreamingContext context)
    {
      Initialize();
    }

    public string RecentFilesString
    {
      get { return _recentFilesString; }
      set { _recentFilesString = value; }
    }

    public int MaxNumberOfFiles
    {
      get { return _maxNumberOfFiles; }
      set { _maxNumberOfFiles = value; }
    }
    public string DefaultDocumentPath
    {
      get { return _defaultDocumentPath; }
      set { _defaultDocumentPath = value; }
    }
  }
}
