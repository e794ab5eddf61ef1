// View-model base classes and view models the editor's files use and no first-commit file
// declares; written from their callers and their overrides.
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Windows.Controls;

namespace SafePLC.MVVM.View
{
    /// <summary>The view of a device's diagnosis; its data context is the DiagnosisVM.</summary>
    public class DiagnosisV : UserControl
    {
    }
}
