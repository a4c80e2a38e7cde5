/*
 * Holds one record of a fixed 127-column table as typed public fields, filled from the strings
 * passed to the constructor: three trimmed text values, one integer parsed with invariant-culture
 * rules, and 123 booleans parsed one at a time. When a value fails to parse, the error is logged
 * through UnityEngine.Debug.LogError and the field keeps its default of 0 or false, so bad numeric
 * or boolean text never stops construction. After construction the same values can be read back as
 * strings, either by zero-based column position (through the indexer or GetStringDataByIndex) or
 * by exact field name through GetStringData. ToString joins all of them into one line. The
 * position order of the index lookup follows the field declaration order, and Length reports how
 * many positions exist.
 */
namespace Google2u
{
	/// <summary>
	/// System.Serializable lets Unity serialize the public fields of a row when the row is kept in
	/// a serialized field or list. Only the fields are stored; Length, the indexer and the lookup
	/// methods are computed from them each time they are read.
	/// </summary>
	[System.Serializable]
	public class FactsheetsRow : IGoogle2uRow
	{
		/// <summary>
		/// Trimmed copy of the first data argument. It is column position 0 in
		/// GetStringDataByIndex, the key "_Name" in GetStringData, and the first entry of the
		/// ToString output.
		/// </summary>
		public string _Name;
		/// <summary>
		/// Trimmed text at position 1, stored without any further check. An empty or all-space cell
		/// therefore becomes the empty string rather than a logged error.
		/// </summary>
		public string _Thumb;
		/// <summary>
		/// Trimmed text at position 2, kept exactly as given apart from the trimming. Nothing in
		/// this class reads or checks its form.
		/// </summary>
		public string _PDF_URL;
		/// <summary>
		/// The only integer column, at position 3. It stays 0 when its text cannot be parsed, so a
		/// stored 0 does not tell a real zero from a failed conversion; only the error log shows
		/// the difference.
		/// </summary>
		public int _Size;
		/// <summary>
		/// First of twenty two-letter boolean flags, _de through _ja, which take positions 4 to 23
		/// in declaration order. Each is filled by its own TryParse block in the constructor and
		/// stays false when that block fails.
		/// </summary>
		public bool _de;
		public bool _en;
		public bool _fr;
		public bool _it;
		public bool _es;
		public bool _nl;
		public bool _sv;
		public bool _no;
		public bool _fi;
		public bool _hu;
		public bool _ru;
		public bool _pl;
		public bool _sk;
		public bool _cs;
		public bool _da;
		public bool _pt;
		public bool _sl;
		public bool _hr;
		public bool _zh;
		/// <summary>
		/// Last of the two-letter flags, at position 23, directly before _PDF at 24.
		/// </summary>
		public bool _ja;
		/// <summary>
		/// Boolean at position 24, between the two-letter flags and the numbered product columns.
		/// It is parsed by the same rule as every other flag.
		/// </summary>
		public bool _PDF;
		/// <summary>
		/// First of the 102 numbered boolean columns. _Produkt_N sits at position N + 24, so this
		/// one is position 25. Numbers 01 to 09 carry a leading zero in their names while 10 and
		/// above do not, and the string keys in GetStringData keep exactly this spelling.
		/// </summary>
		public bool _Produkt_01;
		public bool _Produkt_02;
		public bool _Produkt_03;
		public bool _Produkt_04;
		public bool _Produkt_05;
		public bool _Produkt_06;
		public bool _Produkt_07;
		public bool _Produkt_08;
		public bool _Produkt_09;
		public bool _Produkt_10;
		public bool _Produkt_11;
		public bool _Produkt_12;
		public bool _Produkt_13;
		public bool _Produkt_14;
		public bool _Produkt_15;
		public bool _Produkt_16;
		public bool _Produkt_17;
		public bool _Produkt_18;
		public bool _Produkt_19;
		public bool _Produkt_20;
		public bool _Produkt_21;
		public bool _Produkt_22;
		public bool _Produkt_23;
		public bool _Produkt_24;
		public bool _Produkt_25;
		public bool _Produkt_26;
		public bool _Produkt_27;
		public bool _Produkt_28;
		public bool _Produkt_29;
		public bool _Produkt_30;
		public bool _Produkt_31;
		public bool _Produkt_32;
		public bool _Produkt_33;
		public bool _Produkt_34;
		public bool _Produkt_35;
		public bool _Produkt_36;
		public bool _Produkt_37;
		public bool _Produkt_38;
		public bool _Produkt_39;
		public bool _Produkt_40;
		public bool _Produkt_41;
		public bool _Produkt_42;
		public bool _Produkt_43;
		public bool _Produkt_44;
		public bool _Produkt_45;
		public bool _Produkt_46;
		public bool _Produkt_47;
		public bool _Produkt_48;
		public bool _Produkt_49;
		public bool _Produkt_50;
		public bool _Produkt_51;
		/// <summary>
		/// By the N + 24 rule this field is position 76, the value GetStringDataByIndex switches on
		/// to return it.
		/// </summary>
		public bool _Produkt_52;
		public bool _Produkt_53;
		public bool _Produkt_54;
		public bool _Produkt_55;
		public bool _Produkt_56;
		public bool _Produkt_57;
		public bool _Produkt_58;
		public bool _Produkt_59;
		public bool _Produkt_60;
		public bool _Produkt_61;
		public bool _Produkt_62;
		public bool _Produkt_63;
		public bool _Produkt_64;
		public bool _Produkt_65;
		public bool _Produkt_66;
		public bool _Produkt_67;
		public bool _Produkt_68;
		public bool _Produkt_69;
		public bool _Produkt_70;
		public bool _Produkt_71;
		public bool _Produkt_72;
		public bool _Produkt_73;
		public bool _Produkt_74;
		public bool _Produkt_75;
		public bool _Produkt_76;
		public bool _Produkt_77;
		public bool _Produkt_78;
		public bool _Produkt_79;
		public bool _Produkt_80;
		public bool _Produkt_81;
		public bool _Produkt_82;
		public bool _Produkt_83;
		public bool _Produkt_84;
		public bool _Produkt_85;
		public bool _Produkt_86;
		public bool _Produkt_87;
		public bool _Produkt_88;
		public bool _Produkt_89;
		public bool _Produkt_90;
		public bool _Produkt_91;
		public bool _Produkt_92;
		public bool _Produkt_93;
		public bool _Produkt_94;
		public bool _Produkt_95;
		public bool _Produkt_96;
		public bool _Produkt_97;
		public bool _Produkt_98;
		public bool _Produkt_99;
		/// <summary>
		/// Names from 100 upward have three digits with no padding: this field is key
		/// "_Produkt_100" and position 124.
		/// </summary>
		public bool _Produkt_100;
		public bool _Produkt_101;
		/// <summary>
		/// Last declared field, at position 126. This is the highest index GetStringDataByIndex
		/// answers, which is why Length returns 127.
		/// </summary>
		public bool _Produkt_102;

