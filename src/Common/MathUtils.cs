/*
 * Extension comparing doubles with a relative tolerance of 1000 epsilons scaled by the larger
 * magnitude; zero matches only zero.
 */
namespace EvdaNor.Common
{
    using System;

    public static class MathUtils
    {
        private const double DBL_EPSILON = 2.220446049250313E-16;

        public static bool AreApproximatelyEqual(this double x, double y)
        {
            return (
                   Math.Abs(x - y) <= 1000 * DBL_EPSILON * Math.Max(Math.Abs(x), Math.Abs(y))
                   );
        }
    }
}
