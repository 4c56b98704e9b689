// A small working stand-in for the SpacialReferencing coordinate transformation engine, written from
// the program's calls. This file holds the computations: geodetic <-> geocentric on an ellipsoid,
// the 7-parameter Helmert transformation, Transverse Mercator and the Lambert conic conformal
// projections (1SP and 2SP), following the formulas of IOGP Guidance Note 7-2.
//
// Coordinates are in base units throughout: geodetic (latitude, longitude, ellipsoidal height) in
// radians and metres, longitude counted from the system's own prime meridian; grid (northing,
// easting, height) in metres; geocentric (X, Y, Z) in metres.
using System;

namespace SpacialReferencing
{
    /// <summary>
    /// One operation of a transformation. Forward runs it in its defined direction, Inverse undoes
    /// it. Both report failure by returning false.
    /// </summary>
    internal abstract class Operation
    {
        public abstract bool Forward(ref double x, ref double y, ref double z);

        public abstract bool Inverse(ref double x, ref double y, ref double z);
    }

    /// <summary>
    /// Forward: geodetic (latitude, longitude, h) to geocentric (X, Y, Z).
    /// </summary>
    internal sealed class GeocentricOperation : Operation
    {
        private readonly double _a;
        private readonly double _e2;
        private readonly double _primeMeridian;

        public GeocentricOperation(double a, double f, double primeMeridian)
        {
            _a = a;
            _e2 = f * (2.0 - f);
            _primeMeridian = primeMeridian;
        }

        public override bool Forward(ref double x, ref double y, ref double z)
        {
            double lat = x, lon = y + _primeMeridian, h = z;
            double sinLat = Math.Sin(lat), cosLat = Math.Cos(lat);
            double nu = _a / Math.Sqrt(1.0 - _e2 * sinLat * sinLat);

            x = (nu + h) * cosLat * Math.Cos(lon);
            y = (nu + h) * cosLat * Math.Sin(lon);
            z = ((1.0 - _e2) * nu + h) * sinLat;
            return true;
        }

        public override bool Inverse(ref double x, ref double y, ref double z)
        {
            double p = Math.Sqrt(x * x + y * y);
            double lon = Math.Atan2(y, x) - _primeMeridian;

            // Iterate the latitude from the reduced-height start; the height is taken along the
            // normal, which stays well conditioned near the poles.
            double lat = Math.Atan2(z, p * (1.0 - _e2));
            double h = 0.0;
            for (int i = 0; i < 20; i++)
            {
                double sinLat = Math.Sin(lat);
                double nu = _a / Math.Sqrt(1.0 - _e2 * sinLat * sinLat);
                h = p * Math.Cos(lat) + z * sinLat - _a * _a / nu;
                double next = Math.Atan2(z, p * (1.0 - _e2 * nu / (nu + h)));
                bool done = Math.Abs(next - lat) < 1e-15;
                lat = next;
                if (done)
                    break;
            }
            double s = Math.Sin(lat);
            h = p * Math.Cos(lat) + z * s - _a * Math.Sqrt(1.0 - _e2 * s * s);

            if (lon > Math.PI) lon -= 2.0 * Math.PI;
            if (lon < -Math.PI) lon += 2.0 * Math.PI;

            x = lat;
            y = lon;
            z = h;
            return true;
        }
    }

    /// <summary>
    /// Forward: the 7-parameter similarity X' = T + (1 + s) R X between geocentric systems. R uses
    /// the position-vector sign (EPSG method 9606); the coordinate-frame sign (9607) is the same
    /// with the rotations negated. The inverse solves the same matrix exactly.
    /// </summary>
    internal sealed class HelmertOperation : Operation
    {
        private readonly double _tx, _ty, _tz;
        private readonly double[,] _m = new double[3, 3];
        private readonly double[,] _inv = new double[3, 3];

