using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ExportFilter.Properties;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ImportFilter;
using Vendor.DriveServiceTool.OEM_Resources;

namespace Vendor.DriveServiceTool.ExportFilter
{
  /// <summary>
  /// Generates backup-content out of parameter settings (list of parameters or list of parameter topics)
  /// </summary>
  public class Para2CSV
  {
    private List<IParaGroup> groups;
    private List<ISubPara> subParas;
    private IParaDevice device;

    private string[] titleLines;
    private string mainTitle;
        
    /// <summary>
    /// Makes a proper and most useable filename out of a group object, concerning device and state of the group
    /// </summary>
    /// <param name="group">Group, to create a filename for</param>
    /// <returns>Filename</returns>
    public static string GenFileName(IParaGroup group)
    {
      string filename = BService.Instance.Directories.ConvertToFileName(string.Format(Resources.ShortFileName_IParaGroup,
                                                                                       group.SearchBackward(typeof(IParaDevice)), // target device
                                                                                       DateTime.Now.ToShortDateString(),          // date
                                                                                       DateTime.Now.ToShortTimeString(),          // time
                                                                                       group.PartialRootPath(typeof(IParaSet)).Replace(ADmObject.PathSeperator,"_")));
      // The formatted name may already carry an extension from the date, time or path parts; it is
      // kept and ".csv" is appended so the file always ends in ".csv".
      if (Path.HasExtension(filename))
      {
        if (!filename.EndsWith(".csv", StringComparison.OrdinalIgnoreCase)) filename += ".csv";
      }
      else
      {
        filename = BService.Instance.Directories.AddExtensionToFileName(filename, "csv");
      }

      return filename;
    }
        

