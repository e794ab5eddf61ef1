using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    ///  Implements a callable test object
    ///  Overcame from "ATestObject", a read write object
    /// (Derived classes of this class are called
    /// Transmitter and the class of ComServices)
    /// 
    /// Open test is handled here
    /// </summary>
    public abstract class ATestParentForAllTypesObject : ATestParentObject
    {
        #region implementation of  ITestObject

        #region interface ITestObject

        /// <summary>
        /// Opens a test a object container by realizing the same
        /// children for all attributes
        /// </summary>
        /// <returns>success</returns>
        protected override bool OpenInnerTest(TestEffort effort)
        {
            // The true passed here requests the same children for all attributes.
            return OpenInnerTest(effort, true);
        }
        #endregion interface ITestObject
        #endregion implementation of  ITestObject
    }
}
