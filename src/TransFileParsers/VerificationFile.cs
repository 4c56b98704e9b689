using System;
using System.IO;
using System.Text;

namespace EvdaNor.TransFileParsers
{
    /// <summary>
    /// Recognises the grid and geoid files the transformation forms and the open-file dialog accept,
    /// by reading their headers. Only the public layouts are recognised: NADCON (.las/.los), VERTCON
    /// (.94), NTv2 (.gsb) and the US GEOID2003 binary grid (.bin). Nothing in the program describes
    /// the DravirixGeoid, DravirixDigMdl and JavadGeoid layouts, so VerifyFl never reports those
    /// formats and returns false for such files.
    /// </summary>
    public class VerificationFile
    {
        /// <summary>
        /// Coordinate system the file is defined on. All as a request means any.
        /// </summary>
        public enum TypeSyst { All, Geodetic, Grid }

        /// <summary>
        /// What the file models. All as a request means any.
        /// </summary>
        public enum TypeTrans { All, Geoid, DigMdl, VertSys }

        /// <summary>
        /// File layout. All as a request means any.
        /// </summary>
        public enum FormatFl { All, Nadcon, Vertcon, DravirixGeoid, DravirixDigMdl, UsGeoid2003, Ntv2, JavadGeoid }

        // NADCON-style header: 56-char ident, 8-char program name, NC, NR, NZ, XMIN, DX, YMIN, DY,
        // ANGLE; every record, the header one included, is (NC + 1) * 4 bytes long.
        private const int NadconHeaderLength = 96;

        // GEOID2003 header: slat, wlon, dlat, dlon (double), nla, nlo, ikind (int).
        private const int UsGeoidHeaderLength = 44;

        // NTv2 header records are 16 bytes: an 8-char label and an 8-byte value.
        private const int Ntv2RecordLength = 16;

        private sealed class Bounds
        {
            public double South, North, West, East;
        }

        /// <summary>
        /// Opens the file at <paramref name="path"/> and recognises its format from its header.
        /// <paramref name="csType"/>, <paramref name="transType"/> and <paramref name="format"/> come in
        /// as the request (All means any): a recognised file that does not match a value other than
        /// All gives false. On success the three values are overwritten with what the file is, and
        /// <paramref name="area"/> gets the bounds as display strings: [0] East, [1] West, [2] South,
        /// [3] North (a DravirixGeoid file would give [0] North, [1] South, [2] West, [3] East, but
        /// that format is not recognised). On false nothing is changed. A file that is missing,
        /// unreadable, truncated or of an unknown layout gives false.
        /// </summary>
        public static bool VerifyFl(string path, ref TypeSyst csType, ref TypeTrans transType, ref FormatFl format, ref string[] area)
        {
            TypeSyst foundSyst;
            TypeTrans foundTrans;
            FormatFl foundFormat;
            Bounds bounds;
            try
            {
                if (string.IsNullOrEmpty(path) || !File.Exists(path))
                    return false;
                using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    if ((bounds = ReadNtv2(stream)) != null)
                    {
                        foundSyst = TypeSyst.Geodetic;
                        foundTrans = TypeTrans.DigMdl;
                        foundFormat = FormatFl.Ntv2;
                    }
                    else if ((bounds = ReadNadconStyle(stream, out foundFormat)) != null)
                    {
                        foundSyst = TypeSyst.Geodetic;
                        foundTrans = foundFormat == FormatFl.Nadcon ? TypeTrans.DigMdl : TypeTrans.VertSys;
                    }
                    else if ((bounds = ReadUsGeoid2003(stream)) != null)
                    {
                        foundSyst = TypeSyst.Geodetic;
                        foundTrans = TypeTrans.Geoid;
                        foundFormat = FormatFl.UsGeoid2003;
                    }
                    else
                        return false;
                }
            }
            catch (Exception)
            {
                // Unreadable files (locked, bad path, no access) are reported as not recognised.
                return false;
            }

            if ((csType != TypeSyst.All && csType != foundSyst) ||
                (transType != TypeTrans.All && transType != foundTrans) ||
                (format != FormatFl.All && format != foundFormat))
                return false;

            csType = foundSyst;
            transType = foundTrans;
            format = foundFormat;
            area[0] = FormatAngle(bounds.East, false);
            area[1] = FormatAngle(bounds.West, false);
            area[2] = FormatAngle(bounds.South, true);
            area[3] = FormatAngle(bounds.North, true);
            return true;
        }

