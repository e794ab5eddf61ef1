using System.Windows;

namespace SafePLC.Core
{
    // Local ReferencePoint class translates the Point struct into a reference type, for referencing the class.
    internal class PointReference
    {
        /// <summary>
        /// Null means no point has been set.
        /// </summary>
        public Point? Point;
    }
}
