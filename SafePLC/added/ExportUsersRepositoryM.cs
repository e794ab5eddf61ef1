// Types the editor's files use and no first-commit file declares, written from their callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace SafePLC.MVVM.Model.Document.Export
{
    /// <summary>The users the export is made for, stored with the document.</summary>
    [System.Runtime.Serialization.DataContract(IsReference = false)]
    internal class ExportUsersRepositoryM
    {
        [System.Runtime.Serialization.DataMember]
        private SafePLC.Core.UndoFw.UndoObservableCollection<ExportUserM> _usersM = new SafePLC.Core.UndoFw.UndoObservableCollection<ExportUserM>();

        public SafePLC.Core.UndoFw.UndoObservableCollection<ExportUserM> UsersM
        {
            get { return _usersM ?? (_usersM = new SafePLC.Core.UndoFw.UndoObservableCollection<ExportUserM>()); }
        }
    }
}