        /// <summary>
        /// NTv2: an overview header of NUM_OREC records, then NUM_FILE sub-files, each a header of
        /// NUM_SREC records followed by GS_COUNT shift records. Bounds are in GS_TYPE units with
        /// longitudes positive west; the returned bounds are the union of all sub-files in degrees,
        /// east positive. The byte order is the one in which NUM_OREC reads 11.
        /// </summary>
        private static Bounds ReadNtv2(Stream stream)
        {
            byte[] record = new byte[Ntv2RecordLength];
            if (!ReadAt(stream, 0, record) || Label(record) != "NUM_OREC")
                return null;
            bool bigEndian;
            if (ToInt32(record, 8, false) == 11)
                bigEndian = false;
            else if (ToInt32(record, 8, true) == 11)
                bigEndian = true;
            else
                return null;

            int numORec = 11, numSRec = 0, numFile = 0;
            double unit = 0;
            for (int i = 0; i < numORec; i++)
            {
                if (!ReadAt(stream, (long)i * Ntv2RecordLength, record))
                    return null;
                switch (Label(record))
                {
                    case "NUM_SREC": numSRec = ToInt32(record, 8, bigEndian); break;
                    case "NUM_FILE": numFile = ToInt32(record, 8, bigEndian); break;
                    case "GS_TYPE":
                        switch (Encoding.ASCII.GetString(record, 8, 8).Trim().ToUpperInvariant())
                        {
                            case "SECONDS": unit = 3600; break;
                            case "MINUTES": unit = 60; break;
                            case "DEGREES": unit = 1; break;
                        }
                        break;
                }
            }
            if (numSRec < 11 || numFile < 1 || unit == 0)
                return null;

            var bounds = new Bounds { South = double.MaxValue, North = double.MinValue, West = double.MaxValue, East = double.MinValue };
            long offset = (long)numORec * Ntv2RecordLength;
            for (int f = 0; f < numFile; f++)
            {
                double sLat = double.NaN, nLat = double.NaN, eLong = double.NaN, wLong = double.NaN, latInc = double.NaN, longInc = double.NaN;
                long gsCount = -1;
                for (int i = 0; i < numSRec; i++)
                {
                    if (!ReadAt(stream, offset + (long)i * Ntv2RecordLength, record))
                        return null;
                    switch (Label(record))
                    {
                        case "S_LAT": sLat = ToDouble(record, 8, bigEndian); break;
                        case "N_LAT": nLat = ToDouble(record, 8, bigEndian); break;
                        case "E_LONG": eLong = ToDouble(record, 8, bigEndian); break;
                        case "W_LONG": wLong = ToDouble(record, 8, bigEndian); break;
                        case "LAT_INC": latInc = ToDouble(record, 8, bigEndian); break;
                        case "LONG_INC": longInc = ToDouble(record, 8, bigEndian); break;
                        case "GS_COUNT": gsCount = ToInt32(record, 8, bigEndian); break;
                    }
                }
                // The node count must agree with the extent, so a damaged header is not accepted.
                if (!(latInc > 0) || !(longInc > 0) || !(nLat >= sLat) || !(wLong >= eLong))
                    return null;
                long rows = (long)Math.Round((nLat - sLat) / latInc) + 1;
                long cols = (long)Math.Round((wLong - eLong) / longInc) + 1;
                if (gsCount != rows * cols)
                    return null;
                offset += ((long)numSRec + gsCount) * Ntv2RecordLength;
                if (stream.Length < offset)
                    return null;

                bounds.South = Math.Min(bounds.South, sLat / unit);
                bounds.North = Math.Max(bounds.North, nLat / unit);
                bounds.West = Math.Min(bounds.West, -wLong / unit);
                bounds.East = Math.Max(bounds.East, -eLong / unit);
            }
            return bounds;
        }

        /// <summary>
        /// NADCON .las/.los and VERTCON .94 share one little-endian layout; the 8-char program name
        /// tells them apart: "NADGRD"/"NADCON" is NADCON, "GEOGRD" (a geoid in this layout) is not
        /// recognised, any other name is VERTCON. XMIN and YMIN are the south-west node in degrees,
        /// east positive.
        /// </summary>
        private static Bounds ReadNadconStyle(Stream stream, out FormatFl format)
        {
            format = FormatFl.All;
            byte[] header = new byte[NadconHeaderLength];
            if (!ReadAt(stream, 0, header))
                return null;
            string pgm = Encoding.ASCII.GetString(header, 56, 8).Trim().ToUpperInvariant();
            if (pgm.StartsWith("NADGRD") || pgm.StartsWith("NADCON"))
                format = FormatFl.Nadcon;
            else if (pgm.StartsWith("GEOGRD"))
                return null;
            else
                format = FormatFl.Vertcon;

            int nc = ToInt32(header, 64, false);
            int nr = ToInt32(header, 68, false);
            int nz = ToInt32(header, 72, false);
            double xMin = BitConverter.ToSingle(header, 76);
            double dx = BitConverter.ToSingle(header, 80);
            double yMin = BitConverter.ToSingle(header, 84);
            double dy = BitConverter.ToSingle(header, 88);
            if (nc < 2 || nr < 2 || nz != 1 || !(dx > 0) || !(dy > 0) ||
                (nc + 1L) * 4 < NadconHeaderLength || stream.Length != (nr + 1L) * (nc + 1L) * 4)
                return null;

            var bounds = new Bounds { West = xMin, East = xMin + (nc - 1) * dx, South = yMin, North = yMin + (nr - 1) * dy };
            if (bounds.South < -90 || bounds.North > 90 || bounds.West < -360 || bounds.East > 360)
                return null;
            return bounds;
        }

