/*
 * Draws a straight bus line at the fixed coordinate _busPos and ties each connector set's endpoint
 * to it. An endpoint is the set's helper point, or its primary point if it has none. The endpoints
 * are sorted along the bus axis and their old connections are removed. Each is then projected onto
 * the bus, and the bus is split at that spot for a branch connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.Core.Arranger
{
	internal class TBusConnectionBuilder : AreaConnectionBuilder
	{
		/// <summary>
		/// Bus coordinate across the bus axis: Y for a horizontal bus and X for a vertical one.
		/// </summary>
		double _busPos;

		public TBusConnectionBuilder(string name, double busPos, bool isHorizontal, SheetVM sheet) : base(name, sheet)
		{
			_busPos = busPos;
			IsHorizontal = isHorizontal;
		}

		protected override void OnBuild(ConnectionManagerM conMgr)
		{
			List<IConPoint> endpoints = new List<IConPoint>();
			foreach (ConnectorSet set in Sets)
			{
				//get the device's connector or the helper if it exists
				var pnt = set.GetHelperOf(set.PrimaryPoint) ?? set.PrimaryPoint;
				endpoints.Add(pnt);
			}
			if (IsHorizontal)
				endpoints.Sort((pnt1, pnt2) => pnt1.Pos.X.CompareTo(pnt2.Pos.X));
			else
				endpoints.Sort((pnt1, pnt2) => pnt1.Pos.Y.CompareTo(pnt2.Pos.Y));

			// Existing connections on the endpoints are deleted before the new bus and branches
			// are made.
			foreach (IConPoint pnt in endpoints)
				if (pnt.ConnectionM != null)
					pnt.ConnectionM.Delete(null);
			ConnectionM busCon = null;

			if (IsHorizontal)
			{
				var pnt1 = new Point(endpoints.First().Pos.X, _busPos);
				var pnt2 = new Point(endpoints.Last().Pos.X, _busPos);
				busCon = conMgr.CreateLineConnection(new ConPointM(pnt1), new ConPointM(pnt2),false, null);
			}
			else
			{
				var pnt1 = new Point(_busPos, endpoints.First().Pos.Y);
				var pnt2 = new Point(_busPos, endpoints.Last().Pos.Y);
				busCon = conMgr.CreateLineConnection(new ConPointM(pnt1), new ConPointM(pnt2),false, null);
			}

			var mainSeg = busCon.Segments.First();
			Point newPos;
			var helperToNewPos = new Dictionary<IConPoint, Point>();
			foreach (IConPoint pnt in endpoints)
			{
				// Every projection uses the first segment of the unsplit bus, so each point maps
				// to its perpendicular foot on the full line.
				mainSeg.Project(pnt.Pos, out newPos);
				helperToNewPos[pnt] = newPos;
			}
			foreach (var iterPair in helperToNewPos)
			{
				if (busCon == null) break;
				var segmentToSplit = busCon.Segments.FirstOrDefault(obj => obj.IsPointOn(iterPair.Value, 1e-05));
				if (segmentToSplit != null)
				{
					var pnt = segmentToSplit.SplitAt(iterPair.Value);
					busCon = conMgr.CreateLineConnection(iterPair.Key, pnt, false, null);
				}
			}
			_connections.Add(busCon);
			base.OnBuild(conMgr);
		}
	}
}
