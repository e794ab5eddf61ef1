/*
 * Serializable description of a clipboard payload. It identifies the source by app id, document,
 * sheet, sheet owner and scheme type, and lists the Guids of copied logic elements and visual
 * items, plus library object keys with flags. IsCutMode marks a cut rather than a copy, and
 * CBFormat supplies the clipboard format name.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using SafePLC.MVVM.ViewModel.LWObj;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel;

namespace SafePLC.Core
{   
    [Serializable]
    class ClipboardLWData
    {
        public static string CBFormat
        {
            get { return "SafePLCLW"; }
        }

        public int AppId { get; set; }
        public Guid DocId { get; set; }
        public bool IsCutMode { get; set; }
        public Guid Sheet { get; set; }
        public Guid SheetOwner { get; set; }

        public SchemeTypeM SchemeType { get; set; }

        public List<Guid> LogElements { get; set; }
        public List<Guid> VisualItems { get; set; }
        //logic types for validation
        public List<KeyValuePair<string, Flags>> LibraryObjs { get; set; }

        public string ProgramVersion { get; set; }
        public string ProgramBranding { get; set; }
        

        /// <summary>
        /// Only the two Guid lists are created here; LibraryObjs stays null until it is assigned.
        /// </summary>
        public ClipboardLWData()
            : base()
        {
            LogElements = new List<Guid>();
            VisualItems = new List<Guid>();
        }
    }
}
