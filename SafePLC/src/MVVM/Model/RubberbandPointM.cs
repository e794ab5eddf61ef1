/*
 * A ConPointM subtype with no added members; its constructor passes the point to the base class.
 */
namespace SafePLC.MVVM.Model
{
    class RubberbandPointM : ConPointM
    {
        public RubberbandPointM(System.Windows.Point pnt) : base(pnt) { }
    }
}