        /// <summary>
        /// GEOID2003 .bin: the header is followed by nla rows of nlo float32 heights. The byte order
        /// is the one in which ikind reads 1. wlon is east positive, 0 to 360.
        /// </summary>
        private static Bounds ReadUsGeoid2003(Stream stream)
        {
            byte[] header = new byte[UsGeoidHeaderLength];
            if (!ReadAt(stream, 0, header))
                return null;
            bool bigEndian;
            if (ToInt32(header, 40, false) == 1)
                bigEndian = false;
            else if (ToInt32(header, 40, true) == 1)
                bigEndian = true;
            else
                return null;

            double sLat = ToDouble(header, 0, bigEndian);
            double wLon = ToDouble(header, 8, bigEndian);
            double dLat = ToDouble(header, 16, bigEndian);
            double dLon = ToDouble(header, 24, bigEndian);
            int nla = ToInt32(header, 32, bigEndian);
            int nlo = ToInt32(header, 36, bigEndian);
            if (nla < 2 || nlo < 2 || !(dLat > 0) || !(dLon > 0) ||
                stream.Length != UsGeoidHeaderLength + (long)nla * nlo * 4)
                return null;

            var bounds = new Bounds { South = sLat, North = sLat + (nla - 1) * dLat, West = wLon, East = wLon + (nlo - 1) * dLon };
            if (bounds.South < -90 || bounds.North > 90 || bounds.West < -360 || bounds.East > 720)
                return null;
            return bounds;
        }

        private static bool ReadAt(Stream stream, long offset, byte[] buffer)
        {
            if (offset + buffer.Length > stream.Length)
                return false;
            stream.Seek(offset, SeekOrigin.Begin);
            int read = 0;
            while (read < buffer.Length)
            {
                int n = stream.Read(buffer, read, buffer.Length - read);
                if (n <= 0)
                    return false;
                read += n;
            }
            return true;
        }

        private static string Label(byte[] record)
        {
            return Encoding.ASCII.GetString(record, 0, 8).Trim();
        }

        private static int ToInt32(byte[] buffer, int index, bool bigEndian)
        {
            return BitConverter.ToInt32(Ordered(buffer, index, 4, bigEndian), 0);
        }

        private static double ToDouble(byte[] buffer, int index, bool bigEndian)
        {
            return BitConverter.ToDouble(Ordered(buffer, index, 8, bigEndian), 0);
        }

        private static byte[] Ordered(byte[] buffer, int index, int count, bool bigEndian)
        {
            byte[] bytes = new byte[count];
            Array.Copy(buffer, index, bytes, 0, count);
            if (bigEndian == BitConverter.IsLittleEndian)
                Array.Reverse(bytes);
            return bytes;
        }

        /// <summary>
        /// Degrees as the program shows latitudes and longitudes: unsigned degrees, minutes and
        /// seconds with two decimals and the hemisphere letter, e.g. -131.5 as a longitude gives
        /// 131°30′00.00″W. Longitudes are brought into -180..180 first.
        /// </summary>
        private static string FormatAngle(double degrees, bool isLatitude)
        {
            if (!isLatitude)
            {
                while (degrees > 180) degrees -= 360;
                while (degrees <= -180) degrees += 360;
            }
            string hemisphere = isLatitude ? (degrees < 0 ? "S" : "N") : (degrees < 0 ? "W" : "E");
            // Rounded to hundredths of a second before splitting, so 59.999″ carries into the minutes.
            long hundredths = (long)Math.Round(Math.Abs(degrees) * 360000);
            long deg = hundredths / 360000;
            long min = hundredths / 6000 % 60;
            double sec = hundredths % 6000 / 100.0;
            return string.Format("{0}°{1}′{2}″{3}", deg, min.ToString("00"), sec.ToString("00.00"), hemisphere);
        }
    }
}
