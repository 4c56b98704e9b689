/*
 * Holds display helpers. Formatters converts a 32-bit flag word to and from a BitArray, and looks
 * up localized names and abbreviations with a language fallback. DMSFormatter is an IDictionary
 * whose indexer turns a boxed angle in radians into a degrees-minutes-seconds string with a
 * hemisphere letter. Contains answers true for any key, and Keys and Values return empty lists.
 * Most of the other IDictionary members throw.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;

namespace NortaNix
{
	public class Formatters
	{
		// Static routines for bitflag transpose
		// and back
		public static UInt32 BitArrayToUInt32(BitArray bits)
		{
			// Four bytes hold exactly 32 bits. A BitArray longer than that makes CopyTo throw, and
			// a shorter one leaves the high bytes zero.
			byte[] bytes = new byte[4];
			bits.CopyTo(bytes, 0);
			return BitConverter.ToUInt32(bytes, 0);
		}

		public static BitArray UInt32ToBitArray(UInt32 flag)
		{
			// On a little-endian machine, bit i of the flag becomes index i of the BitArray, and
			// BitArrayToUInt32 reverses this.
			byte[] bytes = BitConverter.GetBytes(flag);
			return new BitArray(bytes);
		}

		public static string GetLocalizedName(string id, EvdaNor.CRSDataSet crs)
		{
			// Looks up the current UI language's IETF tag first, then "en-US", and finally returns
			// the ID itself.
			string lang = System.Threading.Thread.CurrentThread.CurrentUICulture.IetfLanguageTag;

			EvdaNor.CRSDataSet.LocalizedNamesRow LNrow = crs.LocalizedNames.FindByObjectIDLanguageID(id, lang);
			if (LNrow != null)
				return LNrow.LocalizedName;

			if (lang != "en-US")
			{
				LNrow = crs.LocalizedNames.FindByObjectIDLanguageID(id, "en-US");
				if (LNrow != null)
					return LNrow.LocalizedName;
			}
			return id;
		}

		public static string GetLocalizedAbbreviation(string id, EvdaNor.CRSDataSet crs)
		{
			string lang = System.Threading.Thread.CurrentThread.CurrentUICulture.IetfLanguageTag;

			// Falls back from the current language to "en-US`". If neither has an abbreviation, it
			// uses GetLocalizedName, which can end at the bare ID.
			EvdaNor.CRSDataSet.LocalizedAbbreviationsRow LArow = crs.LocalizedAbbreviations.FindByObjectIDLanguageID(id, lang);
			if (LArow != null)
				return LArow.LocalizedAbbreviation;

			if (lang != "en-US")
			{
				LArow = crs.LocalizedAbbreviations.FindByObjectIDLanguageID(id, "en-US");
				if (LArow != null)
					return LArow.LocalizedAbbreviation;
			}
			return GetLocalizedName(id, crs);
		}

	}

	public class DMSFormatter : System.Collections.IDictionary
	{
		/// <summary>
		/// Nudges values sitting just below a whole minute or second up to it, so that
		/// 29.9999999999 seconds does not print as 29.
		/// </summary>
		private const double ROUND_OFF = 0.000000001;

		#region IDictionary Members

		public static void DecimalDegreesToDMS(double angle, ref short degrees, ref short minutes, ref double decimalSeconds)
		{
			// Splits the angle. For 12.345: degrees 12, minutes int(0.345000001 × 60) = 20, and
			// seconds (740.70000006 − 740) × 60 ≈ 42.0000036, giving 12°20′42.
			double tempAngle = System.Math.Abs(angle) + ROUND_OFF /* Round-off Error */;

			degrees = (short)(System.Math.Sign(angle) * (int)tempAngle);
			minutes = (short)((tempAngle - (int)tempAngle) * 60);

			double decimalMinutes = tempAngle * 60;
			decimalSeconds = (decimalMinutes - (int)decimalMinutes) * 60;
		}

		internal string North = "N";
		internal string South = "S";
		internal string East = "E";
		internal string West = "W";

		internal bool IsLatitude;
		internal string SecondsFormat;


        /// <summary>
        /// Both constructors build the same seconds format. This one also replaces the default
        /// hemisphere letters.
        /// </summary>
        public DMSFormatter(bool isLatitude, int decimalPlaces, string north, string south, string east, string west)
		{
			IsLatitude = isLatitude;

			// Seconds always show two integer digits. For example, decimalPlaces 2 gives the
			// format "00.00". Zero or negative gives "00".
			SecondsFormat = "00";
			if (decimalPlaces > 0)
			{
				SecondsFormat += ".";
				while (decimalPlaces-- > 0)
					SecondsFormat += "0";
			}

			North = north;
			South = south;
			East = east;
			West = west;
		}

		public DMSFormatter(bool isLatitude, int decimalPlaces)
		{
			IsLatitude = isLatitude;

			SecondsFormat = "00";
			if (decimalPlaces > 0)
			{
				SecondsFormat += ".";
				while (decimalPlaces-- > 0)
					SecondsFormat += "0";
			}
		}

		public void Add(object key, object value)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public void Clear()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public bool Contains(object key)
		{
			// Returns true for any key, so callers that test Contains before indexing always go on
			// to the indexer.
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

		public System.Collections.ICollection Keys
		{
			get
			{
				return new ArrayList();
			}
		}

		public void Remove(object key)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public System.Collections.ICollection Values
		{
			get
			{
				return new ArrayList();
			}
		}

		public object this[object key]
		{
			get
			{
				short degrees = 0, minutes = 0;
				double seconds = 0;

				// The key must be a boxed double in radians, or the cast throws. Dividing by the
				// radians-per-degree constant gives degrees.
				double absDegrees = System.Math.Abs((double)key) / 0.0174532925199433;
				int sign = System.Math.Sign((double)key);
				// A positive sign gives N or E. Zero or negative gives S or W, so 0 prints with S
				// or W.
				string hemisphere =
					IsLatitude
					 ? sign > 0 ? North : South
					 : sign > 0 ? East : West;

				// The absolute value is passed in, so the returned degrees are never negative and
				// the sign shows only as the hemisphere letter.
				DecimalDegreesToDMS(absDegrees, ref degrees, ref minutes, ref seconds);

				// Degrees print with no padding and minutes with two digits. Seconds use the
				// format built in the constructor, for example "00.00" for two decimal places.
				return string.Format("{0}°{1}′{2}″{3}", degrees.ToString("##0"), minutes.ToString("00"), seconds.ToString(SecondsFormat), hemisphere);
			}
			set
			{
				throw new Exception("The method or operation is not implemented.");
			}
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

		#endregion

		#region IEnumerable Members

		IEnumerator IEnumerable.GetEnumerator()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		#endregion
	}
}
