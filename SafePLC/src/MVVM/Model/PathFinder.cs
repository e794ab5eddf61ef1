/*
 * Routes a connection between two points on a sheet. It grows one chain of segments from each end
 * along direction rays until the rays meet. Callers set ConPoint1 and ConPoint2 or Point1 and
 * Point2, optionally set IsRubberbandMode, and then call Connect. Each loop step either joins the
 * two chains where the rays intersect or re-aims ray1 and adds a bend. Connect rebuilds the two
 * ConnectionM objects and the current and initial points on every call, and links the result to
 * the original points only after the loop.
 */
using System;
using System.Collections.Generic;
using System.Windows.Shapes;
using SafePLC.MVVM.ViewModel.Document.Base;
using System.Windows;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.MVVM.Model
{
    /// <summary>
    /// The path finder provides a calculation of path between two connection points...
    /// </summary>
    internal class PathFinder
    {
        #region fields
        protected SheetM _sheet;
        protected Boolean _rubberbandMode;
        /// <summary>
        /// These are the caller's endpoints. Connect swaps them when only the second one yields a
        /// ray point.
        /// </summary>
        protected IConPoint _conPnt1;
        protected IConPoint _conPnt2;
        protected ConnectionM _connection1;
        /// <summary>
        /// The current tip of each growing chain. _initPnt1 and _initPnt2 hold each chain's first
        /// point, which is later attached to the endpoints.
        /// </summary>
        protected IConPoint _actPnt1;
        protected PathFinderRay _ray1;
        protected IConPoint _initPnt1;
        protected ConnectionM _connection2;
        protected IConPoint _actPnt2;
        protected PathFinderRay _ray2;
        protected IConPoint _initPnt2;
        protected List<Rectangle> _bboxes = new List<Rectangle>();
        #endregion


        #region constructors
        public PathFinder(SheetM sheet)
        {
            _sheet = sheet;
            _rubberbandMode = false;
        }
        #endregion

        #region properties
        public Boolean IsRubberbandMode
        {
            get { return _rubberbandMode; }
            set { _rubberbandMode = value; }
        }

        public IConPoint ConPoint1
        {
            get
            {
                return _conPnt1;
            }
            set
            {
                _conPnt1 = value;
            }
        }

        public IConPoint ConPoint2
        {
            get
            {
                return _conPnt2;
            }
            set
            {
                _conPnt2 = value;
            }

        }


        public Point Point1
        {
            set
            {
                // Wraps the position in a fresh ConPointM each time the property is set.
                _conPnt1 = new ConPointM(value);
            }
        }

        public Point Point2
        {
            set
            {
                _conPnt2 = new ConPointM(value);
            }
        }

        #endregion


        public Boolean Connect()
        {
            if ((_conPnt1 == null) || (_conPnt2 == null))
            {
                return false;
            }

            Boolean swapped = false;

            Boolean hasRay1Pnt = PathFinderRay.CreateRay(_conPnt1, _conPnt2, out _ray1);
            Boolean hasRay2Pnt = PathFinderRay.CreateRay(_conPnt2, _conPnt1, out _ray2);

            // The swap makes routing start from the end that has a ray point. If neither has one,
            // the rays from CreateRay are used unchanged.
            if (!hasRay1Pnt && hasRay2Pnt)
            {
                // swap pnts1,2
                swapped = true;
            
                IConPoint tmpPnt = _conPnt1;
                _conPnt1 = _conPnt2;
                _conPnt2 = tmpPnt;

                // swap rays1,2
                PathFinderRay tmpRay = _ray1;
                _ray1 = _ray2;
                _ray2 = tmpRay;
            }


            // start loop here


            _connection1 = new ConnectionM();

            // Routing works on copies of the endpoint positions. The real endpoints are linked to
            // these copies only once a path is found.
            _initPnt1 = new ConPointM(_conPnt1.Pos);
            _actPnt1 = _initPnt1;
            _connection1.TempStartPoint = _initPnt1;

            _connection2 = new ConnectionM();


            _initPnt2 = new ConPointM(_conPnt2.Pos);
            _actPnt2 = _initPnt2;
            _connection2.TempStartPoint = _initPnt2;


            Boolean connected = false;

            while ( ! connected )
            {
                Point intPnt;

                if ( _ray1.IntersectWith(_ray2, out intPnt) )
                {
                    // correct intersection point for the non-diagonal ray
                    if (_ray1.IsHorizontal && ! _ray1.IsVertical)
                    {
                        intPnt.Y = _ray1.Pos.Y;
                    }
                    else if (!_ray1.IsHorizontal && _ray1.IsVertical)
                    {
                        intPnt.X = _ray1.Pos.X;
                    }
                    if (_ray2.IsHorizontal && !_ray2.IsVertical)
                    {
                        intPnt.Y = _ray2.Pos.Y;
                    }
                    else if (!_ray2.IsHorizontal && _ray2.IsVertical)
                    {
                        intPnt.X = _ray2.Pos.X;
                    }
                    
                    // If chain 2's tip already sits on the intersection, chain 2 gets no segment.
                    // _initPnt2 is then left without segments, which triggers the substitution
                    // below.
                    if( _actPnt2.Pos != intPnt )
                    {
                        ConSegmentM segment2;

                        segment2 = CreateSegment(_connection2);
                        segment2.ConnectTo(_actPnt2);
                        _actPnt2 = new ConPointM(intPnt);
                        segment2.ConnectTo(_actPnt2);
                    }
                    
                    ConSegmentM segment1;
                    
                    segment1 = CreateSegment(_connection1);
                    segment1.ConnectTo(_actPnt1);
                    _actPnt1 = new ConPointM(intPnt);
                    segment1.ConnectTo(_actPnt1);

                    _actPnt2.ConnectTo(_actPnt1);

                    // this is a special handling of the last segment
                    // create new initial point - point at the right position
                    if( _initPnt2.SegmentsCount == 0 )
                    {
                        // Connection 2 is empty here, so the far endpoint is attached to chain 1's
                        // final point.
                        _initPnt2 = _actPnt1;
                    }                    

                    connected = true;
                }
                else
                {
                    // Rays that miss each other must be parallel, and any other miss throws. The
                    // codirectional case also throws when neither ray projects onto the other.
                    if ( ! _ray1.IsParallelTo(_ray2) )
                    {
                        throw new System.Exception("Non - parallel rays");
                    }

                    // The ray that reaches past the other ray's origin is cut back to the
                    // projection of that origin, and the loop tries again.
                    if ( _ray1.IsCodirectional(_ray2) )
                    {
                        Point pntProj;

                        if (_ray2.Project(_ray1.Pos, out pntProj))
                        {
                            // ray2 contains ray1 'prefix'
                            // so cut the 'intersection' part of ray1
                            _ray1 = new PathFinderRay(_ray1.Pos, pntProj - _ray1.Pos);
                        }
                        else if (_ray1.Project(_ray2.Pos, out pntProj))
                        {
                            // ray1 contains ray2 'prefix'
                            // so cut the 'intersection' part of ray2
                            _ray2 = new PathFinderRay(_ray2.Pos, pntProj - _ray2.Pos);
                        }
                        else
                        {
                            throw new System.Exception("Perpendicular ray create failure");
                        }
                    }
                    else if ( _ray1.IsParallelNOppositeDir(_ray2) )
                    {
                        // project pnt2 to ray1
                        // to 'preserve' the previous direction of ray
                        // (so the result not looks like a letter U)
                        Point pntProj;

                        // The vector runs from the foot of ray2's origin on ray1 to that origin.
                        // Ray1 restarts from its current tip along this vector, turning toward
                        // ray2's line instead of running back.
                        _ray1.Project(_ray2.Pos, out pntProj, true);
                        Vector v = _ray2.Pos - pntProj;
                        _ray1 = new PathFinderRay(_actPnt1.Pos, v);
                    }
                    else
                    {
                        // Otherwise chain 1 bends halfway. For example, tips at (0,0) and (100,40)
                        // give a midpoint of (50,20). The midpoint's projection on ray1 becomes
                        // the new tip, and ray1 then points from there to the midpoint.
                        Point midPnt = new Point(
                                                    0.5 * (_actPnt1.Pos.X + _actPnt2.Pos.X),
                                                    0.5 * (_actPnt1.Pos.Y + _actPnt2.Pos.Y)
                                                );

                        _ray1.Project(midPnt, out intPnt);
                        ConSegmentM segment1;

                        segment1 = CreateSegment(_connection1);
                        segment1.ConnectTo(_actPnt1);
                        _actPnt1 = new ConPointM(intPnt);
                        segment1.ConnectTo(_actPnt1);

                        _ray1 = new PathFinderRay(intPnt, midPnt - intPnt);
                    }
                }
            }


            if ( ! connected )  // the debug/simulation only
            {
                return false;
            }

            //else connected
            if (swapped)
            {
                // The linking order follows the swap. After a swap, _conPnt1 and _conPnt2 stay
                // exchanged in the fields.
                _initPnt2.ConnectTo(_conPnt2);
                _initPnt1.ConnectTo(_conPnt1);
            }
            else
            {
                _initPnt1.ConnectTo(_conPnt1);
                _initPnt2.ConnectTo(_conPnt2);
            }

            return true;
        }

        /// <summary>
        /// In rubberband mode, both chains get RubberbandSegmentM segments instead of plain
        /// ConSegmentM.
        /// </summary>
        protected ConSegmentM CreateSegment(ConnectionM connection)
        {
            if( ! _rubberbandMode )
            {
                return new ConSegmentM(connection);
            }

            return new RubberbandSegmentM(connection);
        }
    }
}
