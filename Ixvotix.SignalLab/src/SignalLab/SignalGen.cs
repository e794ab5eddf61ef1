#pragma warning disable 1591
#pragma warning disable 1573


using System.Drawing.Design;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Contexts;

using Vcl;
using Vcs;


namespace Ixvotix.SignalLab
{
}
