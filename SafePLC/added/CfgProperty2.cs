// Types the editor's files use and no first-commit file declares, written from their callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace SafePLC.Core.Configuration
{
    /// <summary>Where a configuration value lies in the controller's data block: byte offset, size and type name.</summary>
    internal class CfgProperty2
    {
        public int Offset { get; set; }
        public int Size { get; set; }
        public string TypeString { get; set; }

        public CfgProperty2 Clone()
        {
            return (CfgProperty2)MemberwiseClone();
        }
    }
}