		/// <summary>
		/// From the second parameter onward, the arguments map one to one onto the fields in
		/// declaration order, so a caller must pass all 128 strings in exactly that sequence. A
		/// shifted argument is not detected unless it makes a conversion fail. Each field is
		/// converted on its own, and a failed conversion only logs and moves on to the next field.
		/// </summary>
		public FactsheetsRow (string __GOOGLEFU_ID,string __Name, string __Thumb, string __PDF_URL, string __Size, string __de, string __en, string __fr, string __it, string __es, string __nl, string __sv, string __no, string __fi, string __hu, string __ru, string __pl, string __sk, string __cs, string __da, string __pt, string __sl, string __hr, string __zh, string __ja, string __PDF, string __Produkt_01, string __Produkt_02, string __Produkt_03, string __Produkt_04, string __Produkt_05, string __Produkt_06, string __Produkt_07, string __Produkt_08, string __Produkt_09, string __Produkt_10, string __Produkt_11, string __Produkt_12, string __Produkt_13, string __Produkt_14, string __Produkt_15, string __Produkt_16, string __Produkt_17, string __Produkt_18, string __Produkt_19, string __Produkt_20, string __Produkt_21, string __Produkt_22, string __Produkt_23, string __Produkt_24, string __Produkt_25, string __Produkt_26, string __Produkt_27, string __Produkt_28, string __Produkt_29, string __Produkt_30, string __Produkt_31, string __Produkt_32, string __Produkt_33, string __Produkt_34, string __Produkt_35, string __Produkt_36, string __Produkt_37, string __Produkt_38, string __Produkt_39, string __Produkt_40, string __Produkt_41, string __Produkt_42, string __Produkt_43, string __Produkt_44, string __Produkt_45, string __Produkt_46, string __Produkt_47, string __Produkt_48, string __Produkt_49, string __Produkt_50, string __Produkt_51, string __Produkt_52, string __Produkt_53, string __Produkt_54, string __Produkt_55, string __Produkt_56, string __Produkt_57, string __Produkt_58, string __Produkt_59, string __Produkt_60, string __Produkt_61, string __Produkt_62, string __Produkt_63, string __Produkt_64, string __Produkt_65, string __Produkt_66, string __Produkt_67, string __Produkt_68, string __Produkt_69, string __Produkt_70, string __Produkt_71, string __Produkt_72, string __Produkt_73, string __Produkt_74, string __Produkt_75, string __Produkt_76, string __Produkt_77, string __Produkt_78, string __Produkt_79, string __Produkt_80, string __Produkt_81, string __Produkt_82, string __Produkt_83, string __Produkt_84, string __Produkt_85, string __Produkt_86, string __Produkt_87, string __Produkt_88, string __Produkt_89, string __Produkt_90, string __Produkt_91, string __Produkt_92, string __Produkt_93, string __Produkt_94, string __Produkt_95, string __Produkt_96, string __Produkt_97, string __Produkt_98, string __Produkt_99, string __Produkt_100, string __Produkt_101, string __Produkt_102)
		{
		// Trim strips leading and trailing white space, so " Alpha " is stored as "Alpha". Because
		// Trim is called on the argument directly, a null here throws NullReferenceException,
		// unlike the numeric and boolean arguments below, which tolerate null.
		_Name = __Name.Trim();
		// Same trimming as _Name. An argument made only of spaces becomes the empty string, and a
		// null argument throws in the same way.
		_Thumb = __Thumb.Trim();
		// Trimmed the same way; inner spaces are left untouched, so only the ends of the text
		// change.
		_PDF_URL = __PDF_URL.Trim();
		// Receives the parse result. The field is assigned only in the success branch, so on
		// failure it keeps its default of 0.
		int _Size_temp;
// NumberStyles.Any with InvariantCulture accepts surrounding white space, a leading or trailing
// sign, parentheses for a negative value and the invariant comma as thousands separator. So "
// 1,024 " parses to 1024 and "(5)" to -5, whatever the machine's regional settings. Text outside
// the int range, such as "3000000000", and null both make TryParse return false instead of
// throwing.
if (int.TryParse(__Size, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out _Size_temp)) {
			// Reached only when parsing succeeded, so _Size changes only for valid text.
			_Size = _Size_temp;
		} else {
			// The message names the column and repeats the raw text, then construction continues
			// with _Size still 0. A null argument appears as nothing between "string:" and "to
			// int", because string concatenation treats null as empty.
			UnityEngine.Debug.LogError("Failed To Convert _Size string: " + __Size + " to int");
		}
		// Every boolean column uses the same three steps: a local for the result, a TryParse into
		// it, and an assignment to the field only on success.
		bool _de_temp;
// bool.TryParse accepts "True" or "False" in any letter case and ignores surrounding white space,
// so "true" and " FALSE " both convert. "1", "0", "yes", the empty string and null all fail.
if (bool.TryParse(__de, out _de_temp)) {
			_de = _de_temp;
		} else {
			// A failed flag is logged with its column name and raw text and stays false. An empty
			// cell therefore reads back later as "False", not as an empty string.
			UnityEngine.Debug.LogError("Failed To Convert _de string: " + __de + " to bool");
		}
		bool _en_temp;
// Flags are parsed in declaration order, so when several cells are bad the log entries appear in
// column order, from _de first to _Produkt_102 last.
if (bool.TryParse(__en, out _en_temp)) {
			_en = _en_temp;
		} else {
			// Each failure writes its own error entry, so a row with five bad cells produces five
			// entries. The message carries no row identifier such as _Name, so with many rows the
			// log alone does not show which row the text came from.
			UnityEngine.Debug.LogError("Failed To Convert _en string: " + __en + " to bool");
		}
		bool _fr_temp;
if (bool.TryParse(__fr, out _fr_temp)) {
			_fr = _fr_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _fr string: " + __fr + " to bool");
		}
		bool _it_temp;
if (bool.TryParse(__it, out _it_temp)) {
			_it = _it_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _it string: " + __it + " to bool");
		}
		bool _es_temp;
if (bool.TryParse(__es, out _es_temp)) {
			_es = _es_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _es string: " + __es + " to bool");
		}
		bool _nl_temp;
// No flag depends on another, so the order of these blocks only affects the order of log lines,
// not any stored value.
if (bool.TryParse(__nl, out _nl_temp)) {
			_nl = _nl_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _nl string: " + __nl + " to bool");
		}
		bool _sv_temp;
if (bool.TryParse(__sv, out _sv_temp)) {
			_sv = _sv_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _sv string: " + __sv + " to bool");
		}
		bool _no_temp;
if (bool.TryParse(__no, out _no_temp)) {
			_no = _no_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _no string: " + __no + " to bool");
		}
		bool _fi_temp;
if (bool.TryParse(__fi, out _fi_temp)) {
			_fi = _fi_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _fi string: " + __fi + " to bool");
		}
		bool _hu_temp;
// Only white space around the word is ignored, so "true." or "tr ue" fails to convert and is
// logged.
if (bool.TryParse(__hu, out _hu_temp)) {
			_hu = _hu_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _hu string: " + __hu + " to bool");
		}
		bool _ru_temp;
if (bool.TryParse(__ru, out _ru_temp)) {
			_ru = _ru_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _ru string: " + __ru + " to bool");
		}
		bool _pl_temp;
if (bool.TryParse(__pl, out _pl_temp)) {
			_pl = _pl_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _pl string: " + __pl + " to bool");
		}
		bool _sk_temp;
if (bool.TryParse(__sk, out _sk_temp)) {
			_sk = _sk_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _sk string: " + __sk + " to bool");
		}
		bool _cs_temp;
if (bool.TryParse(__cs, out _cs_temp)) {
			_cs = _cs_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _cs string: " + __cs + " to bool");
		}
		bool _da_temp;
if (bool.TryParse(__da, out _da_temp)) {
			_da = _da_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _da string: " + __da + " to bool");
		}
		bool _pt_temp;
if (bool.TryParse(__pt, out _pt_temp)) {
			_pt = _pt_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _pt string: " + __pt + " to bool");
		}
		bool _sl_temp;
if (bool.TryParse(__sl, out _sl_temp)) {
			_sl = _sl_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _sl string: " + __sl + " to bool");
		}
		bool _hr_temp;
if (bool.TryParse(__hr, out _hr_temp)) {
			_hr = _hr_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _hr string: " + __hr + " to bool");
		}
		bool _zh_temp;
// _zh and _ja are the last two-letter flags, at positions 22 and 23 in the index lookup.
if (bool.TryParse(__zh, out _zh_temp)) {
			_zh = _zh_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _zh string: " + __zh + " to bool");
		}
		bool _ja_temp;
if (bool.TryParse(__ja, out _ja_temp)) {
			_ja = _ja_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _ja string: " + __ja + " to bool");
		}
		// _PDF follows the same rule; its value is read back at position 24 or by the key "_PDF".
		bool _PDF_temp;
if (bool.TryParse(__PDF, out _PDF_temp)) {
			_PDF = _PDF_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _PDF string: " + __PDF + " to bool");
		}
		// The product blocks repeat the flag pattern 102 times. In each one the column name inside
		// the log text is a literal, not taken from the field, so the text must be kept in step
		// with the field name.
		bool _Produkt_01_temp;
// __Produkt_01 is the 27th parameter overall: after __GOOGLEFU_ID come four text and integer
// values, twenty two-letter flags and __PDF.
if (bool.TryParse(__Produkt_01, out _Produkt_01_temp)) {
			_Produkt_01 = _Produkt_01_temp;
		} else {
			// For the input "1" this logs "Failed To Convert _Produkt_01 string: 1 to bool", and
			// _Produkt_01 remains false.
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_01 string: " + __Produkt_01 + " to bool");
		}
		bool _Produkt_02_temp;
if (bool.TryParse(__Produkt_02, out _Produkt_02_temp)) {
			_Produkt_02 = _Produkt_02_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_02 string: " + __Produkt_02 + " to bool");
		}
		bool _Produkt_03_temp;
if (bool.TryParse(__Produkt_03, out _Produkt_03_temp)) {
			_Produkt_03 = _Produkt_03_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_03 string: " + __Produkt_03 + " to bool");
		}
		bool _Produkt_04_temp;
if (bool.TryParse(__Produkt_04, out _Produkt_04_temp)) {
			_Produkt_04 = _Produkt_04_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_04 string: " + __Produkt_04 + " to bool");
		}
		bool _Produkt_05_temp;
if (bool.TryParse(__Produkt_05, out _Produkt_05_temp)) {
			_Produkt_05 = _Produkt_05_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_05 string: " + __Produkt_05 + " to bool");
		}
		bool _Produkt_06_temp;
if (bool.TryParse(__Produkt_06, out _Produkt_06_temp)) {
			_Produkt_06 = _Produkt_06_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_06 string: " + __Produkt_06 + " to bool");
		}
		bool _Produkt_07_temp;
if (bool.TryParse(__Produkt_07, out _Produkt_07_temp)) {
			_Produkt_07 = _Produkt_07_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_07 string: " + __Produkt_07 + " to bool");
		}
		bool _Produkt_08_temp;
if (bool.TryParse(__Produkt_08, out _Produkt_08_temp)) {
			_Produkt_08 = _Produkt_08_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_08 string: " + __Produkt_08 + " to bool");
		}
		bool _Produkt_09_temp;
if (bool.TryParse(__Produkt_09, out _Produkt_09_temp)) {
			_Produkt_09 = _Produkt_09_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_09 string: " + __Produkt_09 + " to bool");
		}
		bool _Produkt_10_temp;
// First two-digit number without leading-zero padding; by the N + 24 rule it is position 34.
if (bool.TryParse(__Produkt_10, out _Produkt_10_temp)) {
			_Produkt_10 = _Produkt_10_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_10 string: " + __Produkt_10 + " to bool");
		}
		bool _Produkt_11_temp;
if (bool.TryParse(__Produkt_11, out _Produkt_11_temp)) {
			_Produkt_11 = _Produkt_11_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_11 string: " + __Produkt_11 + " to bool");
		}
		bool _Produkt_12_temp;
if (bool.TryParse(__Produkt_12, out _Produkt_12_temp)) {
			_Produkt_12 = _Produkt_12_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_12 string: " + __Produkt_12 + " to bool");
		}
		bool _Produkt_13_temp;
if (bool.TryParse(__Produkt_13, out _Produkt_13_temp)) {
			_Produkt_13 = _Produkt_13_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_13 string: " + __Produkt_13 + " to bool");
		}
		bool _Produkt_14_temp;
if (bool.TryParse(__Produkt_14, out _Produkt_14_temp)) {
			_Produkt_14 = _Produkt_14_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_14 string: " + __Produkt_14 + " to bool");
		}
		bool _Produkt_15_temp;
if (bool.TryParse(__Produkt_15, out _Produkt_15_temp)) {
			_Produkt_15 = _Produkt_15_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_15 string: " + __Produkt_15 + " to bool");
		}
		bool _Produkt_16_temp;
if (bool.TryParse(__Produkt_16, out _Produkt_16_temp)) {
			_Produkt_16 = _Produkt_16_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_16 string: " + __Produkt_16 + " to bool");
		}
		bool _Produkt_17_temp;
if (bool.TryParse(__Produkt_17, out _Produkt_17_temp)) {
			_Produkt_17 = _Produkt_17_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_17 string: " + __Produkt_17 + " to bool");
		}
		bool _Produkt_18_temp;
if (bool.TryParse(__Produkt_18, out _Produkt_18_temp)) {
			_Produkt_18 = _Produkt_18_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_18 string: " + __Produkt_18 + " to bool");
		}
		bool _Produkt_19_temp;
if (bool.TryParse(__Produkt_19, out _Produkt_19_temp)) {
			_Produkt_19 = _Produkt_19_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_19 string: " + __Produkt_19 + " to bool");
		}
		bool _Produkt_20_temp;
if (bool.TryParse(__Produkt_20, out _Produkt_20_temp)) {
			_Produkt_20 = _Produkt_20_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_20 string: " + __Produkt_20 + " to bool");
		}
		bool _Produkt_21_temp;
if (bool.TryParse(__Produkt_21, out _Produkt_21_temp)) {
			_Produkt_21 = _Produkt_21_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_21 string: " + __Produkt_21 + " to bool");
		}
		bool _Produkt_22_temp;
if (bool.TryParse(__Produkt_22, out _Produkt_22_temp)) {
			_Produkt_22 = _Produkt_22_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_22 string: " + __Produkt_22 + " to bool");
		}
		bool _Produkt_23_temp;
if (bool.TryParse(__Produkt_23, out _Produkt_23_temp)) {
			_Produkt_23 = _Produkt_23_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_23 string: " + __Produkt_23 + " to bool");
		}
		bool _Produkt_24_temp;
if (bool.TryParse(__Produkt_24, out _Produkt_24_temp)) {
			_Produkt_24 = _Produkt_24_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_24 string: " + __Produkt_24 + " to bool");
		}
		bool _Produkt_25_temp;
if (bool.TryParse(__Produkt_25, out _Produkt_25_temp)) {
			_Produkt_25 = _Produkt_25_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_25 string: " + __Produkt_25 + " to bool");
		}
		bool _Produkt_26_temp;
if (bool.TryParse(__Produkt_26, out _Produkt_26_temp)) {
			_Produkt_26 = _Produkt_26_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_26 string: " + __Produkt_26 + " to bool");
		}
		bool _Produkt_27_temp;
if (bool.TryParse(__Produkt_27, out _Produkt_27_temp)) {
			_Produkt_27 = _Produkt_27_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_27 string: " + __Produkt_27 + " to bool");
		}
		bool _Produkt_28_temp;
if (bool.TryParse(__Produkt_28, out _Produkt_28_temp)) {
			_Produkt_28 = _Produkt_28_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_28 string: " + __Produkt_28 + " to bool");
		}
		bool _Produkt_29_temp;
if (bool.TryParse(__Produkt_29, out _Produkt_29_temp)) {
			_Produkt_29 = _Produkt_29_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_29 string: " + __Produkt_29 + " to bool");
		}
		bool _Produkt_30_temp;
// _Produkt_30 lands at position 54 in the index lookup, since 30 + 24 = 54.
if (bool.TryParse(__Produkt_30, out _Produkt_30_temp)) {
			_Produkt_30 = _Produkt_30_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_30 string: " + __Produkt_30 + " to bool");
		}
		bool _Produkt_31_temp;
if (bool.TryParse(__Produkt_31, out _Produkt_31_temp)) {
			_Produkt_31 = _Produkt_31_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_31 string: " + __Produkt_31 + " to bool");
		}
		bool _Produkt_32_temp;
if (bool.TryParse(__Produkt_32, out _Produkt_32_temp)) {
			_Produkt_32 = _Produkt_32_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_32 string: " + __Produkt_32 + " to bool");
		}
		bool _Produkt_33_temp;
if (bool.TryParse(__Produkt_33, out _Produkt_33_temp)) {
			_Produkt_33 = _Produkt_33_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_33 string: " + __Produkt_33 + " to bool");
		}
		bool _Produkt_34_temp;
if (bool.TryParse(__Produkt_34, out _Produkt_34_temp)) {
			_Produkt_34 = _Produkt_34_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_34 string: " + __Produkt_34 + " to bool");
		}
		bool _Produkt_35_temp;
if (bool.TryParse(__Produkt_35, out _Produkt_35_temp)) {
			_Produkt_35 = _Produkt_35_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_35 string: " + __Produkt_35 + " to bool");
		}
		bool _Produkt_36_temp;
if (bool.TryParse(__Produkt_36, out _Produkt_36_temp)) {
			_Produkt_36 = _Produkt_36_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_36 string: " + __Produkt_36 + " to bool");
		}
		bool _Produkt_37_temp;
if (bool.TryParse(__Produkt_37, out _Produkt_37_temp)) {
			_Produkt_37 = _Produkt_37_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_37 string: " + __Produkt_37 + " to bool");
		}
		bool _Produkt_38_temp;
if (bool.TryParse(__Produkt_38, out _Produkt_38_temp)) {
			_Produkt_38 = _Produkt_38_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_38 string: " + __Produkt_38 + " to bool");
		}
		bool _Produkt_39_temp;
if (bool.TryParse(__Produkt_39, out _Produkt_39_temp)) {
			_Produkt_39 = _Produkt_39_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_39 string: " + __Produkt_39 + " to bool");
		}
		bool _Produkt_40_temp;
if (bool.TryParse(__Produkt_40, out _Produkt_40_temp)) {
			_Produkt_40 = _Produkt_40_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_40 string: " + __Produkt_40 + " to bool");
		}
		bool _Produkt_41_temp;
if (bool.TryParse(__Produkt_41, out _Produkt_41_temp)) {
			_Produkt_41 = _Produkt_41_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_41 string: " + __Produkt_41 + " to bool");
		}
		bool _Produkt_42_temp;
if (bool.TryParse(__Produkt_42, out _Produkt_42_temp)) {
			_Produkt_42 = _Produkt_42_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_42 string: " + __Produkt_42 + " to bool");
		}
		bool _Produkt_43_temp;
if (bool.TryParse(__Produkt_43, out _Produkt_43_temp)) {
			_Produkt_43 = _Produkt_43_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_43 string: " + __Produkt_43 + " to bool");
		}
		bool _Produkt_44_temp;
if (bool.TryParse(__Produkt_44, out _Produkt_44_temp)) {
			_Produkt_44 = _Produkt_44_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_44 string: " + __Produkt_44 + " to bool");
		}
		bool _Produkt_45_temp;
if (bool.TryParse(__Produkt_45, out _Produkt_45_temp)) {
			_Produkt_45 = _Produkt_45_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_45 string: " + __Produkt_45 + " to bool");
		}
		bool _Produkt_46_temp;
if (bool.TryParse(__Produkt_46, out _Produkt_46_temp)) {
			_Produkt_46 = _Produkt_46_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_46 string: " + __Produkt_46 + " to bool");
		}
		bool _Produkt_47_temp;
if (bool.TryParse(__Produkt_47, out _Produkt_47_temp)) {
			_Produkt_47 = _Produkt_47_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_47 string: " + __Produkt_47 + " to bool");
		}
		bool _Produkt_48_temp;
if (bool.TryParse(__Produkt_48, out _Produkt_48_temp)) {
			_Produkt_48 = _Produkt_48_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_48 string: " + __Produkt_48 + " to bool");
		}
		bool _Produkt_49_temp;
if (bool.TryParse(__Produkt_49, out _Produkt_49_temp)) {
			_Produkt_49 = _Produkt_49_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_49 string: " + __Produkt_49 + " to bool");
		}
		bool _Produkt_50_temp;
// _Produkt_50 is position 74 (50 + 24) and key "_Produkt_50".
if (bool.TryParse(__Produkt_50, out _Produkt_50_temp)) {
			_Produkt_50 = _Produkt_50_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_50 string: " + __Produkt_50 + " to bool");
		}
		bool _Produkt_51_temp;
if (bool.TryParse(__Produkt_51, out _Produkt_51_temp)) {
			_Produkt_51 = _Produkt_51_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_51 string: " + __Produkt_51 + " to bool");
		}
		bool _Produkt_52_temp;
if (bool.TryParse(__Produkt_52, out _Produkt_52_temp)) {
			_Produkt_52 = _Produkt_52_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_52 string: " + __Produkt_52 + " to bool");
		}
		bool _Produkt_53_temp;
if (bool.TryParse(__Produkt_53, out _Produkt_53_temp)) {
			_Produkt_53 = _Produkt_53_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_53 string: " + __Produkt_53 + " to bool");
		}
		bool _Produkt_54_temp;
if (bool.TryParse(__Produkt_54, out _Produkt_54_temp)) {
			_Produkt_54 = _Produkt_54_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_54 string: " + __Produkt_54 + " to bool");
		}
		bool _Produkt_55_temp;
if (bool.TryParse(__Produkt_55, out _Produkt_55_temp)) {
			_Produkt_55 = _Produkt_55_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_55 string: " + __Produkt_55 + " to bool");
		}
		bool _Produkt_56_temp;
if (bool.TryParse(__Produkt_56, out _Produkt_56_temp)) {
			_Produkt_56 = _Produkt_56_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_56 string: " + __Produkt_56 + " to bool");
		}
		bool _Produkt_57_temp;
if (bool.TryParse(__Produkt_57, out _Produkt_57_temp)) {
			_Produkt_57 = _Produkt_57_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_57 string: " + __Produkt_57 + " to bool");
		}
		bool _Produkt_58_temp;
if (bool.TryParse(__Produkt_58, out _Produkt_58_temp)) {
			_Produkt_58 = _Produkt_58_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_58 string: " + __Produkt_58 + " to bool");
		}
		bool _Produkt_59_temp;
if (bool.TryParse(__Produkt_59, out _Produkt_59_temp)) {
			_Produkt_59 = _Produkt_59_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_59 string: " + __Produkt_59 + " to bool");
		}
		bool _Produkt_60_temp;
if (bool.TryParse(__Produkt_60, out _Produkt_60_temp)) {
			_Produkt_60 = _Produkt_60_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_60 string: " + __Produkt_60 + " to bool");
		}
		bool _Produkt_61_temp;
if (bool.TryParse(__Produkt_61, out _Produkt_61_temp)) {
			_Produkt_61 = _Produkt_61_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_61 string: " + __Produkt_61 + " to bool");
		}
		bool _Produkt_62_temp;
if (bool.TryParse(__Produkt_62, out _Produkt_62_temp)) {
			_Produkt_62 = _Produkt_62_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_62 string: " + __Produkt_62 + " to bool");
		}
		bool _Produkt_63_temp;
if (bool.TryParse(__Produkt_63, out _Produkt_63_temp)) {
			_Produkt_63 = _Produkt_63_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_63 string: " + __Produkt_63 + " to bool");
		}
		bool _Produkt_64_temp;
if (bool.TryParse(__Produkt_64, out _Produkt_64_temp)) {
			_Produkt_64 = _Produkt_64_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_64 string: " + __Produkt_64 + " to bool");
		}
		bool _Produkt_65_temp;
if (bool.TryParse(__Produkt_65, out _Produkt_65_temp)) {
			_Produkt_65 = _Produkt_65_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_65 string: " + __Produkt_65 + " to bool");
		}
		bool _Produkt_66_temp;
if (bool.TryParse(__Produkt_66, out _Produkt_66_temp)) {
			_Produkt_66 = _Produkt_66_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_66 string: " + __Produkt_66 + " to bool");
		}
		bool _Produkt_67_temp;
if (bool.TryParse(__Produkt_67, out _Produkt_67_temp)) {
			_Produkt_67 = _Produkt_67_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_67 string: " + __Produkt_67 + " to bool");
		}
		bool _Produkt_68_temp;
if (bool.TryParse(__Produkt_68, out _Produkt_68_temp)) {
			_Produkt_68 = _Produkt_68_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_68 string: " + __Produkt_68 + " to bool");
		}
		bool _Produkt_69_temp;
if (bool.TryParse(__Produkt_69, out _Produkt_69_temp)) {
			_Produkt_69 = _Produkt_69_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_69 string: " + __Produkt_69 + " to bool");
		}
		bool _Produkt_70_temp;
// _Produkt_70 is position 94 (70 + 24).
if (bool.TryParse(__Produkt_70, out _Produkt_70_temp)) {
			_Produkt_70 = _Produkt_70_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_70 string: " + __Produkt_70 + " to bool");
		}
		bool _Produkt_71_temp;
if (bool.TryParse(__Produkt_71, out _Produkt_71_temp)) {
			_Produkt_71 = _Produkt_71_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_71 string: " + __Produkt_71 + " to bool");
		}
		bool _Produkt_72_temp;
if (bool.TryParse(__Produkt_72, out _Produkt_72_temp)) {
			_Produkt_72 = _Produkt_72_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_72 string: " + __Produkt_72 + " to bool");
		}
		bool _Produkt_73_temp;
if (bool.TryParse(__Produkt_73, out _Produkt_73_temp)) {
			_Produkt_73 = _Produkt_73_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_73 string: " + __Produkt_73 + " to bool");
		}
		bool _Produkt_74_temp;
if (bool.TryParse(__Produkt_74, out _Produkt_74_temp)) {
			_Produkt_74 = _Produkt_74_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_74 string: " + __Produkt_74 + " to bool");
		}
		bool _Produkt_75_temp;
if (bool.TryParse(__Produkt_75, out _Produkt_75_temp)) {
			_Produkt_75 = _Produkt_75_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_75 string: " + __Produkt_75 + " to bool");
		}
		bool _Produkt_76_temp;
if (bool.TryParse(__Produkt_76, out _Produkt_76_temp)) {
			_Produkt_76 = _Produkt_76_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_76 string: " + __Produkt_76 + " to bool");
		}
		bool _Produkt_77_temp;
if (bool.TryParse(__Produkt_77, out _Produkt_77_temp)) {
			_Produkt_77 = _Produkt_77_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_77 string: " + __Produkt_77 + " to bool");
		}
		bool _Produkt_78_temp;
if (bool.TryParse(__Produkt_78, out _Produkt_78_temp)) {
			_Produkt_78 = _Produkt_78_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_78 string: " + __Produkt_78 + " to bool");
		}
		bool _Produkt_79_temp;
if (bool.TryParse(__Produkt_79, out _Produkt_79_temp)) {
			_Produkt_79 = _Produkt_79_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_79 string: " + __Produkt_79 + " to bool");
		}
		bool _Produkt_80_temp;
if (bool.TryParse(__Produkt_80, out _Produkt_80_temp)) {
			_Produkt_80 = _Produkt_80_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_80 string: " + __Produkt_80 + " to bool");
		}
		bool _Produkt_81_temp;
if (bool.TryParse(__Produkt_81, out _Produkt_81_temp)) {
			_Produkt_81 = _Produkt_81_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_81 string: " + __Produkt_81 + " to bool");
		}
		bool _Produkt_82_temp;
if (bool.TryParse(__Produkt_82, out _Produkt_82_temp)) {
			_Produkt_82 = _Produkt_82_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_82 string: " + __Produkt_82 + " to bool");
		}
		bool _Produkt_83_temp;
if (bool.TryParse(__Produkt_83, out _Produkt_83_temp)) {
			_Produkt_83 = _Produkt_83_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_83 string: " + __Produkt_83 + " to bool");
		}
		bool _Produkt_84_temp;
if (bool.TryParse(__Produkt_84, out _Produkt_84_temp)) {
			_Produkt_84 = _Produkt_84_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_84 string: " + __Produkt_84 + " to bool");
		}
		bool _Produkt_85_temp;
if (bool.TryParse(__Produkt_85, out _Produkt_85_temp)) {
			_Produkt_85 = _Produkt_85_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_85 string: " + __Produkt_85 + " to bool");
		}
		bool _Produkt_86_temp;
if (bool.TryParse(__Produkt_86, out _Produkt_86_temp)) {
			_Produkt_86 = _Produkt_86_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_86 string: " + __Produkt_86 + " to bool");
		}
		bool _Produkt_87_temp;
if (bool.TryParse(__Produkt_87, out _Produkt_87_temp)) {
			_Produkt_87 = _Produkt_87_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_87 string: " + __Produkt_87 + " to bool");
		}
		bool _Produkt_88_temp;
if (bool.TryParse(__Produkt_88, out _Produkt_88_temp)) {
			_Produkt_88 = _Produkt_88_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_88 string: " + __Produkt_88 + " to bool");
		}
		bool _Produkt_89_temp;
if (bool.TryParse(__Produkt_89, out _Produkt_89_temp)) {
			_Produkt_89 = _Produkt_89_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_89 string: " + __Produkt_89 + " to bool");
		}
		bool _Produkt_90_temp;
// _Produkt_90 is position 114 (90 + 24).
if (bool.TryParse(__Produkt_90, out _Produkt_90_temp)) {
			_Produkt_90 = _Produkt_90_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_90 string: " + __Produkt_90 + " to bool");
		}
		bool _Produkt_91_temp;
if (bool.TryParse(__Produkt_91, out _Produkt_91_temp)) {
			_Produkt_91 = _Produkt_91_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_91 string: " + __Produkt_91 + " to bool");
		}
		bool _Produkt_92_temp;
if (bool.TryParse(__Produkt_92, out _Produkt_92_temp)) {
			_Produkt_92 = _Produkt_92_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_92 string: " + __Produkt_92 + " to bool");
		}
		bool _Produkt_93_temp;
if (bool.TryParse(__Produkt_93, out _Produkt_93_temp)) {
			_Produkt_93 = _Produkt_93_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_93 string: " + __Produkt_93 + " to bool");
		}
		bool _Produkt_94_temp;
if (bool.TryParse(__Produkt_94, out _Produkt_94_temp)) {
			_Produkt_94 = _Produkt_94_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_94 string: " + __Produkt_94 + " to bool");
		}
		bool _Produkt_95_temp;
if (bool.TryParse(__Produkt_95, out _Produkt_95_temp)) {
			_Produkt_95 = _Produkt_95_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_95 string: " + __Produkt_95 + " to bool");
		}
		bool _Produkt_96_temp;
if (bool.TryParse(__Produkt_96, out _Produkt_96_temp)) {
			_Produkt_96 = _Produkt_96_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_96 string: " + __Produkt_96 + " to bool");
		}
		bool _Produkt_97_temp;
if (bool.TryParse(__Produkt_97, out _Produkt_97_temp)) {
			_Produkt_97 = _Produkt_97_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_97 string: " + __Produkt_97 + " to bool");
		}
		bool _Produkt_98_temp;
if (bool.TryParse(__Produkt_98, out _Produkt_98_temp)) {
			_Produkt_98 = _Produkt_98_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_98 string: " + __Produkt_98 + " to bool");
		}
		bool _Produkt_99_temp;
if (bool.TryParse(__Produkt_99, out _Produkt_99_temp)) {
			_Produkt_99 = _Produkt_99_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_99 string: " + __Produkt_99 + " to bool");
		}
		// First three-digit block. The parameter name, the field and the log text all use 100
		// without padding, and the field sits at position 124.
		bool _Produkt_100_temp;
if (bool.TryParse(__Produkt_100, out _Produkt_100_temp)) {
			_Produkt_100 = _Produkt_100_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_100 string: " + __Produkt_100 + " to bool");
		}
		bool _Produkt_101_temp;
if (bool.TryParse(__Produkt_101, out _Produkt_101_temp)) {
			_Produkt_101 = _Produkt_101_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_101 string: " + __Produkt_101 + " to bool");
		}
		// Last conversion in the constructor. Once it finishes, every field holds either its
		// parsed value or its default, and bad boolean or numeric text has raised no exception.
		bool _Produkt_102_temp;
if (bool.TryParse(__Produkt_102, out _Produkt_102_temp)) {
			_Produkt_102 = _Produkt_102_temp;
		} else {
			UnityEngine.Debug.LogError("Failed To Convert _Produkt_102 string: " + __Produkt_102 + " to bool");
		}
		}

