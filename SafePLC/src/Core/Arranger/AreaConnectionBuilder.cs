/*
 * Lays out area connections, where each builder keeps its bends inside a band between MinRange and
 * MaxRange along one axis. For each connector set, GetPointPair pairs the builder's start point
 * with a second point. When another unsolved builder of the other orientation exists, it inserts a
 * helper point so the line can bend between them. Helper coordinates are spread evenly across the
 * band according to the set's position in Sets, and sets are sorted by their helper or start
 * point. OnBuild marks the builder solved in all its sets before the base build, which removes it
 * from later GetNextBuilder searches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.Model;
using System.Windows;

namespace SafePLC.Core.Arranger
{
    class AreaConnectionBuilder : ConnectionBuilder
    {
        #region fields

        /// <summary>
        /// Bounds of the band that helper coordinates are spread over; both default to 0 until a
        /// caller sets them.
        /// </summary>
        double _minRange;
        double _maxRange;
        /// <summary>
        /// Flips the direction in which helper coordinates advance and negates every result of
        /// CompConSets.
        /// </summary>
        bool _reverseOrder;
        bool _horizontal = true;
        /// <summary>
        /// Get AreaConnectionBuilder
        /// </summary>
        /// <param name="sheet"></param>
        protected AreaConnectionBuilder(string name, SheetVM sheet)
            : base(name, sheet)
        {
        }
        #endregion

        #region Props 
        public bool IsHorizontal
        {
            get { return _horizontal; }
            protected set { _horizontal = value; }
        }

        public double MinRange
        {
            get { return _minRange; }
            set { _minRange = value; }
        }

        public double MaxRange
        {
            get { return _maxRange; }
            set { _maxRange = value; }
        }

        public bool IsReverseOrder
        {
            get { return _reverseOrder; }
            set { _reverseOrder = value; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Get Point Pair
        /// </summary>
        /// <param name="conSet"></param>
        /// <param name="conPnt1"></param>
        /// <param name="conPnt2"></param>
        protected void GetPointPair(ConnectorSet conSet, out IConPoint conPnt1, out IConPoint conPnt2)
        {

            // Both outputs start null, so the fallback below runs whenever no new helper was
            // built.
            conPnt2 = null;
            conPnt1 = null;
            var builderStartPnt = conSet.GetBuilderStartPnt(this);
            var helperPntOfBuilderStartPnt = conSet.GetHelperOf(builderStartPnt);
            // A helper already recorded for the start point is reused, so repeated calls for the
            // same set do not create more helpers.
            if (helperPntOfBuilderStartPnt != null)
            {
                conPnt1 = helperPntOfBuilderStartPnt;
            }
            else
            {
                conPnt1 = builderStartPnt; //pair up for the first time
                // Only a builder of the opposite orientation can supply the perpendicular
                // coordinate for the helper; without one no helper is made.
                var nextBuilder = GetNextBuilder(conSet);
                if (nextBuilder != null)
                {
                    conPnt2 = OnBuildHelperPoint(conPnt1, conSet, nextBuilder);
                    // Recording the helper lets later calls and CompConSets use it in place of the
                    // raw start point.
                    conSet.SetHelper(conPnt1, conPnt2);
                }
            }


            if (conPnt2 == null)
            {
                // Without a new helper, the partner is the first other point in the set, or null
                // if the set has only one point; that point's own helper replaces it when it has
                // one.
                conPnt2 = conSet.Points.FirstOrDefault(obj => obj != builderStartPnt);
                var helperPntOfConPnt2 = conSet.GetHelperOf(conPnt2);
                if (helperPntOfConPnt2 != null)
                    conPnt2 = helperPntOfConPnt2;
            }
        }

        /// <summary>
        /// Get Next IAreaCon Builder
        /// </summary>
        /// <param name="conSet"></param>
        /// <returns></returns>
        protected AreaConnectionBuilder GetNextBuilder(ConnectorSet conSet)
        {

            // Candidates are the set's unsolved builders in the set's order; if this builder is
            // already solved, IndexOf gives -1 and the forward scan starts at 0 and covers every
            // candidate.
            List<AreaConnectionBuilder> builders = conSet.Builders.Except(conSet.SolvedBuilders).OfType<AreaConnectionBuilder>().ToList();
            int index = builders.IndexOf(this);

            // Builders after this one are preferred; the backward scan runs only if none ahead has
            // a different orientation.
            for (int cnt = index + 1; cnt < builders.Count; cnt++)
            {
                var b = builders[cnt];
                if (this.IsHorizontal != b.IsHorizontal)
                    return b;

            }

            for (int cnt = index - 1; cnt >= 0; cnt--)
            {
                var b = builders[cnt];
                if (this.IsHorizontal != b.IsHorizontal)
                    return b;

            }
            return null;
        }
        #region Coordinate 
        public double HelperPointCoord(IConPoint conPnt, ConnectorSet conSet)
        {

            // The set's position in Sets picks its slot; with n sets the range is cut into n+1
            // steps, so the slots fall strictly inside the range.
            int index = Sets.ToList().IndexOf(conSet);
            if (this.IsHorizontal)
            {
                double step = (this.MaxRange - this.MinRange) / (this.Sets.Count() + 1);
                double firstCoord = 0;
                // A point with Y below MinRange counts up from MinRange, unless IsReverseOrder
                // makes it count down from MaxRange; for any other point the directions are
                // swapped.
                if (conPnt.Pos.Y < MinRange)
                {
                    if (this.IsReverseOrder)
                    {
                        firstCoord = MaxRange;
                        step = -step;
                        //reverse order
                    }
                    else
                    {
                        firstCoord = this.MinRange;
                    }
                }
                else if (this.IsReverseOrder)
                {
                    firstCoord = this.MinRange;
                }
                else
                {
                    firstCoord = this.MaxRange;
                    step = -step;
                    //reverse order
                }
                // Example: range 0..100 with 3 sets gives step 25; counting down from 100, index 0
                // gets 75 and index 1 gets 50, while counting up gives 25, 50 and 75.
                firstCoord = firstCoord + step + index * step;
                return firstCoord;
            }
            else
            {
                double step = (this.MaxRange - this.MinRange) / (this.Sets.Count() + 1);
                double firstCoord = 0;
                // The vertical case ignores the point's position and picks the direction from
                // IsReverseOrder alone.
                if (this.IsReverseOrder)
                {
                    firstCoord = this.MinRange;
                }
                else
                {
                    firstCoord = this.MaxRange;
                    step = -step;
                    //reverse order
                }

                firstCoord = firstCoord + step + index * step;
                return firstCoord;
            }
        }
        #endregion

        #endregion

        #region Proteced methods

        /// <summary>
        /// Get a point that will help to make area connection
        ///       4________________ 5
        ///        |                |
        ///     m1(x)               |
        ///        |               (x)m2
        /// 1 P1(x)|                |
        ///      2 |                |
        ///        |_______________P2(x)
        ///        3
        ///  solutions : 
        ///  2 |--------|4 
        ///  4 |--------|5
        ///  5 |--------|3 
        /// </summary>
        /// <param name="conPnt"></param>
        /// <param name="conSet"></param>
        /// <param name="nextBuilder"></param>
        /// <returns></returns>
        protected virtual IConPoint OnBuildHelperPoint(IConPoint conPnt, ConnectorSet conSet, AreaConnectionBuilder nextBuilder)
        {
            if (this.IsHorizontal)
            {
                // The next builder supplies one coordinate. The other is the range bound farther
                // from the point: with range 0..100, a point at 30 gets 100, and a point exactly
                // in the middle gets MinRange.
                var newY = nextBuilder.HelperPointCoord(conPnt, conSet);
                double halfMinDistance = Math.Abs(conPnt.Pos.Y - this.MinRange);
                double halfMaxDistance = Math.Abs(conPnt.Pos.Y - this.MaxRange);
                double newX = (halfMinDistance < halfMaxDistance ? this.MaxRange : this.MinRange);
                return new ConPointM(new Point(newY, newX));
            }
            else
            {
                var newX = nextBuilder.HelperPointCoord(conPnt, conSet);
                double halfMinDistance = Math.Abs(conPnt.Pos.X - this.MinRange);
                double halfMaxDistance = Math.Abs(conPnt.Pos.X - this.MaxRange);
                double newY = (halfMinDistance < halfMaxDistance ? this.MaxRange : this.MinRange);
                return new ConPointM(new Point(newY, newX));
            }
        }

        #region overrides
        /// <summary>
        /// Connector sets handled by this builder are ordered with CompConSets.
        /// </summary>
        protected override Comparison<ConnectorSet> OnGetSorter()
        {
            return CompConSets;
        }

        protected override void OnBuild(ConnectionManagerM conMgr)
        {
            // Each set records this builder as solved before the base build runs, so
            // GetNextBuilder no longer offers it for those sets.
            this.Sets.ToList().ForEach(
               obj =>
               {
                   obj.AddSolvedBuilder(this);
               }
            );
            base.OnBuild(conMgr);
        }
        #endregion
        #endregion

        #region public methos
        /// <summary>
        /// Compare TwoSetsFirst
        /// </summary>
        /// <param name="conSet1"></param>
        /// <param name="conSet2"></param>
        /// <returns></returns>
        public int CompConSets(ConnectorSet conSet1, ConnectorSet conSet2)
        {
            // Each set is compared through its helper point when it has one, otherwise through its
            // start point.
            var conPnt1 = conSet1.GetBuilderStartPnt(this);
            var conPnt2 = conSet1.GetHelperOf(conPnt1);
            conPnt2 = conPnt2 ?? conPnt1;
            var conPnt3 = conSet2.GetBuilderStartPnt(this);
            var conPnt4 = conSet2.GetHelperOf(conPnt3);
            conPnt4 = conPnt4 ?? conPnt3;

            // Horizontal builders compare X first and then Y, vertical ones Y first and then X;
            // IsReverseOrder multiplies each result by -1 to flip the order.
            int reverse = this.IsReverseOrder ? -1 : 1;
            if (IsHorizontal)
            {
                //Sort HelperPoints
                int res1 = reverse * (conPnt2.Pos.X).CompareTo(conPnt4.Pos.X);
                if (res1 != 0)
                    return res1;
                return reverse * conPnt2.Pos.Y.CompareTo(conPnt4.Pos.Y);
            }
            else
            {
                //Sort HelperPoints
                int res1 = reverse * conPnt2.Pos.Y.CompareTo(conPnt4.Pos.Y);
                if (res1 != 0)
                    return res1;
                return reverse * conPnt2.Pos.X.CompareTo(conPnt4.Pos.X);
            }
        }
        #endregion

    }

}
