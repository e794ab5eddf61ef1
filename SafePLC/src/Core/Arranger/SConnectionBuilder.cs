/*
 * Draws S-shaped, four-waypoint connections between pairs of connectors on a sheet. Each set with
 * exactly two visual connectors is routed from the connector nearer _side1 to a lane beside
 * _side1, across a middle lane near _mid, to a lane beside _side2, and then to the other
 * connector. The lanes are spread through a 60-unit band so that successive routes get distinct
 * lanes. OnGetSorter supplies a comparison by the primary point's Y. OnBuild adds each created
 * connection to _connections before calling the base build. When _horizontal is false, the same
 * scheme runs with X and Y swapped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.Core.DiagCodes;

namespace SafePLC.Core.Arranger
{
    class SConnectionBuilder : ConnectionBuilder
    {
        private double _mid;
        private double _side1;
        private double _side2;
        private bool _horizontal = true;

        public SConnectionBuilder(string name, double mid, double side1, double side2, bool horizontal, SheetVM sheet)
            : base(name, sheet)
        {
            _mid = mid;
            _horizontal = horizontal;

            // The bounds are stored in order, so _side1 is always the smaller coordinate. The -60
            // offset applied to it and the +60 offset applied to _side2 therefore always point
            // outward.
            if (side1 < side2)
            {
                _side1 = side1;
                _side2 = side2;
            }
            else
            {
                _side1 = side2;
                _side2 = side1;
            }

        }

        protected override Comparison<ConnectorSet> OnGetSorter()
        {
            // Sets are ordered by their primary point's Y in both orientations.
            return (obj1, obj2) => obj1.PrimaryPoint.Pos.Y.CompareTo(obj2.PrimaryPoint.Pos.Y);
        }

        protected override void OnBuild(ConnectionManagerM conMgr)
        {
            // This counts every set, including ones skipped below, so the lane spacing is based on
            // the total number of sets.
            int count = Sets.Count();

            // The 60-unit band is divided into count+1 gaps. With 2 sets, jumplen is 20: the first
            // route uses hstart = side1-40, vmid = mid-10 and hend = side2+40, and the second uses
            // side1-20, mid+10 and side2+20.
            double jumplen = 60.0 / (count + 1);

            double hstart = _side1 - 60 + jumplen;
            double hend = _side2 + 60 - jumplen;
            double vmid = _mid - 30 + jumplen;

            foreach (var connectorSet in Sets)
            {
                List<VisualConnectorM> connectorSetList = connectorSet.Points.OfType<VisualConnectorM>().ToList();
                // Only sets with exactly two visual connectors get a route and move the lanes on.
                // Other sets are passed over without any message.
                if (connectorSetList.Count == 2)
                {
                    var p1 = connectorSetList[0];
                    var p2 = connectorSetList[1];

                    Point sp1 = new Point();
                    Point sp2 = new Point();
                    Point sp3 = new Point();
                    Point sp4 = new Point();

                    if (_horizontal)
                    {
                        // The swap makes p1 the connector whose X is closer to _side1, so every
                        // route starts at the side1 lane and ends at the side2 lane.
                        if (Math.Abs(p2.Pos.X - _side1) < Math.Abs(p1.Pos.X - _side1))
                        {
                            var tmp = p1;
                            p1 = p2;
                            p2 = tmp;
                        }

                        // The path leaves p1's height at x = hstart, moves to y = vmid, crosses to
                        // x = hend, and then reaches p2's height.
                        sp1.X = hstart;
                        sp1.Y = p1.Pos.Y;

                        sp3.X = hstart;
                        sp3.Y = vmid;

                        sp4.X = hend;
                        sp4.Y = vmid;

                        sp2.X = hend;
                        sp2.Y = p2.Pos.Y;
                    }
                    else
                    {
                        if (Math.Abs(p2.Pos.Y - _side1) < Math.Abs(p1.Pos.Y - _side1))
                        {
                            var tmp = p1;
                            p1 = p2;
                            p2 = tmp;
                        }

                        // This mirrors the horizontal case: hstart and hend become Y lanes, and
                        // vmid becomes an X lane.
                        sp1.Y = hstart;
                        sp1.X = p1.Pos.X;

                        sp3.Y = hstart;
                        sp3.X = vmid;

                        sp4.Y = hend;
                        sp4.X = vmid;

                        sp2.Y = hend;
                        sp2.X = p2.Pos.X;
                    }

                    // The waypoints are passed in path order sp1, sp3, sp4, sp2, so the two
                    // middle-lane corners sit between the two end lanes.
                    var con = conMgr.CreateConnectionAtPoints(p1, p2, new[]{
                                                                      sp1,
                                                                      sp3,
                                                                      sp4,
                                                                      sp2,
                                                                  });

                    _connections.Add(con);

                    // Each routed set moves the side lanes one step toward their sides and the
                    // middle lane one step forward, so no two routes share a lane.
                    hstart += jumplen;
                    vmid += jumplen;
                    hend -= jumplen;
                }
            }

            base.OnBuild(conMgr);
        }
    }
}
