// Types the editor's files use and no first-commit file declares, written from their callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace SafePLC.MVVM.Model
{
    [AttributeUsage(AttributeTargets.Class)]
    public class LogicalUsageAttribute : Attribute
    {
        public LogicalUsageAttribute(LogicalUsage usage) { Usage = usage; }
        public LogicalUsage Usage { get; private set; }
    }
}
