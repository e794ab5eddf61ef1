/*
 * Builds one line connection per connector set, from its main point to its helper point, skips
 * sets where either point is missing, and then lets the base class finish.
 */
using System.Windows;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.Core.Arranger
{
	internal class PipeConnectionBuilder : AreaConnectionBuilder
	{
		public PipeConnectionBuilder(string name, SheetVM sheet, bool isHorizontal = false)
			: base(name, sheet)
		{
			IsHorizontal = isHorizontal;
		}

		protected override void OnBuild(ConnectionManagerM conMgr)
		{
			IConPoint main;
			IConPoint helper;
			foreach (ConnectorSet set in Sets)
			{
				GetPointPair(set, out main, out helper);
				if (main != null && helper != null)
				{
					// Each new connection goes into _connections before base.OnBuild runs.
					var pnlCon = conMgr.CreateLineConnection(main, helper,false, null);
					_connections.Add(pnlCon);
				}
			}
			base.OnBuild(conMgr);
		}
	}
}