		/// <summary>
		/// A constant 127: 3 text fields + 1 integer + 20 two-letter flags + _PDF + 102 product
		/// flags = 127. It is also one more than the highest case, 126, in GetStringDataByIndex, so
		/// a loop from 0 to Length - 1 over the indexer visits every field exactly once. The value
		/// does not depend on the data.
		/// </summary>
		public	int Length	{	get { return 127; }
		}
	
		/// <summary>
		/// Read-only positional access. row[3] returns _Size as text, for example "42", and any
		/// index outside 0 to 126 returns the empty string instead of throwing.
		/// </summary>
		public string this[int i]
		{
			// Delegating keeps the indexer and GetStringDataByIndex in agreement for every index.
			get { return GetStringDataByIndex(i);}
		}
		
		/// <summary>
		/// Maps a zero-based column position to the matching field's text, with one switch case per
		/// field in declaration order. Positions 0 to 2 are the three text fields, 3 is _Size, 4 to
		/// 23 are the two-letter flags, 24 is _PDF, and 25 to 126 are _Produkt_01 to _Produkt_102.
		/// Boolean fields come back as "True" or "False".
		/// </summary>
		public string GetStringDataByIndex(int index)
		{
		 
			// Default result. Negative indices and indices of 127 or more match no case and return
			// this empty string, which a caller cannot tell apart from an empty text field.
			string ret = string.Empty;

			switch (index)
			{
				// Text fields come back exactly as stored, already trimmed by the constructor.
				case 0:
				ret = _Name.ToString();
				break;
				case 1:
				ret = _Thumb.ToString();
				break;
				case 2:
				ret = _PDF_URL.ToString();
				break;
				// int.ToString writes plain digits with no format provider, so a value parsed from
				// " 1,024 " comes back as "1024", without the separator or the spaces.
				case 3:
				ret = _Size.ToString();
				break;
				// bool.ToString gives "True" or "False", the same forms bool.TryParse accepts.
				// Text read here can be passed back into the constructor and yields the same
				// value.
				case 4:
				ret = _de.ToString();
				break;
				case 5:
				ret = _en.ToString();
				break;
				case 6:
				ret = _fr.ToString();
				break;
				case 7:
				ret = _it.ToString();
				break;
				case 8:
				ret = _es.ToString();
				break;
				case 9:
				ret = _nl.ToString();
				break;
				case 10:
				ret = _sv.ToString();
				break;
				case 11:
				ret = _no.ToString();
				break;
				case 12:
				ret = _fi.ToString();
				break;
				case 13:
				ret = _hu.ToString();
				break;
				case 14:
				ret = _ru.ToString();
				break;
				case 15:
				ret = _pl.ToString();
				break;
				case 16:
				ret = _sk.ToString();
				break;
				case 17:
				ret = _cs.ToString();
				break;
				case 18:
				ret = _da.ToString();
				break;
				case 19:
				ret = _pt.ToString();
				break;
				case 20:
				ret = _sl.ToString();
				break;
				case 21:
				ret = _hr.ToString();
				break;
				case 22:
				ret = _zh.ToString();
				break;
				case 23:
				ret = _ja.ToString();
				break;
				// _PDF at 24 sits between the last two-letter flag, _ja at 23, and the first
				// product at 25.
				case 24:
				ret = _PDF.ToString();
				break;
				// Product positions start here: case N + 24 returns _Produkt_N, so case 25 returns
				// _Produkt_01.
				case 25:
				ret = _Produkt_01.ToString();
				break;
				case 26:
				ret = _Produkt_02.ToString();
				break;
				case 27:
				ret = _Produkt_03.ToString();
				break;
				case 28:
				ret = _Produkt_04.ToString();
				break;
				case 29:
				ret = _Produkt_05.ToString();
				break;
				case 30:
				ret = _Produkt_06.ToString();
				break;
				case 31:
				ret = _Produkt_07.ToString();
				break;
				case 32:
				ret = _Produkt_08.ToString();
				break;
				case 33:
				ret = _Produkt_09.ToString();
				break;
				case 34:
				ret = _Produkt_10.ToString();
				break;
				case 35:
				ret = _Produkt_11.ToString();
				break;
				case 36:
				ret = _Produkt_12.ToString();
				break;
				case 37:
				ret = _Produkt_13.ToString();
				break;
				case 38:
				ret = _Produkt_14.ToString();
				break;
				case 39:
				ret = _Produkt_15.ToString();
				break;
				case 40:
				ret = _Produkt_16.ToString();
				break;
				case 41:
				ret = _Produkt_17.ToString();
				break;
				case 42:
				ret = _Produkt_18.ToString();
				break;
				case 43:
				ret = _Produkt_19.ToString();
				break;
				case 44:
				ret = _Produkt_20.ToString();
				break;
				case 45:
				ret = _Produkt_21.ToString();
				break;
				case 46:
				ret = _Produkt_22.ToString();
				break;
				case 47:
				ret = _Produkt_23.ToString();
				break;
				case 48:
				ret = _Produkt_24.ToString();
				break;
				// An example of the offset: 49 - 24 = 25, so this case returns _Produkt_25.
				case 49:
				ret = _Produkt_25.ToString();
				break;
				case 50:
				ret = _Produkt_26.ToString();
				break;
				case 51:
				ret = _Produkt_27.ToString();
				break;
				case 52:
				ret = _Produkt_28.ToString();
				break;
				case 53:
				ret = _Produkt_29.ToString();
				break;
				case 54:
				ret = _Produkt_30.ToString();
				break;
				case 55:
				ret = _Produkt_31.ToString();
				break;
				case 56:
				ret = _Produkt_32.ToString();
				break;
				case 57:
				ret = _Produkt_33.ToString();
				break;
				case 58:
				ret = _Produkt_34.ToString();
				break;
				case 59:
				ret = _Produkt_35.ToString();
				break;
				case 60:
				ret = _Produkt_36.ToString();
				break;
				case 61:
				ret = _Produkt_37.ToString();
				break;
				case 62:
				ret = _Produkt_38.ToString();
				break;
				case 63:
				ret = _Produkt_39.ToString();
				break;
				case 64:
				ret = _Produkt_40.ToString();
				break;
				case 65:
				ret = _Produkt_41.ToString();
				break;
				case 66:
				ret = _Produkt_42.ToString();
				break;
				case 67:
				ret = _Produkt_43.ToString();
				break;
				case 68:
				ret = _Produkt_44.ToString();
				break;
				case 69:
				ret = _Produkt_45.ToString();
				break;
				case 70:
				ret = _Produkt_46.ToString();
				break;
				case 71:
				ret = _Produkt_47.ToString();
				break;
				case 72:
				ret = _Produkt_48.ToString();
				break;
				case 73:
				ret = _Produkt_49.ToString();
				break;
				// 74 - 24 = 50, so position 74 reads _Produkt_50.
				case 74:
				ret = _Produkt_50.ToString();
				break;
				case 75:
				ret = _Produkt_51.ToString();
				break;
				case 76:
				ret = _Produkt_52.ToString();
				break;
				case 77:
				ret = _Produkt_53.ToString();
				break;
				case 78:
				ret = _Produkt_54.ToString();
				break;
				case 79:
				ret = _Produkt_55.ToString();
				break;
				case 80:
				ret = _Produkt_56.ToString();
				break;
				case 81:
				ret = _Produkt_57.ToString();
				break;
				case 82:
				ret = _Produkt_58.ToString();
				break;
				case 83:
				ret = _Produkt_59.ToString();
				break;
				case 84:
				ret = _Produkt_60.ToString();
				break;
				case 85:
				ret = _Produkt_61.ToString();
				break;
				case 86:
				ret = _Produkt_62.ToString();
				break;
				case 87:
				ret = _Produkt_63.ToString();
				break;
				case 88:
				ret = _Produkt_64.ToString();
				break;
				case 89:
				ret = _Produkt_65.ToString();
				break;
				case 90:
				ret = _Produkt_66.ToString();
				break;
				case 91:
				ret = _Produkt_67.ToString();
				break;
				case 92:
				ret = _Produkt_68.ToString();
				break;
				case 93:
				ret = _Produkt_69.ToString();
				break;
				case 94:
				ret = _Produkt_70.ToString();
				break;
				case 95:
				ret = _Produkt_71.ToString();
				break;
				case 96:
				ret = _Produkt_72.ToString();
				break;
				case 97:
				ret = _Produkt_73.ToString();
				break;
				case 98:
				ret = _Produkt_74.ToString();
				break;
				case 99:
				ret = _Produkt_75.ToString();
				break;
				// Case 100 returns _Produkt_76, not _Produkt_100, because the product number and
				// the position always differ by 24.
				case 100:
				ret = _Produkt_76.ToString();
				break;
				case 101:
				ret = _Produkt_77.ToString();
				break;
				case 102:
				ret = _Produkt_78.ToString();
				break;
				case 103:
				ret = _Produkt_79.ToString();
				break;
				case 104:
				ret = _Produkt_80.ToString();
				break;
				case 105:
				ret = _Produkt_81.ToString();
				break;
				case 106:
				ret = _Produkt_82.ToString();
				break;
				case 107:
				ret = _Produkt_83.ToString();
				break;
				case 108:
				ret = _Produkt_84.ToString();
				break;
				case 109:
				ret = _Produkt_85.ToString();
				break;
				case 110:
				ret = _Produkt_86.ToString();
				break;
				case 111:
				ret = _Produkt_87.ToString();
				break;
				case 112:
				ret = _Produkt_88.ToString();
				break;
				case 113:
				ret = _Produkt_89.ToString();
				break;
				case 114:
				ret = _Produkt_90.ToString();
				break;
				case 115:
				ret = _Produkt_91.ToString();
				break;
				case 116:
				ret = _Produkt_92.ToString();
				break;
				case 117:
				ret = _Produkt_93.ToString();
				break;
				case 118:
				ret = _Produkt_94.ToString();
				break;
				case 119:
				ret = _Produkt_95.ToString();
				break;
				case 120:
				ret = _Produkt_96.ToString();
				break;
				case 121:
				ret = _Produkt_97.ToString();
				break;
				case 122:
				ret = _Produkt_98.ToString();
				break;
				case 123:
				ret = _Produkt_99.ToString();
				break;
				// _Produkt_100 is reached at position 124 (100 + 24).
				case 124:
				ret = _Produkt_100.ToString();
				break;
				case 125:
				ret = _Produkt_101.ToString();
				break;
				// Highest position: 126 = 102 + 24, equal to Length - 1.
				case 126:
				ret = _Produkt_102.ToString();
				break;			
			}

			// Returns either the field's text or the empty default; no index makes this method
			// throw.
			return ret;
		}
		
