/*
 * A data-contract model for the export tree that adds nothing to ObjectM beyond a parameterless
 * constructor.
 */
using SafePLC.Core.Configuration;
using SafePLC.Core.Document;
using SafePLC.Core.UndoFw;
using SafePLC.MVVM.Model.Document;
using System.Runtime.Serialization;

namespace SafePLC.MVVM.Model
{
    [DataContract(IsReference = false)]
    class ExportTreeM : ObjectM
    {
        #region Constructors

        public ExportTreeM()
        {
        }

        #endregion

    }
}
