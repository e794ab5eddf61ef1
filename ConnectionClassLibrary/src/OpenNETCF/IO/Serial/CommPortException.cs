using System;
using System.Net.Sockets;
using OpenNETCF.IO.Serial;

namespace OpenNETCF.IO.Serial
{
	/// <summary>
	/// Summary description for CommPortException.
	/// </summary>
	public class CommPortException: Exception
	{
		/// <summary>
		/// Holds only the message text, with no inner exception or error code.
		/// </summary>
		public CommPortException(string desc): base(desc)
		{

		}
	}
}