    /// <summary>
    /// Groups come first, then the directly given sub-parameters, so line order in the file follows
    /// that order.
    /// </summary>
    private IList<ISubPara> AllWriteableSubParameter
    {
      get
      {
        List<ISubPara> allWriteableSubPara = new List<ISubPara>();

        // collect parameter in groups
        foreach (IParaGroup grp in groups)
        {
          foreach (IPara para in grp.Search<IPara>())
          {
            if (para.IsWriteable(BService.Instance.GlobalUserLevel))
            {
              // Values are refreshed from the device before being written, so the file holds
              // current values rather than cached ones.
              para.Update(); // if no access can be established anymore any way, all to this item is still the same conditions, no updating via CSV should be intended

              foreach (ISubPara sub in para.Childs)
              {
                // The same sub-parameter can come from two topics or from a topic and the direct
                // list; each is written only once, in order of first appearance.
                if (!allWriteableSubPara.Contains(sub)) 
                {
                  allWriteableSubPara.Add(sub);
                }
              }
            }
          }
        }

        // collect parameter directly
        foreach (ISubPara sub in subParas)
        {
          // A directly given sub-parameter is kept only if its parent parameter is writeable at
          // the current global user level; the check is made when the file is saved, not when the
          // sub-parameter is added.
          if ((sub.Parent as IPara).IsWriteable(BService.Instance.GlobalUserLevel))
          {
            sub.Update(); // if no access can be established anymore any way, all to this item is still the same conditions, no updating via CSV should be intended

            if (!allWriteableSubPara.Contains(sub))
            {
              allWriteableSubPara.Add(sub);
            }
          }
        }

        return allWriteableSubPara;
      }
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public Para2CSV()
    {
      groups = new List<IParaGroup>();
      subParas = new List<ISubPara>();
    }

    /// <summary>
    /// Constructor, fills list with given parameter
    /// </summary>
    /// <param name="group">group of parameter to serve to CSV</param>
    public Para2CSV(IParaGroup group) : this()
    {
      Add(group);
    }

    /// <summary>
    /// Constructor, fills list with given parameter
    /// </summary>
    /// <param name="subParas">sub-parameter (and service parameter) to serve to CSV</param>
    /// <param name="device">device info to use</param>
    public Para2CSV(ISubPara[] subParas, IParaDevice device = null) : this()
    {
      // Sub-parameters given here are not checked against the device, unlike groups in Add.
      if (device != null) this.device = device;
      this.subParas.AddRange(subParas);
    }

    /// <summary>
    /// Constructor, fills list with given parameter
    /// </summary>
    /// <param name="parameter">parameter (and service parameter) to serve to CSV</param>
    /// <param name="device">device info to use</param>
    public Para2CSV(IPara[] parameter, IParaDevice device = null) : this()
    {
      if (device != null) this.device = device;
      foreach (IPara p in parameter)
      {
        subParas.AddRange(p.Childs.Cast<ISubPara>());
      }
    }

    /// <summary>
    /// Adds a group of parameter
    /// </summary>
    /// <param name="group">group to add</param>
    public void Add(IParaGroup group)
    {
      if (device == null)
      {
        // The first group added fixes the device; every later group must belong to the same
        // device, otherwise Add throws.
        device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
      }
      else if (device != group.SearchBackward(typeof(IParaDevice)) as IParaDevice)
      {
        throw new Exception("Attempt to mix settings of different devices in one setting file!");
      }

      groups.Add(group);
    }
        

    /// <summary>
    /// Gets or sets the content of file's title header; if you want to disable the entire title, pass it an empty array.
    /// If null, a default title will be used.
    /// </summary>
    public string[] TitelLines 
    { 
      get 
      {
        // A set value, including an empty array, is returned as is; only null builds the default
        // header, stamped with the time it is read.
        if (titleLines != null) return titleLines;

        List<string> lines = new List<string>();
        lines.Add(MainTitle);
        lines.Add(string.Format("{0}, {1} {2}",OEM.VendorKeyName, DateTime.Now.ToLocalTime().ToLongDateString(), DateTime.Now.ToLocalTime().ToLongTimeString()));


        // The header differs by source: topics of a known device, loose parameters of a known
        // device, or neither, where only the project is named.
        if (groups.Count != 0 && device != null)
        {
          lines.Add(string.Format("Record generated with content of some topics of device '{0}' ({1})", device.ToString(), device.RootPath));
          lines.Add("These topics are the following:");

          foreach (IParaGroup grp in groups)
          {
            lines.Add(string.Format("  - {0} ({1})",grp, grp.PartialRootPath(device)));
          }

          lines.Add("");
          lines.Add(string.Format("Author: {0}", Environment.UserName));
          lines.Add("");
        }
        else if (device != null)
        {
          lines.Add(string.Format("Record generated with content of some parameters of device '{0}' ({1})", device.ToString(), device.RootPath));
          lines.Add("");

          lines.Add(string.Format("Author: {0}", Environment.UserName));
          lines.Add("");

        }
        else
        {
          lines.Add(string.Format("Record generated with partial content of project '{0};", BService.Instance.Project));
          lines.Add("");

          lines.Add(string.Format("Author: {0}", Environment.UserName));
          lines.Add("");
        }

        return lines.ToArray();
      }
      set
      {
        titleLines = value;
      }
    }

    /// <summary>
    /// Gets or sets the content of file's main title header
    /// </summary>
    public string MainTitle 
    { 
      get
      {
        if (mainTitle != null) return mainTitle;

        return string.Format("Parameter write batch automatic designed by {0}",OEM.ProgramName);
      }
      set
      {
        mainTitle = value;
      }
    }




    /// <summary>
    /// Generates a number of CSV data lines out off a list of sub-paramerers
    /// </summary>
    /// <param name="subs">array of sub-patameter</param>
    /// <param name="native">determines wheter ID-prefixed (TRUE) or into paramerer text prefixed format (FALSE) should be used</param>
    /// <param name="fullPath">determines wheter prefix should contain full parameter topic path including device config (TRUE), or parameter text only (FALSE)</param>
    /// <returns>list of lines</returns>
    public static IList<string> ParaLines(ISubPara[] subs, bool native, bool fullPath)
    {
      List<string> strCsv = new List<string>();
      foreach (ISubPara sub in subs)
      {
        strCsv.Add(ParaLine(sub, native, fullPath));
      }

      return strCsv;
    }

    /// <summary>
    /// Generates a single CSV data line out of a given sub-parameter
    /// </summary>
    /// <param name="sub">the sub-paramter to use</param>
    /// <param name="native">determines wheter ID-prefixed (TRUE) or into paramerer text prefixed format (FALSE) should be used</param>
    /// <param name="fullPath">determines wheter prefix should contain full parameter topic path including device config (TRUE), or parameter text only (FALSE)</param>
    /// <returns></returns>
    public static string ParaLine(ISubPara sub, bool native, bool fullPath)
    {
      // Full-path lines start with the device path relative to the project and a ';', e.g. "path;"
      // + marker + "12[3];\"value\"" for native format.
      if (fullPath)
      {
        if (native)
        {
          return string.Format("{4};{3}{0}[{1}];\"{2}\"", 
                               sub.ParaId, 
                               sub.Id, 
                               sub.AsNativeString, 
                               CsvMacroToDevice.ParaIdMarker, 
                               sub.SearchBackward<IParaDevice>().PartialRootPath(BService.Instance.Project));
        }
        else 
        {
          return string.Format("{3};{0}[{1}];\"{2}\"", 
                               (sub.Parent as IPara).TextId, 
                               sub.Id, 
                               sub.AsNativeString, 
                               sub.SearchBackward<IParaDevice>().PartialRootPath(BService.Instance.Project));
        }
      }
      
      // Without a full path the parent's text is still passed, but the native overload ignores it
      // and writes the parameter ID.
      return ParaLine(sub.ParaId, sub.Id, sub.AsNativeString, native, sub.Parent.TextId);
    }

    /// <summary>
    /// Generates a single CSV data line out of specific parameter text and value
    /// </summary>
    /// <param name="idPara">para ID</param>
    /// <param name="idSubPara">sub-para ID</param>
    /// <param name="value">value to use</param>
    /// <param name="native">ID-prefixed (TRUE) or into paramerer text prefixed format (FALSE)</param>
    /// <param name="paraText">if taking native-format: is ID, otherwise should contain the parameter text</param>
    /// <returns></returns>
    public static string ParaLine(uint idPara, uint idSubPara, string value, bool native = true, string paraText = null)
    {
      if (native)
      {
        // Native lines carry the ParaIdMarker before the ID, e.g. marker + "12[3];\"5\"" for para
        // 12, sub 3, value 5; text lines have no marker.
        return string.Format("{3}{0}[{1}];\"{2}\"", idPara, idSubPara, value, CsvMacroToDevice.ParaIdMarker);
      }
      else
      {
        // The value is wrapped in quotes but inner quotes are not escaped.
        return string.Format("{0}[{1}];\"{2}\"", paraText, idSubPara, value);
      }
    }

    /// <summary>
    /// Converts parameter into a csv file
    /// </summary>
    /// <param name="file">file to create and write into</param>
    /// <param name="native">determines wheter ID-prefixed (TRUE) or into paramerer text prefixed format (FALSE) should be used</param>
    /// <param name="fullPath">determines wheter prefix should contain full parameter topic path including device config (TRUE), or parameter text only (FALSE)</param>
    /// <param name="titleLines">array of lines which should be used as file's header information. If null a default header will be used; pass an empy array to unsure no header will be used!</param>
    public void SaveAs(FileInfo file, bool native = true, bool fullPath = false, string[] titleLines = null)
    {
      // Overwrites any title set earlier through TitelLines: passing null here brings back the
      // default header even if a custom one was set before.
      this.titleLines = titleLines;

      List<string> file_content = new List<string>();

      // Each header line is prefixed with "// " so it reads as a comment when the file is
      // replayed; an empty array gives a file with data lines only.
      foreach (string line in TitelLines)
      {
        file_content.Add("// " + line);
      }

      // Writeable sub-parameters are collected and refreshed only here, at save time, so the
      // values written are those read during this call.
      file_content.AddRange(ParaLines(AllWriteableSubParameter.ToArray(), native, fullPath));
            
      // Written as ASCII, so any non-ASCII character in a title line, a path or a value is
      // replaced by '?' in the file.
      File.WriteAllLines(file.FullName, file_content.ToArray(), Encoding.ASCII);
    }
  }
}
