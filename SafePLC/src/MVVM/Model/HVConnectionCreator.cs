/*
 * Builds a connection on a sheet by drawing temporary rubberband segments while the mouse moves
 * and turning them into real segments when a point is fixed. When no item is under the mouse,
 * OnCurrentPos lays an L-shaped preview through a corner point; otherwise it asks a PathFinder to
 * route to the hovered segment, connector or offset point. The _hasPathFinderResult flag records
 * which kind of preview is current, so the next call knows whether the L-shape can just be moved
 * or must be rebuilt. OnNextPoint and OnEndPoint both go through ReplaceRubberbands, which
 * refreshes the preview once more and then converts it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using SafePLC.Core;

namespace SafePLC.MVVM.Model
{
	/// <summary>
	/// Empfängt Mausereignisse vom Canvas und verbindet virtuelle Anschlüsse (VisualConnector) von Funktionsbausteinen, Eingängen,  Ausgängen.
	/// Hoch- und Querlinien sind aktiviert
	/// </summary>
	internal class HVConnectionCreator : ConnectionCreator
	{
		/// <summary>
		/// Wird true, wenn die letzte Aktion des PathFinders die Komponenten gefunden hat
		/// </summary>
		protected bool _hasPathFinderResult;

		public HVConnectionCreator(ConnectionManagerM parent)
			: base(parent)
		{
			_hasPathFinderResult = false;
		}

		#region Override für MouseOver/Clicks

		/// <summary>
		/// Returns false while no segment start (_lastPnt) exists; otherwise it rebuilds or moves
		/// the preview and returns true.
		/// </summary>
		protected override bool OnCurrentPos(Point pnt, IConItem conItem)
		{
			// neues Segment gestartet?
			if (_lastPnt == null)
			{
				return false; // noch nicht?
			}

			// Rubberbands löschen?
			if (_hasPathFinderResult || conItem != null)
			{
				// Old rubberbands are deleted only after a routed preview or when an item is
				// hovered; a plain L-shape is kept and moved below.
				List<RubberbandSegmentM> segments = GetRubberbandSegments();
				foreach (RubberbandSegmentM rubberBand in segments)
				{
					rubberBand.Delete();
				}
			}

			#region Simple Loesung: nur ein waagrechtes und ein senkrechtes Segment
			if (conItem == null)
			{
				ConPointM lastPnt = null;

				// A new L-shape is built when the previous preview was a routed path or there is
				// no current point yet: a solid leg from _lastPnt to a new corner, and a helper
				// leg from that corner to the mouse point.
				if (_hasPathFinderResult || _actPnt == null)
				{
					lastPnt = new ConPointM();
					if (_actPnt == null)
						_actPnt = new ConPointM();

					RubberbandSegmentM segment = new RubberbandSegmentM(_connection);
					segment.ConnectTo(_lastPnt);
					segment.ConnectTo(lastPnt);
					segment = new RubberbandSegmentM(_connection);
					segment.IsHelper = true;
					segment.ConnectTo(lastPnt);
					segment.ConnectTo(_actPnt);
				}
				else
				{
					// Otherwise the existing L-shape is reused, and its corner is found as the far
					// end of the first segment at the current point.
					RubberbandSegmentM segment = _actPnt.GetSegmentAt(0) as RubberbandSegmentM;
					lastPnt = segment.NextPoint(_actPnt) as ConPointM;
				}
				_actPnt.Pos = pnt;

				Vector diff = pnt - _lastPnt.Pos;
				diff.X = Math.Abs(diff.X);
				diff.Y = Math.Abs(diff.Y);

				// The corner follows the dominant axis: from (0,0) to (50,20) X wins and the
				// corner is (50,0), while to (20,50) it is (0,50); equal distances take the second
				// form.
				if (diff.X > diff.Y)
				{
					lastPnt.Pos = new Point(pnt.X, _lastPnt.Pos.Y);
				}
				else
				{
					lastPnt.Pos = new Point(_lastPnt.Pos.X, pnt.Y);
				}

				_hasPathFinderResult = false;
				return true;
			}
			#endregion

			#region vom PathFinder gefundene Verbindung ersetzen
			if (_actPnt == null)
				_actPnt = new ConPointM();
			IConPoint pnt1 = _actPnt;
			ConSegmentM segment1 = null;
			if (conItem is ConSegmentM)
			{
				// If the last point projects onto the hovered segment, the projected point
				// replaces the mouse point as the target.
				ConSegmentM segment = (ConSegmentM)conItem;
				Point startPnt;
				{
					// Wenn er die korrekte Startrichtung findet, diese nehmen
					if (segment.Project(_lastPnt.Pos, out startPnt))
					{
						pnt = startPnt;
					}
				}
			}
			else if (conItem is VisualConnectorM)
			{
				// For a connector the route goes to its offset position (pnt1), a rubberband links
				// the current point to that offset point, and the current point itself moves onto
				// the connector.
				VisualConnectorM vconn = (VisualConnectorM)conItem;
				pnt = vconn.Pos;
				pnt1 = new ConPointM(vconn.GetOffsetPos());

				RubberbandSegmentM rubberBand = new RubberbandSegmentM(_connection);
				rubberBand.ConnectTo(_actPnt);
				rubberBand.ConnectTo(pnt1);
			}
			else if (conItem is OffsetPointM)
			{
				OffsetPointM offsetPnt = (OffsetPointM)conItem;
				pnt = offsetPnt.Pos;
				// For an offset point, a temporary rubberband from the current point to the
				// connector's position exists only while routing and is deleted afterwards.
				ConPointM vconn = new ConPointM(offsetPnt.OffsetSegmentM.Connector.Pos);
				segment1 = new RubberbandSegmentM(_connection);
				segment1.ConnectTo(_actPnt);
				segment1.ConnectTo(vconn);
			}

			// Routes in rubberband mode from the segment start to pnt1 on the enclosing sheet; if
			// Connect fails, one straight rubberband is drawn instead.
			PathFinder finder = new PathFinder(_parent.GetFirstAncestorAs<SheetM>(false));
			finder.IsRubberbandMode = true;
			finder.ConPoint1 = _lastPnt;
			finder.ConPoint2 = pnt1;

			_actPnt.Pos = pnt;
			if (!finder.Connect())
			{
				RubberbandSegmentM rubberBand = new RubberbandSegmentM(_connection);
				rubberBand.ConnectTo(_lastPnt);
				rubberBand.ConnectTo(_actPnt);
			}

			// Hilfssegment zum Offsetpunkt wieder entfernen
			if (segment1 != null)
			{
				segment1.Delete();
			}

			_hasPathFinderResult = true;
			#endregion

			return true;
		}

		/// <summary>
		/// Vorheriger Punkt
		/// </summary>
		protected override void OnPreviousPoint()
		{
			// Clears the flag before the base class steps back, so the next OnCurrentPos treats
			// the preview as an L-shape rather than a routed path.
			_hasPathFinderResult = false;
			base.OnPreviousPoint();
		}

		/// <summary>
		/// Nächster Punkt wurde definiert
		/// </summary>
		/// <param name="pnt">aktuelle Mausposition</param>
		protected override bool OnNextPoint(Point pnt)
		{
			ReplaceRubberbands(null, pnt);
			return base.OnNextPoint (pnt);
		}

		/// <summary>
		/// Splits at the projection of the last point when Project succeeds, otherwise at the
		/// clicked point.
		/// </summary>
		protected override IConPoint OnSplitSegment(ConSegmentM segment, Point pnt)
		{
			Point split;
			if (segment.Project(_lastPnt.Pos, out split))
			{
				return segment.SplitAt(split);
			}
			else
			{
				return segment.SplitAt(pnt);
			}
		}

		protected override bool OnEndPoint(IConPoint conPnt)
		{
			ReplaceRubberbands(conPnt, conPnt.Pos);
			return base.OnEndPoint(conPnt);
		}
		#endregion

		/// <summary>
		/// Ersetzt die Segmente an zwei Punkten durch einfache Segmente.
		/// Wenn conPnt null ist, wird ein einzelnes Segment im ConSegmentM-Typ erzeugt.
		/// </summary>
		/// <param name="conPnt">Schlusspunkt</param>
		/// <param name="pnt">Aktuelle Mausposition</param>
		protected void ReplaceRubberbands(IConPoint conPnt, Point pnt)
		{
			// Refreshes the preview at pnt first; with a null conPnt this yields the L-shape that
			// the following branch takes apart.
			OnCurrentPos(pnt, conPnt);

			if (conPnt == null)
			{
				// Deletes both L legs and adds one real segment from _lastPnt to the corner, which
				// becomes the new current point; the helper leg to the mouse is dropped.
				RubberbandSegmentM segment = _actPnt.GetSegmentAt(0) as RubberbandSegmentM;
				ConPointM rubberConPnt = segment.NextPoint(_actPnt) as ConPointM;
				segment.Delete();
				segment = rubberConPnt.GetSegmentAt(0) as RubberbandSegmentM;
				segment.Delete();

				ConSegmentM newSegment = new ConSegmentM(_connection);
				newSegment.ConnectTo(_lastPnt);
				newSegment.ConnectTo(rubberConPnt);
				_actPnt = rubberConPnt;
				return;
			}

			// With an end point, each rubberband is replaced by a real segment between the same
			// two points; then the current point is joined to conPnt and cleared.
			List<RubberbandSegmentM> segmentList = GetRubberbandSegments();
			foreach (RubberbandSegmentM segment in segmentList)
			{
				IConPoint pnt1 = segment.StartPnt;
				IConPoint pnt2 = segment.EndPnt;
				segment.Delete();
				ConSegmentM newSegment = new ConSegmentM(_connection);
				newSegment.ConnectTo(pnt1);
				newSegment.ConnectTo(pnt2);
			}

			_actPnt.ConnectTo(conPnt);
			_actPnt = null;
		}

		protected List<RubberbandSegmentM> GetRubberbandSegments()
		{
			// Collects items reachable from the current point, keeping only rubberbands and using
			// real non-rubberband segments as the stop criterion.
			ConItemCollector collector = new ConItemCollector(_actPnt, null);
			collector.Filter = delegate(IConItem obj)
			{
				return obj is RubberbandSegmentM;
			};
			collector.SetStopCriteria(delegate(IConItem obj)
			{
				return (obj is ConSegmentM && !(obj is RubberbandSegmentM));
			}, false);

			var rubberBands = collector.Collect();
			return rubberBands.OfType<RubberbandSegmentM>().ToList();
		}
	}
}
