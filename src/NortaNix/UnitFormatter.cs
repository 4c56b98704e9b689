/*
 * Turns numbers into display strings for a unit of measure, through the read side of a dictionary
 * indexer. A constructor or a later Set call reads a unit row and stores a conversion factor, a
 * composite format string and, for degree-minute-second output, compass letters. Each lookup then
 * applies the conversion delegate, divides by that factor and formats the result. Unit labels are
 * looked up in the current UI language first, then en-US, then fall back to the unit's name and
 * finally its id.
 */
using System;
using System.Collections;
using System.Threading;

namespace NortaNix
{
    public class UnitFormatter : IDictionary
	{
		/// <summary>
		/// Applied to each value before it is divided by the conversion factor; Identity leaves the
		/// value unchanged.
		/// </summary>
		public delegate double ConvertArgument(double x);
		public static double Identity(double x) { return x; }
		/// <summary>
		/// Divisor that turns a converted value into the chosen unit; 1.0 when no unit row is
		/// given.
		/// </summary>
		private double conversionFactor = 1.0;
		/// <summary>
		/// Composite format string: one placeholder normally, or four (degrees, minutes, seconds,
		/// compass letter) in DMS mode.
		/// </summary>
		private string unitFormat = "{0}";
		public string unitAbbr = "";
		private ConvertArgument convert = Identity;
		/// <summary>
		/// Used only in DMS mode, as the trailing compass letter chosen by the value's sign.
		/// </summary>
		private string positiveSign = "+";
        private string negativeSign = "-";
        private bool isDMS = false;
        /// <summary>
        /// Each value is the number of extra decimal places fed into the digit counts in Set.
        /// </summary>
        public enum FormatPrecision { ShortFormat = 0, MiddleFormat = 2, LongFormat = 4 };
        /// <summary>
        /// When set, values closer to zero than 1e-15 are shown as an empty string.
        /// </summary>
        private bool EmptyIfZero = false;
        public UnitFormatter(EvdaNor.CRSDataSet.UnitOfMeasureRow uom, FormatPrecision precision, bool bLongitude, bool showUnit, bool emptyIfZero)
        {
            this.EmptyIfZero = emptyIfZero;
            Set(uom, precision, bLongitude, showUnit);
        }
        public UnitFormatter(EvdaNor.CRSDataSet.UnitOfMeasureRow uom, FormatPrecision precision, bool bLongitude, ConvertArgument ConvertFun, bool showUnit, bool emptyIfZero)
        {
            this.EmptyIfZero = emptyIfZero;
            // The delegate is stored before Set runs, but Set never reads it; it is used only at
            // lookup time.
            this.convert = ConvertFun;
            Set(uom, precision, bLongitude, showUnit);
        }
        public static string GetLocalizedName(string id, EvdaNor.CRSDataSet crs)
        {
            // Tries the exact UI language tag first, then en-US, and finally returns the id
            // unchanged so a label is never null.
            string language = Thread.CurrentThread.CurrentUICulture.IetfLanguageTag;
            EvdaNor.CRSDataSet.LocalizedNamesRow row = crs.LocalizedNames.FindByObjectIDLanguageID(id, language);
            if (row != null)
                return row.LocalizedName;
            if (language != "en-US")
            {
                row = crs.LocalizedNames.FindByObjectIDLanguageID(id, "en-US");
                if (row != null) return row.LocalizedName;
            }
            return id;
        }
        public static string GetLocalizedAbbreviation(string id, EvdaNor.CRSDataSet crs)
        {
            string language = Thread.CurrentThread.CurrentUICulture.IetfLanguageTag;
            EvdaNor.CRSDataSet.LocalizedAbbreviationsRow row = crs.LocalizedAbbreviations.FindByObjectIDLanguageID(id, language);
            if (row != null)
                return row.LocalizedAbbreviation;
            if (language != "en-US")
            {
                row = crs.LocalizedAbbreviations.FindByObjectIDLanguageID(id, "en-US");
                if (row != null) return row.LocalizedAbbreviation;
            }
            // With no abbreviation in either language, the localized name is used instead, which
            // may in turn fall back to the raw id.
            return GetLocalizedName(id, crs);
        }
        /// <summary>
        /// Rebuilds the format string and conversion factor for a unit. isDMS is cleared on each
        /// call and set again only for the DMS unit; the compass letters are never reset here.
        /// </summary>
        public void Set(EvdaNor.CRSDataSet.UnitOfMeasureRow uom, FormatPrecision precision, bool bLongitude, bool showUnit)
        {
            this.isDMS = false;
            if (uom != null)
            {
                // The abbreviation is stored even when showUnit is false; only the appended suffix
                // depends on showUnit.
                this.unitAbbr = GetLocalizedAbbreviation(uom.UnitID, uom.Table.DataSet as EvdaNor.CRSDataSet);
                this.conversionFactor = uom.ConversionFactor;
			
                string unit = "";
                if (showUnit)
                    unit = this.unitAbbr;
                int n;
                if (uom.UnitType == "length")
                {
                    // For regular units like meters and feet  we use 0.000 format
                    n = Math.Max(0, Math.Max(0, (int)Math.Ceiling(Math.Log10(this.conversionFactor) + (int)precision)));
                    // Decimals grow as the factor shrinks: factor 0.3048 with MiddleFormat gives
                    // ceil(-0.516 + 2) = 2, so "{0:0.00}"; factor 1 with LongFormat gives 4
                    // decimals.
                    this.unitFormat = string.Format("{{0:0.{0}}}{1}", "".PadRight(n, '0'), unit);
                }
                else if (uom.UnitType == "angle")
                {
                    if (uom.UnitID == "UOM_DMS")
                    {
                        this.unitAbbr = "";
                        this.isDMS = true;
                        n = (int)precision + 1;
                        // Longitude adds a third zero so degrees are padded to three digits; with
                        // MiddleFormat, n = 3 and seconds show as 00.000.
                        this.unitFormat = string.Format("{{0:{0}00}}°{{1:00}}′{{2:00.{1}}}″{{3}}", bLongitude ? "0" : "", "".PadRight(n, '0'));
                        if (bLongitude)
                        {
                            this.positiveSign = "E";
                            this.negativeSign = "W";
                        }
                        else
                        {
                            this.positiveSign = "N";
                            this.negativeSign = "S";
                        }
                        // DMS
                    }
                    else
                    {
                        // As we want degrees to 0.000000, physical data might be truncated if we don't add a few more precision.
                        n = Math.Max(0, (int)Math.Ceiling(Math.Log10(this.conversionFactor) + (int)precision + 7));

                        // For example, factor 0.0174533 with MiddleFormat gives ceil(-1.758 + 2 +
                        // 7) = 8 decimals.
                        this.unitFormat = string.Format("{{0:0.{0}}}{1}", "".PadRight(n, '0'), unit);
                    }
                }
            }
            else
            {
                this.unitAbbr = "";
                this.conversionFactor = 1.0;
                if (uom == null || uom.UnitType == "length")
                {
                    // With no unit row the value is shown unconverted, using exactly the
                    // precision's decimal count, so MiddleFormat gives "{0:0.00}".
                    this.unitFormat = string.Format("{{0:0.{0}}}", "".PadRight((int)precision, '0'));
                }
                if (uom != null && uom.UnitType == "angle")
                {
                    this.unitFormat = string.Format("{{0:0.{0}}}", "".PadRight((int)precision + 7, '0'));
                }
            }
        }
        private static bool IsNumber(double x)
        {
            return (!double.IsNaN(x) && !double.IsInfinity(x));
        }
        public object this[object key]
        {
            get
            {
                // Only a boxed double unboxes here; a null key or a boxed int throws, which is
                // caught and turned into an empty string.
                double x = double.NaN;
                try
                {
                    x = (double) key;
                }
                catch
                {
                    return string.Empty;
                }
                // NaN and infinities are shown as an empty string rather than formatted.
                if (!IsNumber(x))
                    return string.Empty;
                if (Math.Abs(x) < 1e-15 && this.EmptyIfZero)
                    return string.Empty;
                if (this.isDMS)
                {
                    // Conversion happens before division, so the delegate sees the raw input and
                    // the factor applies to its result.
                    x = convert(x);
                    x /= this.conversionFactor;
                    short deg = 0;
                    short min = 0;
                    double sec = 0;
                    double absX = Math.Abs(x);
                    // The sign is kept apart from the magnitude and shown only as a compass
                    // letter; -10.5 with longitude letters gives "W", and zero counts as positive.
                    int sx = Math.Sign(x);
                    // The absolute value is passed so the degree, minute and second parts come
                    // back without a sign.
                    DMSFormatter.DecimalDegreesToDMS(absX, ref deg, ref min, ref sec);
                    return string.Format(this.unitFormat, deg, min, sec, sx >= 0.0 ? this.positiveSign : this.negativeSign);
                }
                x = convert(x);
                x /= this.conversionFactor;
                return string.Format(this.unitFormat, x);
            }
            set
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }
        public void Add(object key, object value)
		{
			throw new Exception ("The method or operation is not implemented.");
		}
		public void Clear()
		{
			throw new Exception("The method or operation is not implemented.");
		}
		public bool Contains(object key)
		{
			// Every key is reported as present; keys that cannot be formatted yield an empty
			// string from the indexer instead.
			return true;
		}
		public System.Collections.IDictionaryEnumerator GetEnumerator()
		{
			throw new Exception("The method or operation is not implemented.");
		}
		public bool IsFixedSize
		{
			get { throw new Exception("The method or operation is not implemented."); }
		}
		public bool IsReadOnly
		{
			get { throw new Exception("The method or operation is not implemented."); }
		}
		public ICollection Keys
		{
			// Always a new empty list, since no values are stored.
			get { return new ArrayList(); }
		}
		public void Remove(object key)
		{
			throw new Exception("The method or operation is not implemented.");
		}
		public ICollection Values
		{
			get { return new ArrayList(); }
		}
        public void CopyTo(Array array, int index)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        public int Count
        {
            get { throw new Exception("The method or operation is not implemented."); }
        }
        public bool IsSynchronized
        {
            get { throw new Exception("The method or operation is not implemented."); }
        }
        public object SyncRoot
        {
            get { throw new Exception("The method or operation is not implemented."); }
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