        public HelmertOperation(double tx, double ty, double tz, double rx, double ry, double rz, double scale, bool positionVector)
        {
            _tx = tx;
            _ty = ty;
            _tz = tz;
            if (!positionVector)
            {
                rx = -rx;
                ry = -ry;
                rz = -rz;
            }

            double k = 1.0 + scale;
            _m[0, 0] = k;       _m[0, 1] = -k * rz; _m[0, 2] = k * ry;
            _m[1, 0] = k * rz;  _m[1, 1] = k;       _m[1, 2] = -k * rx;
            _m[2, 0] = -k * ry; _m[2, 1] = k * rx;  _m[2, 2] = k;

            double det = _m[0, 0] * (_m[1, 1] * _m[2, 2] - _m[1, 2] * _m[2, 1])
                       - _m[0, 1] * (_m[1, 0] * _m[2, 2] - _m[1, 2] * _m[2, 0])
                       + _m[0, 2] * (_m[1, 0] * _m[2, 1] - _m[1, 1] * _m[2, 0]);
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    // Cofactor of (j, i) over the determinant gives the inverse.
                    int r1 = (j + 1) % 3, r2 = (j + 2) % 3, c1 = (i + 1) % 3, c2 = (i + 2) % 3;
                    _inv[i, j] = (_m[r1, c1] * _m[r2, c2] - _m[r1, c2] * _m[r2, c1]) / det;
                }
            }
        }

        public override bool Forward(ref double x, ref double y, ref double z)
        {
            double x0 = x, y0 = y, z0 = z;
            x = _tx + _m[0, 0] * x0 + _m[0, 1] * y0 + _m[0, 2] * z0;
            y = _ty + _m[1, 0] * x0 + _m[1, 1] * y0 + _m[1, 2] * z0;
            z = _tz + _m[2, 0] * x0 + _m[2, 1] * y0 + _m[2, 2] * z0;
            return true;
        }

        public override bool Inverse(ref double x, ref double y, ref double z)
        {
            double x0 = x - _tx, y0 = y - _ty, z0 = z - _tz;
            x = _inv[0, 0] * x0 + _inv[0, 1] * y0 + _inv[0, 2] * z0;
            y = _inv[1, 0] * x0 + _inv[1, 1] * y0 + _inv[1, 2] * z0;
            z = _inv[2, 0] * x0 + _inv[2, 1] * y0 + _inv[2, 2] * z0;
            return true;
        }
    }

    /// <summary>
    /// Forward: geodetic (latitude, longitude, h) to grid (northing, easting, h) by Transverse
    /// Mercator (EPSG method 9807, the series of Guidance Note 7-2). The height passes through.
    /// </summary>
    internal sealed class TransverseMercatorOperation : Operation
    {
        private readonly double _e;
        private readonly double _lon0, _k0, _fe, _fn;
        private readonly double _b, _m0;
        private readonly double[] _h = new double[4];
        private readonly double[] _hr = new double[4];

        public TransverseMercatorOperation(double a, double f, double lat0, double lon0, double k0, double fe, double fn)
        {
            _e = Math.Sqrt(f * (2.0 - f));
            _lon0 = lon0;
            _k0 = k0;
            _fe = fe;
            _fn = fn;

            double n = f / (2.0 - f);
            double n2 = n * n, n3 = n2 * n, n4 = n3 * n;
            _b = a / (1.0 + n) * (1.0 + n2 / 4.0 + n4 / 64.0);

            _h[0] = n / 2.0 - 2.0 / 3.0 * n2 + 5.0 / 16.0 * n3 + 41.0 / 180.0 * n4;
            _h[1] = 13.0 / 48.0 * n2 - 3.0 / 5.0 * n3 + 557.0 / 1440.0 * n4;
            _h[2] = 61.0 / 240.0 * n3 - 103.0 / 140.0 * n4;
            _h[3] = 49561.0 / 161280.0 * n4;

            _hr[0] = n / 2.0 - 2.0 / 3.0 * n2 + 37.0 / 96.0 * n3 - 1.0 / 360.0 * n4;
            _hr[1] = 1.0 / 48.0 * n2 + 1.0 / 15.0 * n3 - 437.0 / 1440.0 * n4;
            _hr[2] = 17.0 / 480.0 * n3 - 37.0 / 840.0 * n4;
            _hr[3] = 4397.0 / 161280.0 * n4;

            if (lat0 == 0.0)
                _m0 = 0.0;
            else if (Math.Abs(Math.Abs(lat0) - Math.PI / 2.0) < 1e-15)
                _m0 = _b * lat0;
            else
            {
                double xi0 = Math.Atan(Math.Sinh(Q(lat0)));
                double xi = xi0;
                for (int i = 0; i < 4; i++)
                    xi += _h[i] * Math.Sin(2.0 * (i + 1) * xi0);
                _m0 = _b * xi;
            }
        }

        private double Q(double lat)
        {
            return Asinh(Math.Tan(lat)) - _e * Atanh(_e * Math.Sin(lat));
        }

        public override bool Forward(ref double x, ref double y, ref double z)
        {
            double beta = Math.Atan(Math.Sinh(Q(x)));
            double eta0 = Atanh(Math.Cos(beta) * Math.Sin(y - _lon0));
            double xi0 = Math.Asin(Math.Sin(beta) * Math.Cosh(eta0));

            double xi = xi0, eta = eta0;
            for (int i = 0; i < 4; i++)
            {
                double k = 2.0 * (i + 1);
                xi += _h[i] * Math.Sin(k * xi0) * Math.Cosh(k * eta0);
                eta += _h[i] * Math.Cos(k * xi0) * Math.Sinh(k * eta0);
            }

            x = _fn + _k0 * (_b * xi - _m0);
            y = _fe + _k0 * _b * eta;
            return true;
        }

        public override bool Inverse(ref double x, ref double y, ref double z)
        {
            double etaP = (y - _fe) / (_b * _k0);
            double xiP = ((x - _fn) + _k0 * _m0) / (_b * _k0);

            double xi0 = xiP, eta0 = etaP;
            for (int i = 0; i < 4; i++)
            {
                double k = 2.0 * (i + 1);
                xi0 -= _hr[i] * Math.Sin(k * xiP) * Math.Cosh(k * etaP);
                eta0 -= _hr[i] * Math.Cos(k * xiP) * Math.Sinh(k * etaP);
            }

            double beta = Math.Asin(Math.Sin(xi0) / Math.Cosh(eta0));
            double qP = Asinh(Math.Tan(beta));
            double q = qP;
            for (int i = 0; i < 30; i++)
            {
                double next = qP + _e * Atanh(_e * Math.Tanh(q));
                bool done = Math.Abs(next - q) < 1e-15;
                q = next;
                if (done)
                    break;
            }

            x = Math.Atan(Math.Sinh(q));
            y = _lon0 + Math.Asin(Math.Tanh(eta0) / Math.Cos(beta));
            return true;
        }

        internal static double Asinh(double v)
        {
            return Math.Log(v + Math.Sqrt(v * v + 1.0));
        }

        internal static double Atanh(double v)
        {
            return 0.5 * Math.Log((1.0 + v) / (1.0 - v));
        }
    }

    /// <summary>
    /// Forward: geodetic (latitude, longitude, h) to grid (northing, easting, h) by Lambert conic
    /// conformal, one standard parallel (EPSG method 9801) or two (9802). Both reduce to a cone
    /// constant n, a factor aF, the radius at the origin and the origin's longitude and offsets.
    /// </summary>
    internal sealed class LambertConicOperation : Operation
    {
        private readonly double _e;
        private readonly double _n, _aF, _r0, _lon0, _fe, _fn;

        private LambertConicOperation(double e, double n, double aF, double r0, double lon0, double fe, double fn)
        {
            _e = e;
            _n = n;
            _aF = aF;
            _r0 = r0;
            _lon0 = lon0;
            _fe = fe;
            _fn = fn;
        }

        public static LambertConicOperation OneParallel(double a, double f, double lat0, double lon0, double k0, double fe, double fn)
        {
            double e = Math.Sqrt(f * (2.0 - f));
            double n = Math.Sin(lat0);
            double t0 = T(e, lat0);
            double aF = a * k0 * M(e, lat0) / (n * Math.Pow(t0, n));
            return new LambertConicOperation(e, n, aF, aF * Math.Pow(t0, n), lon0, fe, fn);
        }

        public static LambertConicOperation TwoParallels(double a, double f, double latF, double lonF, double lat1, double lat2, double ef, double nf)
        {
            double e = Math.Sqrt(f * (2.0 - f));
            double m1 = M(e, lat1), t1 = T(e, lat1);
            double n = lat1 == lat2
                ? Math.Sin(lat1)
                : (Math.Log(m1) - Math.Log(M(e, lat2))) / (Math.Log(t1) - Math.Log(T(e, lat2)));
            double aF = a * m1 / (n * Math.Pow(t1, n));
            return new LambertConicOperation(e, n, aF, aF * Math.Pow(T(e, latF), n), lonF, ef, nf);
        }

        private static double M(double e, double lat)
        {
            double s = e * Math.Sin(lat);
            return Math.Cos(lat) / Math.Sqrt(1.0 - s * s);
        }

        private static double T(double e, double lat)
        {
            double s = e * Math.Sin(lat);
            return Math.Tan(Math.PI / 4.0 - lat / 2.0) / Math.Pow((1.0 - s) / (1.0 + s), e / 2.0);
        }

        public override bool Forward(ref double x, ref double y, ref double z)
        {
            double r = _aF * Math.Pow(T(_e, x), _n);
            double theta = _n * (y - _lon0);
            x = _fn + _r0 - r * Math.Cos(theta);
            y = _fe + r * Math.Sin(theta);
            return true;
        }

        public override bool Inverse(ref double x, ref double y, ref double z)
        {
            double de = y - _fe, dn = _r0 - (x - _fn);
            double sign = _n < 0.0 ? -1.0 : 1.0;
            double r = sign * Math.Sqrt(de * de + dn * dn);
            double theta = Math.Atan2(sign * de, sign * dn);
            double t = Math.Pow(r / _aF, 1.0 / _n);

            double lat = Math.PI / 2.0 - 2.0 * Math.Atan(t);
            for (int i = 0; i < 30; i++)
            {
                double s = _e * Math.Sin(lat);
                double next = Math.PI / 2.0 - 2.0 * Math.Atan(t * Math.Pow((1.0 - s) / (1.0 + s), _e / 2.0));
                bool done = Math.Abs(next - lat) < 1e-15;
                lat = next;
                if (done)
                    break;
            }

            x = lat;
            y = theta / _n + _lon0;
            return true;
        }
    }
}
