/*
 * A placeholder box element that takes up layout space without content. It holds a raw size,
 * either copied from another element's reported size or given directly, and reports that size
 * enlarged by its four margins unless both dimensions are zero.
 */
using System.Windows;

namespace SafePLC.Core.Arranger
{
    [System.Diagnostics.DebuggerDisplay("{GetType().Name,nq}: size={_size}")]
    class EmptyBoxElement : BoxElement
    {
        private Size _size = new Size();

        /// <summary>
        /// With no argument the size stays zero and the element counts as empty. basedOn.Size is
        /// that element's reported size, which for another EmptyBoxElement already includes its
        /// margins.
        /// </summary>
        public EmptyBoxElement(BoxElement basedOn = null)
        {
            if (basedOn != null)
            {
                _size = basedOn.Size;
            }
        }

        public EmptyBoxElement(Size size)
        {
            _size = size;
        }

        public override Size Size
        {
            get
            {
                var retSize = _size;
                // An empty element reports a zero size and ignores its margins, so it takes no
                // room at all.
                if (IsEmpty)
                    return retSize;

                // Each margin value is multiplied by Square. For example, Square 10 with left
                // margin 2 and right margin 1 turns a width of 100 into 130.
                retSize.Width += Square * GetMargin(MarginPos.eLeft);
                retSize.Width += Square * GetMargin(MarginPos.eRight);
                retSize.Height += Square * GetMargin(MarginPos.eTop);
                retSize.Height += Square * GetMargin(MarginPos.eBottom);

                return retSize;
            }

        }

        public override bool IsEmpty
        {
            // Only zero in both dimensions counts as empty, so a 0 x 20 size still gets its
            // margins added.
            get { return _size.Width == 0 && _size.Height == 0; }
        }

        public void SetSize(Size size)
        {
            _size = size;
        }
    }

}
