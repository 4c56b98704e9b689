using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;

using EvdaNor.TransFileParsers;

using Xunit;

namespace EvdaNor.Tests
{
    /// <summary>
    /// VerifyFl on small files written here in each public layout it recognises.
    /// </summary>
    public class VerificationFileTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "vf_" + Guid.NewGuid().ToString("N"));
        private readonly CultureInfo _culture = Thread.CurrentThread.CurrentCulture;

        public VerificationFileTests()
        {
            Directory.CreateDirectory(_dir);
            // The bounds use the current decimal separator; the expected strings use a point.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = _culture;
            Directory.Delete(_dir, true);
        }

        [Theory]
        // NADCON .las: 25 x 3 nodes from 131°W 20°N every 0.25°.
        [InlineData("grid.las", VerificationFile.FormatFl.Nadcon, VerificationFile.TypeTrans.DigMdl,
            "125°00′00.00″W", "131°00′00.00″W", "20°00′00.00″N", "20°30′00.00″N")]
        // VERTCON .94: 461 x 3 nodes from 125°W 24°N every 0.05°.
        [InlineData("vertconw.94", VerificationFile.FormatFl.Vertcon, VerificationFile.TypeTrans.VertSys,
            "102°00′00.00″W", "125°00′00.00″W", "24°00′00.00″N", "24°06′00.00″N")]
        // NTv2 .gsb: 40°N to 41°N, 75°W to 76°30′W every 30′ (longitudes positive west in the file).
        [InlineData("shift.gsb", VerificationFile.FormatFl.Ntv2, VerificationFile.TypeTrans.DigMdl,
            "75°00′00.00″W", "76°30′00.00″W", "40°00′00.00″N", "41°00′00.00″N")]
        // GEOID2003 .bin, little endian: 4 x 4 nodes from 235°E (125°W) 24°N every 1′.
        [InlineData("geoid_le.bin", VerificationFile.FormatFl.UsGeoid2003, VerificationFile.TypeTrans.Geoid,
            "124°57′00.00″W", "125°00′00.00″W", "24°00′00.00″N", "24°03′00.00″N")]
        // The same grid big endian: ikind tells the byte order.
        [InlineData("geoid_be.bin", VerificationFile.FormatFl.UsGeoid2003, VerificationFile.TypeTrans.Geoid,
            "124°57′00.00″W", "125°00′00.00″W", "24°00′00.00″N", "24°03′00.00″N")]
        public void RecognisesFormatSystemTransformationAndBounds(string name, VerificationFile.FormatFl expectedFormat,
            VerificationFile.TypeTrans expectedTrans, string east, string west, string south, string north)
        {
            string path = Write(name);
            var csType = VerificationFile.TypeSyst.All;
            var transType = VerificationFile.TypeTrans.All;
            var format = VerificationFile.FormatFl.All;
            var area = Dashes();

            Assert.True(VerificationFile.VerifyFl(path, ref csType, ref transType, ref format, ref area));

            Assert.Equal(expectedFormat, format);
            Assert.Equal(VerificationFile.TypeSyst.Geodetic, csType);
            Assert.Equal(expectedTrans, transType);
            Assert.Equal(new[] { east, west, south, north }, area);
        }

        [Fact]
        public void FileOfAnotherFormatIsRejectedWhenAFormatIsAsked()
        {
            // As NadconParamsForm asks: a geodetic digital model in NADCON format, here given an NTv2 grid.
            string path = Write("shift.gsb");
            var csType = VerificationFile.TypeSyst.Geodetic;
            var transType = VerificationFile.TypeTrans.DigMdl;
            var format = VerificationFile.FormatFl.Nadcon;
            var area = Dashes();

            Assert.False(VerificationFile.VerifyFl(path, ref csType, ref transType, ref format, ref area));
            Assert.Equal(VerificationFile.FormatFl.Nadcon, format);
            Assert.Equal(Dashes(), area);
        }

        [Theory]
        [InlineData("grid.las")]
        [InlineData("shift.gsb")]
        [InlineData("geoid_le.bin")]
        public void TruncatedFileIsNotRecognised(string name)
        {
            string path = Write(name);
            byte[] bytes = File.ReadAllBytes(path);
            File.WriteAllBytes(path, SubArray(bytes, bytes.Length - 20));
            var csType = VerificationFile.TypeSyst.All;
            var transType = VerificationFile.TypeTrans.All;
            var format = VerificationFile.FormatFl.All;
            var area = Dashes();

            Assert.False(VerificationFile.VerifyFl(path, ref csType, ref transType, ref format, ref area));
            Assert.Equal(VerificationFile.FormatFl.All, format);
            Assert.Equal(Dashes(), area);
        }

        private static string[] Dashes()
        {
            return new[] { "-", "-", "-", "-" };
        }

        private static byte[] SubArray(byte[] bytes, int length)
        {
            byte[] result = new byte[length];
            Array.Copy(bytes, result, length);
            return result;
        }

        /// <summary>
        /// Writes the test file the name stands for into the temporary folder.
        /// </summary>
        private string Write(string name)
        {
            string path = Path.Combine(_dir, name);
            using (var writer = new BinaryWriter(File.Create(path)))
            {
                switch (name)
                {
                    case "grid.las": WriteNadconStyle(writer, "NADCON EXTRACTED REGION", "NADGRD", 25, 3, -131f, 0.25f, 20f, 0.25f); break;
                    case "vertconw.94": WriteNadconStyle(writer, "VERTCON WEST", "VERTCON", 461, 3, -125f, 0.05f, 24f, 0.05f); break;
                    case "shift.gsb": WriteNtv2(writer); break;
                    case "geoid_le.bin": WriteGeoid2003(writer, false); break;
                    case "geoid_be.bin": WriteGeoid2003(writer, true); break;
                }
            }
            return path;
        }

        /// <summary>
        /// NADCON/VERTCON layout: a header record, then one record per row; every record holds a
        /// leading int32 and nc float32 values, so it is (nc + 1) * 4 bytes long.
        /// </summary>
        internal static void WriteNadconStyle(BinaryWriter writer, string ident, string pgm, int nc, int nr,
            float xMin, float dx, float yMin, float dy)
        {
            writer.Write(Encoding.ASCII.GetBytes(ident.PadRight(56)));
            writer.Write(Encoding.ASCII.GetBytes(pgm.PadRight(8)));
            writer.Write(nc);
            writer.Write(nr);
            writer.Write(1);
            writer.Write(xMin);
            writer.Write(dx);
            writer.Write(yMin);
            writer.Write(dy);
            writer.Write(0f);
            writer.Write(new byte[(nc + 1) * 4 - 96]);
            for (int row = 0; row < nr; row++)
            {
                writer.Write(0);
                for (int col = 0; col < nc; col++)
                    writer.Write(0.5f);
            }
        }

        /// <summary>
        /// NTv2 with one sub-file: 11 overview records, 11 sub-file records, 3 x 4 shift records and
        /// the END record; each record is 16 bytes.
        /// </summary>
        internal static void WriteNtv2(BinaryWriter writer)
        {
            Action<string, int> intRecord = (label, value) => { writer.Write(Encoding.ASCII.GetBytes(label.PadRight(8))); writer.Write(value); writer.Write(0); };
            Action<string, double> doubleRecord = (label, value) => { writer.Write(Encoding.ASCII.GetBytes(label.PadRight(8))); writer.Write(value); };
            Action<string, string> textRecord = (label, value) => { writer.Write(Encoding.ASCII.GetBytes(label.PadRight(8))); writer.Write(Encoding.ASCII.GetBytes(value.PadRight(8))); };

            intRecord("NUM_OREC", 11);
            intRecord("NUM_SREC", 11);
            intRecord("NUM_FILE", 1);
            textRecord("GS_TYPE", "SECONDS");
            textRecord("VERSION", "NTv2.0");
            textRecord("SYSTEM_F", "NAD27");
            textRecord("SYSTEM_T", "NAD83");
            doubleRecord("MAJOR_F", 6378206.4);
            doubleRecord("MINOR_F", 6356583.8);
            doubleRecord("MAJOR_T", 6378137.0);
            doubleRecord("MINOR_T", 6356752.314);

            textRecord("SUB_NAME", "TEST");
            textRecord("PARENT", "NONE");
            textRecord("CREATED", "20240101");
            textRecord("UPDATED", "20240101");
            doubleRecord("S_LAT", 40 * 3600.0);
            doubleRecord("N_LAT", 41 * 3600.0);
            doubleRecord("E_LONG", 75 * 3600.0);
            doubleRecord("W_LONG", 76.5 * 3600.0);
            doubleRecord("LAT_INC", 1800.0);
            doubleRecord("LONG_INC", 1800.0);
            intRecord("GS_COUNT", 12);
            for (int i = 0; i < 12; i++)
            {
                writer.Write(0.1f);
                writer.Write(0.2f);
                writer.Write(0f);
                writer.Write(0f);
            }
            writer.Write(Encoding.ASCII.GetBytes("END     "));
            writer.Write(0.0);
        }

        /// <summary>
        /// GEOID2003 layout: slat, wlon, dlat, dlon as doubles, nla, nlo, ikind as ints, then nla x nlo
        /// float32 heights, all in the chosen byte order.
        /// </summary>
        internal static void WriteGeoid2003(BinaryWriter writer, bool bigEndian)
        {
            Action<byte[]> put = bytes => { if (bigEndian) Array.Reverse(bytes); writer.Write(bytes); };
            put(BitConverter.GetBytes(24.0));
            put(BitConverter.GetBytes(235.0));
            put(BitConverter.GetBytes(1 / 60.0));
            put(BitConverter.GetBytes(1 / 60.0));
            put(BitConverter.GetBytes(4));
            put(BitConverter.GetBytes(4));
            put(BitConverter.GetBytes(1));
            for (int i = 0; i < 16; i++)
                put(BitConverter.GetBytes(-30.5f));
        }
    }
}
