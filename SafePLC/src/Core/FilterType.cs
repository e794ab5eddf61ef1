/*
 * Pairs a type name string with a FilterKind value, with no logic of its own. Both properties are
 * freely settable and start as null and the enum's default.
 */
using System;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.Core.FileIO;
using SafePLC.MVVM.Model;
using SafePLC.Core.Computing;
using SafePLC.Core.Xml;
using SafePLC.Core.TextEditor;
using System.Collections.Concurrent;
using SafePLC.MVVM.ViewModel;
using SafePLC.Core.Localization;
using System.Windows.Controls;
using System.Windows;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.Core
{
    class FilterType
    {
        public string Type { get; set; }
        public FilterKind Kind { get; set; }
    }
}
