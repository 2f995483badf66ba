using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace dev.core.utils
{
	public static class StringUtils
	{
		/// <summary>
		/// Da un oggetto si ricavano tutte le proprietà
		/// </summary>
		public static string ToStringProperties<T>(this T obj)
		{
			return ToStringProperties(obj, false);
		}

		/// <summary>
		/// Da un oggetto si ricavano tutte le proprietà.
		/// Le proprietà out sono escluse
		/// </summary>
		public static string ToStringProperties<T>(T obj, bool disable_get)
		{
			if (obj != null)
			{
				return string.Join(", ", typeof(T).GetProperties()
						   .Where(p => !Attribute.IsDefined(p, typeof(BrowsableAttribute)))
						   .Where(p => (!disable_get) || ((disable_get) && p.CanWrite))
						   .Select(p => string.Format("{0}: '{1}'", p.Name, p.GetValue(obj, null))));
			}
			return null;
		}

		/// <summary>
		/// Returns a new string in which characters in the current instance are omitted to meet the maximum length specified.
		/// </summary>
		public static string Truncate(this string s, int length)
		{
			if (s == null)
			{
				throw new ArgumentNullException();
			}
			if (length < 0)
			{
				throw new ArgumentException();
			}
			// The ".." suffix is used only when length leaves room for it. A length of 2 or less
			// just cuts the string.
			if (s.Length > length && s.Length > 2 && length > 2)
			{
				return s.Substring(0, length - 2) + "..";
			}
			return s.Substring(0, Math.Min(s.Length, length));
		}

		/// <summary>
		/// Returns substring(0, length)
		/// </summary>
		public static string Left(this string s, int length)
		{
			if (s == null)
			{
				throw new ArgumentNullException();
			}
			if (length < 0)
			{
				throw new ArgumentException();
			}

			return s.Substring(0, Math.Min(length, s.Length));
		}

		/// <summary>
		/// Returns substring(StringLength - length, length)
		/// </summary>
		public static string Right(this string s, int length)
		{
			if (s == null)
			{
				throw new ArgumentNullException();
			}
			if (length < 0)
			{
				throw new ArgumentException();
			}
			// A length longer than the string returns the whole string instead of throwing.
			if (s.Length < length)
			{
				return s;
			}
			return s.Substring(s.Length - length, length);
		}

		public static string OnlyChars(string s, string accepted_chars)
		{
			string retval = "";
			if (s != null)
			{
				for (int i = 0; i < s.Length; i++)
				{
					char ch = s[i];
					if (accepted_chars != null && accepted_chars.Contains(ch))
					{
						retval += ch;
					}
				}

				return retval;
			}
			return null;
		}

		public static string Capitalize(this string s)
		{
			// A single-character string is returned unchanged, not upper-cased.
			if (s == null || s.Length <= 1) return s;

			return s[0].ToString().ToUpper() + s.Substring(1);
		}

		public static bool IsNullOrEmpty(this string s)
		{
			// Whitespace-only strings count as empty here, unlike string.IsNullOrEmpty.
			string s_normalized = s != null ? s.Trim() : s;
			return string.IsNullOrEmpty(s_normalized);
		}

		public static DateTime? ParseDateTime(string text)
		{
			return ParseDateTime(text, new string[] { 
				"dd/MM/yyyy", "d/MM/yyyy", "dd/M/yyyy", "d/M/yyyy", "dd/MM/yyyy HH:mm:ss"
			});
		}

		/// <summary>
		/// Esegue il parsing di una stringa contenente una data con il pattern specificato
		/// </summary>
		/// <param name="text"></param>
		/// <param name="pattern"></param>
		/// <returns></returns>
		public static DateTime? ParseDateTime(string text, string pattern)
		{
			return ParseDateTime(text, new string[] { pattern });
		}

		/// <summary>
		/// Esegue il parsing di una stringa contenente una data ocon patterns multipli specificati
		/// </summary>
		/// <param name="text"></param>
		/// <param name="patterns"></param>
		/// <returns></returns>
		public static DateTime? ParseDateTime(string text, string[] patterns)
		{
			if (!String.IsNullOrEmpty(text))
			{
				// A text that matches none of the patterns throws FormatException. Null is
				// returned only for null or empty input.
				return DateTime.ParseExact(text.Trim(), patterns, CultureInfo.InvariantCulture, DateTimeStyles.None);
			}
			return null;
		}

		public static int? ParseInteger(string text)
		{
			return (string.IsNullOrEmpty(text)) ? null : (int?)int.Parse(text.Trim());
		}

		public static double? ParseDouble(string text)
		{
			if (!String.IsNullOrEmpty(text))
			{
				// format virgola o format inglese
				text = text.Replace(",", ".").Replace(" ", "").Trim();
				// determina il segno e rimuove da text se presente valore negativo
				bool is_negative = false;
				if (text.StartsWith("-"))
				{
					// This removes every minus sign, not only the leading one.
					text = text.Replace("-", "");
					is_negative = true;
				}

				// aggiunge 0 iniziale se manca (dopo il segno, così "-,5" vale -0,5)
				if (text.StartsWith("."))
					text = "0" + text;

				string dec = "0";
				string integer = text.Replace(".", "");
				// The last dot is the decimal separator and earlier dots are treated as thousands.
				// "1.234,5" becomes "1.234.5", which gives 1234.5. The value is built in decimal
				// to avoid binary rounding.
				// A trailing separator has no decimals, so "5." is read as 5.
				if (text.LastIndexOf('.') > 0 && !text.EndsWith("."))
				{
					dec = text.Substring(text.LastIndexOf('.') + 1);
					integer = text.Substring(0, text.LastIndexOf('.')).Replace(".", "");
				}

				decimal double_value = long.Parse(integer) + decimal.Parse(dec) / (decimal)Math.Pow(10, dec.Length);

				// se valore negativo effettua sottrazione
				if (is_negative)
					double_value = 0 - double_value;

				return (double)double_value;
			}
			return null;
		}

		/// <summary>
		/// Converte un testo compreso tra due carattere estremi in una serie di intervalli
		/// Esempio "2; 55-57; 111-115" => [2, 55, 56, 57, 111, 112, 113, 114, 115]
		/// </summary>
		public static int[] ParseIntegerRange(string text)
		{
			List<int> ret_val = new List<int>();
			if (!String.IsNullOrEmpty(text))
			{
				// remove whitespace delimiter
				text = text.Replace(" ", "");

				// split text by delimiter, skipping empty items such as the one after a trailing ';'
				foreach (string range in text.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
				{
					// check start value
					int start = int.Parse(range.Split('-')[0]);
					// if single item, the end value is the same as start
					int end = range.Contains('-') ? int.Parse(range.Split('-')[1]) : start;

					// produce the value range from start a end
					for (int i = start; i <= end; i++)
					{
						// Duplicates across ranges are dropped and first-seen order is kept. A
						// reversed range such as "5-3" adds nothing.
						if (!ret_val.Contains(i))
							ret_val.Add(i);
					}
				}
			}

			return ret_val.ToArray();
		}

		/// <summary>
		/// Converte un intero in lettere italian
		/// </summary>
		public static string InLettere(int number)
		{
			// valore in lettere convertito
			string in_lettere_str = "";

			// array di basi scorrimento
			string[] base_array = new string[] { "", "uno", "due", "tre", "quattro", "cinque", "sei", "sette", "otto", "nove", "dieci", "undici", "dodici", "tredici", "quattordici", "quindici", "sedici", "diciassette", "diciotto", "diciannove", "venti", "trenta", "quaranta", "cinquanta", "sessanta", "settanta", "ottanta", "novanta" };

			// The sign is dropped, so negative numbers read as their absolute value. The long
			// avoids overflow for int.MinValue.
			long intero = Math.Abs((long)number);
			string testo_da_convertire = intero.ToString();

			//Cambia la virgola mobile in . anche se non dovrebbe essere presente
			testo_da_convertire = testo_da_convertire.Replace(",", ".");

			//Divide in intero , decimale
			int index_punto = testo_da_convertire.IndexOf(".");
			if (index_punto >= 0)
			{
				testo_da_convertire = testo_da_convertire.Substring(0, index_punto);
			}

			//Se è zero scrive zero e non entra nel loop
			if (testo_da_convertire == "0")
			{
				in_lettere_str += "zero";
				testo_da_convertire = String.Empty;
			}

			//Divisibilità per 3
			int mod_3 = testo_da_convertire.Length % 3;
			if (mod_3 > 0)
				testo_da_convertire = testo_da_convertire.PadLeft(testo_da_convertire.Length + (3 - mod_3), '0');

			int group_index = -1;
			while (testo_da_convertire != String.Empty)
			{
				string ret = string.Empty;
				char[] char_array = testo_da_convertire.Substring(testo_da_convertire.Length - 3, 3).ToCharArray();
				testo_da_convertire = testo_da_convertire.Substring(0, testo_da_convertire.Length - 3);
				group_index++;
				for (int i = 0; i < 3; i++)
				{
					int n = int.Parse(char_array[i].ToString());
					if (n != 0)
					{
						if (i == 0)
							ret += (n == 1 ? "cento" : base_array[n] + "cento");

						if (i == 1)
							ret += (n < 3 ? base_array[n * 10] : base_array[n + 18]);

						if (i == 2)
						{
							// "dieci" followed by a units digit becomes the teen word instead: 1
							// then 3 gives "tredici".
							bool not_teen = !ret.EndsWith("dieci");
							if (!not_teen)
								ret = ret.Substring(0, ret.Length - 5);
							ret += (not_teen ? base_array[n] : base_array[n + 10]);
							if (not_teen)
							{
								// Vowel elision: "ventiuno" becomes "ventuno", and "trentaotto"
								// becomes "trentotto".
								foreach (string m in new string[] { "ao", "au", "io", "iu" })
								{
									int index = ret.IndexOf(m);
									while (index >= 0)
									{
										ret = ret.Substring(0, index) + ret.Substring(index + 1);
										index = ret.IndexOf(m);
									}
								}
							}
						}
					}
				}
				if (ret != String.Empty)
				{
					string[] migliaia = { "uno", "mille", "unmilione", "unmiliardo", "millemiliardi", "unmilionedimiliardi", "unmiliardodimiliardi", "", "mila", "milioni", "miliardi", "milamiliardi", "milionidimiliardi", "miliardidimiliardi" };
					// Indices 7 and up are plural scale words. A bare "uno" group switches to the
					// singular forms at group_index, giving "mille" rather than "unomila".
					int idx = group_index + 7;
					if (ret == "uno")
					{
						ret = String.Empty;
						idx = group_index;
					}

					if (idx > migliaia.Length - 1)
					{
						in_lettere_str = "valore fuori dei limiti";
					}
					else
					{
						// Groups are prepended, since they are processed from least to most
						// significant.
						in_lettere_str = (group_index == 0 ? migliaia[idx] + ret : ret + migliaia[idx] + in_lettere_str);
					}
				}
			}

			return in_lettere_str;
		}

		public static string MeseInLettere(int month)
		{
			// Only the month matters. The name comes from the current thread culture, and a month
			// outside 1 to 12 throws.
			DateTime mydate = new DateTime(1982, month, 3); // year and day is not important
			return mydate.ToString("MMMM");
		}
	}
}
