/*
 * Part of a connection that reports its ConnectionM and whether it is rigid, and can test and then
 * make a link to another item.
 */
namespace SafePLC.MVVM.Model
{
	internal interface IConItem
	{
		ConnectionM ConnectionM
		{
			get;
		}

		bool IsRigid
		{
			get;
		}

		bool CanConnectTo(IConItem item);

		bool ConnectTo(IConItem item);
	}
}