		/// <summary>
		/// Looks a field up by its exact name, leading underscore included, such as "_Produkt_07"
		/// or "_Size". Matching is ordinal and case-sensitive, so "_produkt_07", "Produkt_07" and
		/// "_Produkt_7" find nothing and return the empty string.
		/// </summary>
		public string GetStringData(string colID)
		{
		 
			// Returned for any unmatched name, including null, because a switch on a null string
			// matches no case. As with the index lookup, this result looks the same as an empty
			// text field.
			string ret = string.Empty;

			// The case labels are the field names exactly as declared, so the same spelling works
			// here and appears as the label before each value in the ToString output.
			switch (colID)
			{
				// Text fields return their trimmed value; "_Name" and position 0 give the same
				// result.
				case "_Name":
				ret = _Name.ToString();
				break;
				case "_Thumb":
				ret = _Thumb.ToString();
				break;
				case "_PDF_URL":
				ret = _PDF_URL.ToString();
				break;
				// "_Size" returns digits from int.ToString, for example "0" after a failed parse
				// in the constructor.
				case "_Size":
				ret = _Size.ToString();
				break;
				case "_de":
				ret = _de.ToString();
				break;
				case "_en":
				ret = _en.ToString();
				break;
				case "_fr":
				ret = _fr.ToString();
				break;
				case "_it":
				ret = _it.ToString();
				break;
				case "_es":
				ret = _es.ToString();
				break;
				case "_nl":
				ret = _nl.ToString();
				break;
				case "_sv":
				ret = _sv.ToString();
				break;
				case "_no":
				ret = _no.ToString();
				break;
				case "_fi":
				ret = _fi.ToString();
				break;
				case "_hu":
				ret = _hu.ToString();
				break;
				case "_ru":
				ret = _ru.ToString();
				break;
				case "_pl":
				ret = _pl.ToString();
				break;
				case "_sk":
				ret = _sk.ToString();
				break;
				case "_cs":
				ret = _cs.ToString();
				break;
				case "_da":
				ret = _da.ToString();
				break;
				case "_pt":
				ret = _pt.ToString();
				break;
				case "_sl":
				ret = _sl.ToString();
				break;
				case "_hr":
				ret = _hr.ToString();
				break;
				case "_zh":
				ret = _zh.ToString();
				break;
				case "_ja":
				ret = _ja.ToString();
				break;
				// "_PDF" and "_PDF_URL" are separate full labels and nothing is matched by prefix,
				// so "_PDF" returns the boolean and "_PDF_URL" the text.
				case "_PDF":
				ret = _PDF.ToString();
				break;
				// Product keys keep the padding for 01 to 09: "_Produkt_01" matches, "_Produkt_1"
				// does not.
				case "_Produkt_01":
				ret = _Produkt_01.ToString();
				break;
				case "_Produkt_02":
				ret = _Produkt_02.ToString();
				break;
				case "_Produkt_03":
				ret = _Produkt_03.ToString();
				break;
				case "_Produkt_04":
				ret = _Produkt_04.ToString();
				break;
				case "_Produkt_05":
				ret = _Produkt_05.ToString();
				break;
				case "_Produkt_06":
				ret = _Produkt_06.ToString();
				break;
				case "_Produkt_07":
				ret = _Produkt_07.ToString();
				break;
				case "_Produkt_08":
				ret = _Produkt_08.ToString();
				break;
				case "_Produkt_09":
				ret = _Produkt_09.ToString();
				break;
				case "_Produkt_10":
				ret = _Produkt_10.ToString();
				break;
				case "_Produkt_11":
				ret = _Produkt_11.ToString();
				break;
				case "_Produkt_12":
				ret = _Produkt_12.ToString();
				break;
				case "_Produkt_13":
				ret = _Produkt_13.ToString();
				break;
				case "_Produkt_14":
				ret = _Produkt_14.ToString();
				break;
				case "_Produkt_15":
				ret = _Produkt_15.ToString();
				break;
				case "_Produkt_16":
				ret = _Produkt_16.ToString();
				break;
				case "_Produkt_17":
				ret = _Produkt_17.ToString();
				break;
				case "_Produkt_18":
				ret = _Produkt_18.ToString();
				break;
				case "_Produkt_19":
				ret = _Produkt_19.ToString();
				break;
				case "_Produkt_20":
				ret = _Produkt_20.ToString();
				break;
				case "_Produkt_21":
				ret = _Produkt_21.ToString();
				break;
				case "_Produkt_22":
				ret = _Produkt_22.ToString();
				break;
				case "_Produkt_23":
				ret = _Produkt_23.ToString();
				break;
				case "_Produkt_24":
				ret = _Produkt_24.ToString();
				break;
				case "_Produkt_25":
				ret = _Produkt_25.ToString();
				break;
				case "_Produkt_26":
				ret = _Produkt_26.ToString();
				break;
				case "_Produkt_27":
				ret = _Produkt_27.ToString();
				break;
				case "_Produkt_28":
				ret = _Produkt_28.ToString();
				break;
				case "_Produkt_29":
				ret = _Produkt_29.ToString();
				break;
				case "_Produkt_30":
				ret = _Produkt_30.ToString();
				break;
				case "_Produkt_31":
				ret = _Produkt_31.ToString();
				break;
				case "_Produkt_32":
				ret = _Produkt_32.ToString();
				break;
				case "_Produkt_33":
				ret = _Produkt_33.ToString();
				break;
				case "_Produkt_34":
				ret = _Produkt_34.ToString();
				break;
				case "_Produkt_35":
				ret = _Produkt_35.ToString();
				break;
				case "_Produkt_36":
				ret = _Produkt_36.ToString();
				break;
				case "_Produkt_37":
				ret = _Produkt_37.ToString();
				break;
				case "_Produkt_38":
				ret = _Produkt_38.ToString();
				break;
				case "_Produkt_39":
				ret = _Produkt_39.ToString();
				break;
				case "_Produkt_40":
				ret = _Produkt_40.ToString();
				break;
				case "_Produkt_41":
				ret = _Produkt_41.ToString();
				break;
				case "_Produkt_42":
				ret = _Produkt_42.ToString();
				break;
				case "_Produkt_43":
				ret = _Produkt_43.ToString();
				break;
				case "_Produkt_44":
				ret = _Produkt_44.ToString();
				break;
				case "_Produkt_45":
				ret = _Produkt_45.ToString();
				break;
				case "_Produkt_46":
				ret = _Produkt_46.ToString();
				break;
				case "_Produkt_47":
				ret = _Produkt_47.ToString();
				break;
				case "_Produkt_48":
				ret = _Produkt_48.ToString();
				break;
				case "_Produkt_49":
				ret = _Produkt_49.ToString();
				break;
				case "_Produkt_50":
				ret = _Produkt_50.ToString();
				break;
				case "_Produkt_51":
				ret = _Produkt_51.ToString();
				break;
				case "_Produkt_52":
				ret = _Produkt_52.ToString();
				break;
				case "_Produkt_53":
				ret = _Produkt_53.ToString();
				break;
				case "_Produkt_54":
				ret = _Produkt_54.ToString();
				break;
				case "_Produkt_55":
				ret = _Produkt_55.ToString();
				break;
				case "_Produkt_56":
				ret = _Produkt_56.ToString();
				break;
				case "_Produkt_57":
				ret = _Produkt_57.ToString();
				break;
				case "_Produkt_58":
				ret = _Produkt_58.ToString();
				break;
				case "_Produkt_59":
				ret = _Produkt_59.ToString();
				break;
				case "_Produkt_60":
				ret = _Produkt_60.ToString();
				break;
				case "_Produkt_61":
				ret = _Produkt_61.ToString();
				break;
				case "_Produkt_62":
				ret = _Produkt_62.ToString();
				break;
				case "_Produkt_63":
				ret = _Produkt_63.ToString();
				break;
				case "_Produkt_64":
				ret = _Produkt_64.ToString();
				break;
				case "_Produkt_65":
				ret = _Produkt_65.ToString();
				break;
				case "_Produkt_66":
				ret = _Produkt_66.ToString();
				break;
				case "_Produkt_67":
				ret = _Produkt_67.ToString();
				break;
				case "_Produkt_68":
				ret = _Produkt_68.ToString();
				break;
				case "_Produkt_69":
				ret = _Produkt_69.ToString();
				break;
				case "_Produkt_70":
				ret = _Produkt_70.ToString();
				break;
				case "_Produkt_71":
				ret = _Produkt_71.ToString();
				break;
				case "_Produkt_72":
				ret = _Produkt_72.ToString();
				break;
				case "_Produkt_73":
				ret = _Produkt_73.ToString();
				break;
				case "_Produkt_74":
				ret = _Produkt_74.ToString();
				break;
				case "_Produkt_75":
				ret = _Produkt_75.ToString();
				break;
				case "_Produkt_76":
				ret = _Produkt_76.ToString();
				break;
				case "_Produkt_77":
				ret = _Produkt_77.ToString();
				break;
				case "_Produkt_78":
				ret = _Produkt_78.ToString();
				break;
				case "_Produkt_79":
				ret = _Produkt_79.ToString();
				break;
				case "_Produkt_80":
				ret = _Produkt_80.ToString();
				break;
				case "_Produkt_81":
				ret = _Produkt_81.ToString();
				break;
				case "_Produkt_82":
				ret = _Produkt_82.ToString();
				break;
				case "_Produkt_83":
				ret = _Produkt_83.ToString();
				break;
				case "_Produkt_84":
				ret = _Produkt_84.ToString();
				break;
				case "_Produkt_85":
				ret = _Produkt_85.ToString();
				break;
				case "_Produkt_86":
				ret = _Produkt_86.ToString();
				break;
				case "_Produkt_87":
				ret = _Produkt_87.ToString();
				break;
				case "_Produkt_88":
				ret = _Produkt_88.ToString();
				break;
				case "_Produkt_89":
				ret = _Produkt_89.ToString();
				break;
				case "_Produkt_90":
				ret = _Produkt_90.ToString();
				break;
				case "_Produkt_91":
				ret = _Produkt_91.ToString();
				break;
				case "_Produkt_92":
				ret = _Produkt_92.ToString();
				break;
				case "_Produkt_93":
				ret = _Produkt_93.ToString();
				break;
				case "_Produkt_94":
				ret = _Produkt_94.ToString();
				break;
				case "_Produkt_95":
				ret = _Produkt_95.ToString();
				break;
				case "_Produkt_96":
				ret = _Produkt_96.ToString();
				break;
				case "_Produkt_97":
				ret = _Produkt_97.ToString();
				break;
				case "_Produkt_98":
				ret = _Produkt_98.ToString();
				break;
				case "_Produkt_99":
				ret = _Produkt_99.ToString();
				break;
				// Keys from "_Produkt_100" onward are three digits with no extra padding.
				case "_Produkt_100":
				ret = _Produkt_100.ToString();
				break;
				case "_Produkt_101":
				ret = _Produkt_101.ToString();
				break;
				case "_Produkt_102":
				ret = _Produkt_102.ToString();
				break;			
			}

			// Same empty-string fallback as GetStringDataByIndex, for the same reason: no case
			// matched.
			return ret;
		}

