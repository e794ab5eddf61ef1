using System;
using System.Linq;
using System.Resources;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.belsabex
{
  /// <summary>
  /// implementation of device errors
  /// </summary>
  public class xParaAxisError : AMultiAxisDeviceError
  {
    #region subParameters of errors
    /// <summary>indexes of the primary error subParameters.</summary>
    public enum SubPara_ERR_Actual
    {
      Cause,
      Remedy,
      Id,
      Location,
      CommentId,
      CommentText,
      SourceLine,
      SourceFile
    };

    /// <summary>indexes of the axis state primary subParameters.</summary>
    public enum SubPara_ERR_Actual_AxisState
    {
      Speed,
      Current,
      TimePowerStage,
      ZaltaRen,
      TempInv
    };

    /// <summary>indexes of the system state primary subParameters.</summary>
    public enum SubPara_ERR_Actual_SysState
    {
      TempInt,
      Voltage,
      OperationTime
    };
    #endregion

    #region attributes
    private string description = "No error", remedy = "", time = "", info="", source = "";
    private IPara para, axisState;
    private int startIndex;
    private ICultureDictionary dic;
    private uint id, subId, timeStamp;
    private int axisId;
    #endregion

    /// <summary>
    /// default constructor
    /// </summary>
    public xParaAxisError() { }

    /// <summary>
    /// the synchronous constructor for axes
    /// </summary>
    /// <param name="Para">axis pramater</param>
    /// <param name="AxisState">axis state parameter</param>
    /// <param name="StartIndex">start index to begin reading from</param>
    /// <param name="Dic">The dictionary containing translations</param>
    public xParaAxisError(uint AxId, IPara Para, IPara AxisState, int StartIndex, ICultureDictionary Dic, bool cached)
      : this()
    {
      this.axisId = Convert.ToInt32(AxId);
      this.para = Para;
      this.axisState = AxisState;
      this.startIndex = StartIndex;
      this.dic = Dic;
      // A cached error skips the drive read and builds the fields from values already held by the
      // parameter.
      if (!cached)
        Update(Para, StartIndex);
      this.Update(this.dic);
    }

    /// <summary>
    /// conversion constructor for sync objects
    /// </summary>
    public xParaAxisError(IMultiAxisDeviceError error)
    : this()
    {
      this.description = error.Description;
      this.id = error.Id;
      this.info = error.Info;
      this.remedy = error.Remedy;
      this.source = error.Source;
      this.subId = error.SubId;
      this.time = error.Time;
      // Zero marks an error copied from another object; Time then returns the copied text instead
      // of formatting a stamp.
      this.timeStamp = 0; // flag no timestamp, but time
      this.axisId = error.AxisId;
    }

    /// <summary>
    /// asynchronous update
    /// </summary>
    /// <param name="para"></param>
    /// <param name="startIndex"></param>
    public static void Update(IPara para, int startIndex)
    {
      // Reads as many consecutive sub-parameters as SubPara_ERR_Actual has members (8), starting
      // at startIndex.
      para.ParaStream.UpdatePara(startIndex, Enum.GetValues(typeof(SubPara_ERR_Actual)).Length,
        OnlineAccessPriority.PrioHigh, false);
    }

    /// <summary>
    /// translation update
    /// </summary>
    public void Update(ICultureDictionary dic)
    {
      if (para == null) return;
      para.SearchBackward(typeof(IParaDevice));
      // Offsets follow SubPara_ERR_Actual: Cause +0, Remedy +1, Id +2, Location +3, CommentId +4,
      // CommentText +5, SourceLine +6, SourceFile +7.
      id = (uint)para[(uint)(2 + startIndex)].AsUnsigned;
      subId = (uint)para[(uint)(3 + startIndex)].AsUnsigned;
      description = para[(uint)startIndex].AsString;
      remedy = para[(uint)(1 + startIndex)].AsString;
      // The time stamp comes from the axis state parameter at offset 2, the same relative offset
      // as Id.
      this.timeStamp = (uint)axisState[(uint)(2 + startIndex)].AsUnsigned;
      if (dic != null)
      {
        description = dic.Translate(description);
        remedy = dic.Translate(remedy);
      }
      info = para[(uint)(5 + startIndex)].AsString;
      // Info becomes "CommentText, CommentId", or only the comment id when the text is empty.
      if (info.Length != 0) info += ", ";
      info += para[(uint)(4 + startIndex)].AsString;
      source = para[(uint)(7 + startIndex)].AsString;
      // The line number is appended only when a source file is known, e.g. "file.c, line 42".
      if (source.Length != 0)
        source += ", line " + para[(uint)(6 + startIndex)].AsString;
    }

    /// <summary>
    /// identifier
    /// </summary>
    public override uint Id
    {
      get { return id; }
    }

    /// <summary>
    /// sub identifier
    /// </summary>
    public override uint SubId
    {
      get { return subId; }
    }

    /// <summary>
    /// description data
    /// </summary>
    public override string Description
    {
      get { return description; }
    }

    /// <summary>
    /// description for remedy
    /// </summary>
    public override string Remedy
    {
      get { return remedy; }
    }

    /// <summary>
    /// time
    /// </summary>
    public override string Time
    {
      // The stored time text is used only with no time stamp; an empty text falls back to
      // formatting the stamp.
      get { if (time != "" && this.timeStamp == 0) return time; return ADeviceError.FormattedTimeStamp(TimeStamp); }
    }

    /// <summary>
    /// time stamp value
    /// </summary>
    protected override uint TimeStamp
    {
      get { return this.timeStamp; }
    }

    /// <summary>
    /// additional information
    /// </summary>
    public override string Info
    {
      get { return info; }
    }

    /// <summary>
    /// source file name
    /// </summary>
    public override string Source
    {
      get { return source; }
    }

    /// <summary>
    /// the real axis number
    /// </summary>
    public override int AxisId
    {
      get { return axisId; }
    }
  }
}
