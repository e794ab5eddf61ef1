using System.Runtime.Serialization;
using System.Windows;
using SafePLC.Core;
using SafePLC.Core.Compiler;
using SafePLC.Core.Interfaces;
using SafePLC.Core.Serialization;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.Model.Document.PropertyCollection;
using SafePLC.MVVM.Model.Library.LibraryObjects;


namespace SafePLC.MVVM.Model
{
  /// <summary>
  /// This attribute is used to mark SheetElements as "NonDeletable".
  /// This is a non-shared attribute.
  /// </summary>
  [DataContract(IsReference = false)]
  class NonDeletableAttribute : BaseObjAttrib
  {

    #region Public Functions

    /// <summary>
    /// Creates a new identical copy of this object
    /// </summary>
    /// <param name="mgr"></param>
    /// <returns>Everything is cloned if possible</returns>
    public override ICloneableObj Clone(CloneMgr mgr)
    {
      // No extra state is added here, so the base clone is returned as is.
      return (NonDeletableAttribute)base.Clone(mgr);
    }

    #endregion
  }


}