		/// <summary>
		/// Builds a single-line dump of every field in declaration order as "{name : value} "
		/// pairs, for example "{_Name : Alpha} {_Thumb : } {_PDF_URL : } {_Size : 42} {_de : True}
		/// ..." with a trailing space after the last brace.
		/// </summary>
		public override string ToString()
		{
		// Each of the 127 entries uses the same name spelling as the GetStringData keys and the
		// same value text as the lookups, so a value seen in this dump can be fetched again with
		// its label.
		return string.Empty + 
			"{_Name : " + _Name.ToString() + "} " + 
			"{_Thumb : " + _Thumb.ToString() + "} " + 
			"{_PDF_URL : " + _PDF_URL.ToString() + "} " + 
			"{_Size : " + _Size.ToString() + "} " + 
			"{_de : " + _de.ToString() + "} " + 
			"{_en : " + _en.ToString() + "} " + 
			"{_fr : " + _fr.ToString() + "} " + 
			"{_it : " + _it.ToString() + "} " + 
			"{_es : " + _es.ToString() + "} " + 
			"{_nl : " + _nl.ToString() + "} " + 
			"{_sv : " + _sv.ToString() + "} " + 
			"{_no : " + _no.ToString() + "} " + 
			"{_fi : " + _fi.ToString() + "} " + 
			"{_hu : " + _hu.ToString() + "} " + 
			"{_ru : " + _ru.ToString() + "} " + 
			"{_pl : " + _pl.ToString() + "} " + 
			"{_sk : " + _sk.ToString() + "} " + 
			"{_cs : " + _cs.ToString() + "} " + 
			"{_da : " + _da.ToString() + "} " + 
			"{_pt : " + _pt.ToString() + "} " + 
			"{_sl : " + _sl.ToString() + "} " + 
			"{_hr : " + _hr.ToString() + "} " + 
			"{_zh : " + _zh.ToString() + "} " + 
			"{_ja : " + _ja.ToString() + "} " + 
			"{_PDF : " + _PDF.ToString() + "} " + 
			"{_Produkt_01 : " + _Produkt_01.ToString() + "} " + 
			"{_Produkt_02 : " + _Produkt_02.ToString() + "} " + 
			"{_Produkt_03 : " + _Produkt_03.ToString() + "} " + 
			"{_Produkt_04 : " + _Produkt_04.ToString() + "} " + 
			"{_Produkt_05 : " + _Produkt_05.ToString() + "} " + 
			"{_Produkt_06 : " + _Produkt_06.ToString() + "} " + 
			"{_Produkt_07 : " + _Produkt_07.ToString() + "} " + 
			"{_Produkt_08 : " + _Produkt_08.ToString() + "} " + 
			"{_Produkt_09 : " + _Produkt_09.ToString() + "} " + 
			"{_Produkt_10 : " + _Produkt_10.ToString() + "} " + 
			"{_Produkt_11 : " + _Produkt_11.ToString() + "} " + 
			"{_Produkt_12 : " + _Produkt_12.ToString() + "} " + 
			"{_Produkt_13 : " + _Produkt_13.ToString() + "} " + 
			"{_Produkt_14 : " + _Produkt_14.ToString() + "} " + 
			"{_Produkt_15 : " + _Produkt_15.ToString() + "} " + 
			"{_Produkt_16 : " + _Produkt_16.ToString() + "} " + 
			"{_Produkt_17 : " + _Produkt_17.ToString() + "} " + 
			"{_Produkt_18 : " + _Produkt_18.ToString() + "} " + 
			"{_Produkt_19 : " + _Produkt_19.ToString() + "} " + 
			"{_Produkt_20 : " + _Produkt_20.ToString() + "} " + 
			"{_Produkt_21 : " + _Produkt_21.ToString() + "} " + 
			"{_Produkt_22 : " + _Produkt_22.ToString() + "} " + 
			"{_Produkt_23 : " + _Produkt_23.ToString() + "} " + 
			"{_Produkt_24 : " + _Produkt_24.ToString() + "} " + 
			"{_Produkt_25 : " + _Produkt_25.ToString() + "} " + 
			"{_Produkt_26 : " + _Produkt_26.ToString() + "} " + 
			"{_Produkt_27 : " + _Produkt_27.ToString() + "} " + 
			"{_Produkt_28 : " + _Produkt_28.ToString() + "} " + 
			"{_Produkt_29 : " + _Produkt_29.ToString() + "} " + 
			"{_Produkt_30 : " + _Produkt_30.ToString() + "} " + 
			"{_Produkt_31 : " + _Produkt_31.ToString() + "} " + 
			"{_Produkt_32 : " + _Produkt_32.ToString() + "} " + 
			"{_Produkt_33 : " + _Produkt_33.ToString() + "} " + 
			"{_Produkt_34 : " + _Produkt_34.ToString() + "} " + 
			"{_Produkt_35 : " + _Produkt_35.ToString() + "} " + 
			"{_Produkt_36 : " + _Produkt_36.ToString() + "} " + 
			"{_Produkt_37 : " + _Produkt_37.ToString() + "} " + 
			"{_Produkt_38 : " + _Produkt_38.ToString() + "} " + 
			"{_Produkt_39 : " + _Produkt_39.ToString() + "} " + 
			"{_Produkt_40 : " + _Produkt_40.ToString() + "} " + 
			"{_Produkt_41 : " + _Produkt_41.ToString() + "} " + 
			"{_Produkt_42 : " + _Produkt_42.ToString() + "} " + 
			"{_Produkt_43 : " + _Produkt_43.ToString() + "} " + 
			"{_Produkt_44 : " + _Produkt_44.ToString() + "} " + 
			"{_Produkt_45 : " + _Produkt_45.ToString() + "} " + 
			"{_Produkt_46 : " + _Produkt_46.ToString() + "} " + 
			"{_Produkt_47 : " + _Produkt_47.ToString() + "} " + 
			"{_Produkt_48 : " + _Produkt_48.ToString() + "} " + 
			"{_Produkt_49 : " + _Produkt_49.ToString() + "} " + 
			"{_Produkt_50 : " + _Produkt_50.ToString() + "} " + 
			"{_Produkt_51 : " + _Produkt_51.ToString() + "} " + 
			"{_Produkt_52 : " + _Produkt_52.ToString() + "} " + 
			"{_Produkt_53 : " + _Produkt_53.ToString() + "} " + 
			"{_Produkt_54 : " + _Produkt_54.ToString() + "} " + 
			"{_Produkt_55 : " + _Produkt_55.ToString() + "} " + 
			"{_Produkt_56 : " + _Produkt_56.ToString() + "} " + 
			"{_Produkt_57 : " + _Produkt_57.ToString() + "} " + 
			"{_Produkt_58 : " + _Produkt_58.ToString() + "} " + 
			"{_Produkt_59 : " + _Produkt_59.ToString() + "} " + 
			"{_Produkt_60 : " + _Produkt_60.ToString() + "} " + 
			"{_Produkt_61 : " + _Produkt_61.ToString() + "} " + 
			"{_Produkt_62 : " + _Produkt_62.ToString() + "} " + 
			"{_Produkt_63 : " + _Produkt_63.ToString() + "} " + 
			"{_Produkt_64 : " + _Produkt_64.ToString() + "} " + 
			"{_Produkt_65 : " + _Produkt_65.ToString() + "} " + 
			"{_Produkt_66 : " + _Produkt_66.ToString() + "} " + 
			"{_Produkt_67 : " + _Produkt_67.ToString() + "} " + 
			"{_Produkt_68 : " + _Produkt_68.ToString() + "} " + 
			"{_Produkt_69 : " + _Produkt_69.ToString() + "} " + 
			"{_Produkt_70 : " + _Produkt_70.ToString() + "} " + 
			"{_Produkt_71 : " + _Produkt_71.ToString() + "} " + 
			"{_Produkt_72 : " + _Produkt_72.ToString() + "} " + 
			"{_Produkt_73 : " + _Produkt_73.ToString() + "} " + 
			"{_Produkt_74 : " + _Produkt_74.ToString() + "} " + 
			"{_Produkt_75 : " + _Produkt_75.ToString() + "} " + 
			"{_Produkt_76 : " + _Produkt_76.ToString() + "} " + 
			"{_Produkt_77 : " + _Produkt_77.ToString() + "} " + 
			"{_Produkt_78 : " + _Produkt_78.ToString() + "} " + 
			"{_Produkt_79 : " + _Produkt_79.ToString() + "} " + 
			"{_Produkt_80 : " + _Produkt_80.ToString() + "} " + 
			"{_Produkt_81 : " + _Produkt_81.ToString() + "} " + 
			"{_Produkt_82 : " + _Produkt_82.ToString() + "} " + 
			"{_Produkt_83 : " + _Produkt_83.ToString() + "} " + 
			"{_Produkt_84 : " + _Produkt_84.ToString() + "} " + 
			"{_Produkt_85 : " + _Produkt_85.ToString() + "} " + 
			"{_Produkt_86 : " + _Produkt_86.ToString() + "} " + 
			"{_Produkt_87 : " + _Produkt_87.ToString() + "} " + 
			"{_Produkt_88 : " + _Produkt_88.ToString() + "} " + 
			"{_Produkt_89 : " + _Produkt_89.ToString() + "} " + 
			"{_Produkt_90 : " + _Produkt_90.ToString() + "} " + 
			"{_Produkt_91 : " + _Produkt_91.ToString() + "} " + 
			"{_Produkt_92 : " + _Produkt_92.ToString() + "} " + 
			"{_Produkt_93 : " + _Produkt_93.ToString() + "} " + 
			"{_Produkt_94 : " + _Produkt_94.ToString() + "} " + 
			"{_Produkt_95 : " + _Produkt_95.ToString() + "} " + 
			"{_Produkt_96 : " + _Produkt_96.ToString() + "} " + 
			"{_Produkt_97 : " + _Produkt_97.ToString() + "} " + 
			"{_Produkt_98 : " + _Produkt_98.ToString() + "} " + 
			"{_Produkt_99 : " + _Produkt_99.ToString() + "} " + 
			"{_Produkt_100 : " + _Produkt_100.ToString() + "} " + 
			"{_Produkt_101 : " + _Produkt_101.ToString() + "} " + 
			"{_Produkt_102 : " + _Produkt_102.ToString() + "} " 
			;
		}
	}
}
