using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Reflection;
using Vendor.DriveServiceTool.DomainBase;

namespace Vendor.DriveServiceTool.Version5
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        /// <seealso cref="DomainBaseServices.CreateDomain"/>
        /// <seealso cref="Type.Assembly"/>
        /// <seealso cref="Assembly.FullName"/>
        /// <seealso cref="Type.FullName"/>
        /// <seealso cref="AppDomain.CreateInstanceAndUnwrap"/>
        [STAThread]
        static void Main(string[] Arguments)
        {
            // The field is passed by ref, so CreateDomain can assign it. It is null before this
            // call.
            AppDomain Domain = DomainBaseServices.CreateDomain("DM5_Domain", ref appPlugInDlls);
            Type programType = typeof(Vendor.DriveServiceTool.Version5.OtherProgram);
            // The instance is created in Domain by assembly and type name. Main on p is then
            // called through the object returned from that domain.
            Vendor.DriveServiceTool.Version5.OtherProgram p = 
                Domain.CreateInstanceAndUnwrap(
                programType.Assembly.FullName, 
                programType.FullName) as Vendor.DriveServiceTool.Version5.OtherProgram;
            p.Main(Arguments);
        }

        /// <summary>
        /// The names of all necessary dlls of the application.
        /// </summary>
        static Dictionary<string, string> appPlugInDlls;
    }
}
