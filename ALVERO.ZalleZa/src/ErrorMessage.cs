using System;
using System.Drawing;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.OEM_Resources;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
  /// <summary>
  /// Represents an error
  /// </summary>
  public class ErrorMessage
  {
    #region ---- properties

    /// <summary>
    /// gets or sets the error code
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// gets or sets the error location
    /// </summary>
    public int Loc { get; set; }

    /// <summary>
    /// gets or sets the reason of the error
    /// </summary>
    public string Reason { get; set; }

    /// <summary>
    /// Get or sets a flag. If true the error is confirmed by the user.
    /// </summary>
    public bool Confirmed { get; set; }

    /// <summary>
    /// Gets or sets a flag. If true it is an active error, otherwise the error
    /// is announced af passed.
    /// </summary>
    public bool ErrorActive { get; set; }

    /// <summary>
    /// Get or sets a flag. If true the error is unacknowledged.
    /// </summary>
    public bool ErrorUnacknowledged { get; set; }

    /// <summary>
    /// Gets or sets the DrawColor of the error row
    /// </summary>
    public Color DrawColor { get; set; }

    /// <summary>
    /// Get or sets flag if this object was created from a string. 
    /// This flag can be used if it is not sure which time zone the error code
    /// was created in.
    /// </summary>
    public bool IsStringFromDevice { get; set; }

    /// <summary>
    /// Get or sets the last update time
    /// </summary>
    public DateTime Date { get; set; }

    #endregion

    #region Object overridings

    /// <summary>
    /// Overrides the base implementation.
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
      // Comes from object and returns the type name, not the error content.
      return base.ToString();
    }

    /// <summary>
    /// Based on Id and Loc, like Equals.
    /// </summary>
    public override int GetHashCode()
    {
      return unchecked((Id * 397) ^ Loc);
    }

    /// <summary>
    /// Overrides the base implementation.
    /// </summary>
    /// <returns></returns>
    public override bool Equals(object obj)
    {
      // A direct cast, so the argument is expected to be an ErrorMessage.
      ErrorMessage error = (ErrorMessage)obj;

      // Two entries count as equal when both error code and location match, whatever their reason,
      // flags, color or date.
      if (Id == error.Id && Loc == error.Loc)
      {
        return true;
      }
      else
      {
        // With a different code or location, equality falls back to reference identity.
        return base.Equals(obj);
      }
    }


    #endregion
  }
}
