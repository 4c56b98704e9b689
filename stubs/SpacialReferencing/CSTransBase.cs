// A small working stand-in for the SpacialReferencing coordinate transformation engine, written from
// the program's calls. A CSTransBase is one chosen transformation path: a chain of operations run in
// order by forward and backwards, each undone, by inverse.
using System;
using System.Collections.Generic;

namespace SpacialReferencing
{
    public class CSTransBase
    {
        private readonly List<Operation> _operations = new List<Operation>();
        private readonly List<bool> _directions = new List<bool>();

        internal CSTransBase()
        {
        }

        /// <summary>
        /// Appends an operation, run forward when <paramref name="forward"/> is true and inverse
        /// otherwise.
        /// </summary>
        internal void Add(Operation operation, bool forward)
        {
            _operations.Add(operation);
            _directions.Add(forward);
        }

        /// <summary>
        /// Source to target. Returns false, leaving the outputs NaN, when an operation fails or a
        /// result is not a finite number.
        /// </summary>
        public bool forward(double x, double y, double z, out double x2, out double y2, out double z2)
        {
            return Run(true, x, y, z, out x2, out y2, out z2);
        }

        /// <summary>
        /// Target to source, with the same failure rule as forward.
        /// </summary>
        public bool inverse(double x, double y, double z, out double x2, out double y2, out double z2)
        {
            return Run(false, x, y, z, out x2, out y2, out z2);
        }

        private bool Run(bool forward, double x, double y, double z, out double x2, out double y2, out double z2)
        {
            x2 = y2 = z2 = Double.NaN;
            try
            {
                int count = _operations.Count;
                for (int i = 0; i < count; i++)
                {
                    int index = forward ? i : count - 1 - i;
                    bool ok = _directions[index] == forward
                        ? _operations[index].Forward(ref x, ref y, ref z)
                        : _operations[index].Inverse(ref x, ref y, ref z);
                    if (!ok || !IsFinite(x) || !IsFinite(y) || !IsFinite(z))
                        return false;
                }
            }
            catch (Exception)
            {
                return false;
            }

            x2 = x;
            y2 = y;
            z2 = z;
            return true;
        }

        private static bool IsFinite(double v)
        {
            return !Double.IsNaN(v) && !Double.IsInfinity(v);
        }
    }
}
