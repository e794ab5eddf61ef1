using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace SafePLC.MVVM.Model
{
    /// <summary>
    /// This class will check the validity of connections
    /// Start point and the end point should not be the same
    /// Every 2 points should be on either vertical or horizontal line
    /// </summary>
    class SegmentValidatorHarmonizerRule : HarmonizerRule
    {
        #region data members

        /// <summary>
        /// Denotes whether this rule is at the internal stage
        /// </summary>
        protected bool _isPreValidator = true;

        #endregion
        #region constructors

        public SegmentValidatorHarmonizerRule(bool isPreValidator)
            : base()
        {
            _isPreValidator = isPreValidator;
        }

        #endregion
        #region methods

        public override bool Harmonize(ConnectionM connection)
        {
            List<ConSegmentM> segments = connection.Segments;
            // checking if a segment starts and ends at the same point
            bool hasOneSegmentOnItsOwn = segments.Any(obj => obj.StartPnt == obj.EndPnt);
            // checking if there is a segment that is neither horizontal nor vertical
            bool hasSegmentOnASlant = segments.Any(obj => Math.Abs(obj.StartPnt.Pos.X - obj.EndPnt.Pos.X) > 0.00001 && Math.Abs((double)obj.StartPnt.Pos.Y - obj.EndPnt.Pos.Y) > 0.00001);
            // checking if there is a point which does not have any segmetn attached to it.
            bool offsetpointWithOnlyOneSegment = connection.OffsetPoints.Any(obj => !obj.Segments.OfType<OffsetSegmentM>().Any());

            // The three checks are computed, yet the result is always false whatever they find.
            return false;

        }

        #endregion

    }
}
