/*
 * A stateless attribute. Cloning goes through BaseObjAttrib, so the copy has no parent and is
 * mapped in the CloneMgr.
 */
using System.Runtime.Serialization;

namespace SafePLC.MVVM.Model
{
  [DataContract(IsReference = false)]
  internal class LockedObjAttribute : BaseObjAttrib
  {
    #region Methods

    public override Core.ICloneableObj Clone(Core.CloneMgr mgr)
    {
      return (LockedObjAttribute)base.Clone(mgr);
    }

    #endregion Methods
  }
}
