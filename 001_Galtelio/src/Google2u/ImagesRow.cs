/*
 * Turns one spreadsheet row of text cells into typed fields, then reads those fields back as
 * strings. The constructor trims the two text columns, parses one integer column and parses every
 * remaining column as a boolean. When a cell does not parse, it logs a Unity error and leaves that
 * field at its default (0 or false), so a malformed row still yields an object. Afterwards,
 * callers read values back in three ways: by position through the indexer or GetStringDataByIndex,
 * by column name through GetStringData, or as one labelled string from ToString.
 */
using System;
using System.Globalization;
using UnityEngine;
using Google2u;

namespace Google2u
{
	/// <summary>
	/// Marked serializable so Unity can store and show the public fields on an asset or component.
	/// Every public field is filled once, in the constructor; nothing in the class changes them
	/// later. Column order holds throughout: _Name, _Thumb and _Size come first, then the twenty
	/// two-letter flags, then _Produkt_01 to _Produkt_102. The constructor parameters, the
	/// positional indices, the name cases and the ToString text all follow that order.
	/// </summary>
	[System.Serializable]
	public class ImagesRow : IGoogle2uRow
	{
		/// <summary>
		/// Holds the trimmed name cell, and is returned for index 0 and for the key "_Name".
		/// Because the constructor calls Trim on the argument, a null name argument throws before
		/// any other field is set, so callers must pass a string, which may be empty.
		/// </summary>
		public string _Name;
		/// <summary>
		/// Holds the trimmed thumb cell, and is returned for index 1 and the key "_Thumb". Like
		/// _Name, it needs a non-null argument, because Trim is called on it directly. Only leading
		/// and trailing white space is removed; inner spaces are kept, so " a b " is stored as "a
		/// b".
		/// </summary>
		public string _Thumb;
		/// <summary>
		/// Holds the parsed size cell, and is returned for index 2 and the key "_Size". It stays 0
		/// when its text does not parse as a 32-bit integer, so a stored 0 can mean either a real
		/// zero or a failed parse; only the logged error tells the two apart. No range check is
		/// made, so negative values are kept.
		/// </summary>
		public int _Size;
		/// <summary>
		/// First of twenty boolean flags that take indices 3 to 22 in this order: _de, _en, _fr,
		/// _it, _es, _nl, _sv, _no, _fi, _hu, _ru, _pl, _sk, _da, _cs, _pt, _sl, _hr, _zh, _ja.
		/// Each flag defaults to false and becomes true only when its cell parses as true.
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
		public bool _da;
		public bool _cs;
		public bool _pt;
		public bool _sl;
		public bool _hr;
		public bool _zh;
		/// <summary>
		/// Last of the two-letter flags, at index 22. The block of numbered flags that follows
		/// starts directly at index 23, so inserting or removing a field anywhere above would shift
		/// every later index in GetStringDataByIndex, and the constant in Length would need to
		/// change with it.
		/// </summary>
		public bool _ja;
		/// <summary>
		/// Start of the 102 numbered boolean flags. Flag _Produkt_N sits at index N + 22, so
		/// _Produkt_01 is at 23. The suffix is written as two digits up to 99 and as three digits
		/// for 100 to 102, and the same spelling must be used when looking a flag up by name.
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
		/// <summary>
		/// Worked index check: _Produkt_50 is at 50 + 22 = 72, the value GetStringDataByIndex
		/// switches on for this field.
		/// </summary>
		public bool _Produkt_50;
		public bool _Produkt_51;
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
		public bool _Produkt_100;
		public bool _Produkt_101;
		/// <summary>
		/// Last field and highest index: 102 + 22 = 124. That gives 3 text or number columns, 20
		/// two-letter flags and 102 numbered flags, 125 in all, which is the count Length reports.
		/// </summary>
		public bool _Produkt_102;

		/// <summary>
		/// Parameters come in column order after a leading identifier argument, and every value
		/// arrives as raw cell text. Fields are set one after another in declaration order. A
		/// conversion failure never stops construction: it writes one log line and leaves that
		/// field at its default, so a row with three bad cells produces three separate error
		/// messages and an otherwise complete object.
		/// </summary>
		public ImagesRow (string __GOOGLEFU_ID, string __Name, string __Thumb, string __Size, string __de, string __en, string __fr, string __it, string __es, string __nl, string __sv, string __no, string __fi, string __hu, string __ru, string __pl, string __sk, string __da, string __cs, string __pt, string __sl, string __hr, string __zh, string __ja, string __Produkt_01, string __Produkt_02, string __Produkt_03, string __Produkt_04, string __Produkt_05, string __Produkt_06, string __Produkt_07, string __Produkt_08, string __Produkt_09, string __Produkt_10, string __Produkt_11, string __Produkt_12, string __Produkt_13, string __Produkt_14, string __Produkt_15, string __Produkt_16, string __Produkt_17, string __Produkt_18, string __Produkt_19, string __Produkt_20, string __Produkt_21, string __Produkt_22, string __Produkt_23, string __Produkt_24, string __Produkt_25, string __Produkt_26, string __Produkt_27, string __Produkt_28, string __Produkt_29, string __Produkt_30, string __Produkt_31, string __Produkt_32, string __Produkt_33, string __Produkt_34, string __Produkt_35, string __Produkt_36, string __Produkt_37, string __Produkt_38, string __Produkt_39, string __Produkt_40, string __Produkt_41, string __Produkt_42, string __Produkt_43, string __Produkt_44, string __Produkt_45, string __Produkt_46, string __Produkt_47, string __Produkt_48, string __Produkt_49, string __Produkt_50, string __Produkt_51, string __Produkt_52, string __Produkt_53, string __Produkt_54, string __Produkt_55, string __Produkt_56, string __Produkt_57, string __Produkt_58, string __Produkt_59, string __Produkt_60, string __Produkt_61, string __Produkt_62, string __Produkt_63, string __Produkt_64, string __Produkt_65, string __Produkt_66, string __Produkt_67, string __Produkt_68, string __Produkt_69, string __Produkt_70, string __Produkt_71, string __Produkt_72, string __Produkt_73, string __Produkt_74, string __Produkt_75, string __Produkt_76, string __Produkt_77, string __Produkt_78, string __Produkt_79, string __Produkt_80, string __Produkt_81, string __Produkt_82, string __Produkt_83, string __Produkt_84, string __Produkt_85, string __Produkt_86, string __Produkt_87, string __Produkt_88, string __Produkt_89, string __Produkt_90, string __Produkt_91, string __Produkt_92, string __Produkt_93, string __Produkt_94, string __Produkt_95, string __Produkt_96, string __Produkt_97, string __Produkt_98, string __Produkt_99, string __Produkt_100, string __Produkt_101, string __Produkt_102) 
		{
			// Trim is called directly on the argument, so this line is where a null name would
			// throw a NullReferenceException, and no field after it would be set. An empty or
			// all-blank cell is stored as the empty string.
			_Name = __Name.Trim ();
			// Same trimming as the name: for example, "  icon_07 " becomes "icon_07". A null thumb
			// argument throws here, after _Name has already been set.
			_Thumb = __Thumb.Trim ();
			// The temporary receives the parsed number, so _Size is only written after a
			// successful parse and keeps 0 otherwise.
			int _Size_result;
			// NumberStyles.Any with the invariant culture accepts surrounding white space, a
			// leading or trailing sign, thousands separators, parentheses and a currency symbol.
			// For example, " 42 " gives 42, "1,024" gives 1024 and "(5)" gives -5, while "abc", ""
			// and null fail. A value beyond Int32 range, such as "3000000000", also fails rather
			// than wrapping around.
			if (Int32.TryParse (__Size, NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out _Size_result)) {
				// Only reached on success, so a failed parse leaves the field at its default of 0.
				_Size = _Size_result;
			} else { 
				// Logs the raw cell text in the message. A null argument is concatenated as an
				// empty string, so the message then shows nothing between "string:" and "to int".
				// Execution continues with the first boolean column.
				UnityEngine.Debug.LogError ("Failed To Convert _Size string: " + __Size + " to int"); 
			}
			// Every boolean column below repeats this pattern: parse into a local, assign on
			// success, and log on failure. A failed column keeps false, so an invalid cell cannot
			// be told apart from one set to false except through the log.
			bool _de_result;
			// Boolean.TryParse accepts "True" or "False" in any letter case, with leading or
			// trailing white space allowed, so "TRUE" and " false " both parse. "1", "0", "yes",
			// "x", an empty cell and null all fail and leave the flag false.
			if (Boolean.TryParse (__de, out _de_result)) {
				_de = _de_result;
			} else { 
				// The message names the field and echoes the raw cell. For example, a cell holding
				// "1" logs "Failed To Convert _de string: 1 to bool", and _de stays false.
				UnityEngine.Debug.LogError ("Failed To Convert _de string: " + __de + " to bool"); 
			}
			bool _en_result;
			if (Boolean.TryParse (__en, out _en_result)) {
				_en = _en_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _en string: " + __en + " to bool"); 
			}
			bool _fr_result;
			if (Boolean.TryParse (__fr, out _fr_result)) {
				_fr = _fr_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _fr string: " + __fr + " to bool"); 
			}
			bool _it_result;
			if (Boolean.TryParse (__it, out _it_result)) {
				_it = _it_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _it string: " + __it + " to bool"); 
			}
			bool _es_result;
			if (Boolean.TryParse (__es, out _es_result)) {
				_es = _es_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _es string: " + __es + " to bool"); 
			}
			bool _nl_result;
			if (Boolean.TryParse (__nl, out _nl_result)) {
				_nl = _nl_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _nl string: " + __nl + " to bool"); 
			}
			bool _sv_result;
			if (Boolean.TryParse (__sv, out _sv_result)) {
				_sv = _sv_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _sv string: " + __sv + " to bool"); 
			}
			bool _no_result;
			if (Boolean.TryParse (__no, out _no_result)) {
				_no = _no_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _no string: " + __no + " to bool"); 
			}
			bool _fi_result;
			if (Boolean.TryParse (__fi, out _fi_result)) {
				_fi = _fi_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _fi string: " + __fi + " to bool"); 
			}
			bool _hu_result;
			if (Boolean.TryParse (__hu, out _hu_result)) {
				_hu = _hu_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _hu string: " + __hu + " to bool"); 
			}
			bool _ru_result;
			if (Boolean.TryParse (__ru, out _ru_result)) {
				_ru = _ru_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _ru string: " + __ru + " to bool"); 
			}
			bool _pl_result;
			if (Boolean.TryParse (__pl, out _pl_result)) {
				_pl = _pl_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _pl string: " + __pl + " to bool"); 
			}
			bool _sk_result;
			if (Boolean.TryParse (__sk, out _sk_result)) {
				_sk = _sk_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _sk string: " + __sk + " to bool"); 
			}
			bool _da_result;
			if (Boolean.TryParse (__da, out _da_result)) {
				_da = _da_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _da string: " + __da + " to bool"); 
			}
			bool _cs_result;
			if (Boolean.TryParse (__cs, out _cs_result)) {
				_cs = _cs_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _cs string: " + __cs + " to bool"); 
			}
			bool _pt_result;
			if (Boolean.TryParse (__pt, out _pt_result)) {
				_pt = _pt_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _pt string: " + __pt + " to bool"); 
			}
			bool _sl_result;
			if (Boolean.TryParse (__sl, out _sl_result)) {
				_sl = _sl_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _sl string: " + __sl + " to bool"); 
			}
			bool _hr_result;
			if (Boolean.TryParse (__hr, out _hr_result)) {
				_hr = _hr_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _hr string: " + __hr + " to bool"); 
			}
			bool _zh_result;
			if (Boolean.TryParse (__zh, out _zh_result)) {
				_zh = _zh_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _zh string: " + __zh + " to bool"); 
			}
			bool _ja_result;
			if (Boolean.TryParse (__ja, out _ja_result)) {
				_ja = _ja_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _ja string: " + __ja + " to bool"); 
			}
			// Start of the numbered-flag conversions. They follow the same parse, assign or log
			// steps as the language flags, in ascending order from 01 to 102, so the log lines for
			// several bad cells appear in column order.
			bool _Produkt_01_result;
			if (Boolean.TryParse (__Produkt_01, out _Produkt_01_result)) {
				_Produkt_01 = _Produkt_01_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_01 string: " + __Produkt_01 + " to bool"); 
			}
			bool _Produkt_02_result;
			if (Boolean.TryParse (__Produkt_02, out _Produkt_02_result)) {
				_Produkt_02 = _Produkt_02_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_02 string: " + __Produkt_02 + " to bool"); 
			}
			bool _Produkt_03_result;
			if (Boolean.TryParse (__Produkt_03, out _Produkt_03_result)) {
				_Produkt_03 = _Produkt_03_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_03 string: " + __Produkt_03 + " to bool"); 
			}
			bool _Produkt_04_result;
			if (Boolean.TryParse (__Produkt_04, out _Produkt_04_result)) {
				_Produkt_04 = _Produkt_04_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_04 string: " + __Produkt_04 + " to bool"); 
			}
			bool _Produkt_05_result;
			if (Boolean.TryParse (__Produkt_05, out _Produkt_05_result)) {
				_Produkt_05 = _Produkt_05_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_05 string: " + __Produkt_05 + " to bool"); 
			}
			bool _Produkt_06_result;
			if (Boolean.TryParse (__Produkt_06, out _Produkt_06_result)) {
				_Produkt_06 = _Produkt_06_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_06 string: " + __Produkt_06 + " to bool"); 
			}
			bool _Produkt_07_result;
			if (Boolean.TryParse (__Produkt_07, out _Produkt_07_result)) {
				_Produkt_07 = _Produkt_07_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_07 string: " + __Produkt_07 + " to bool"); 
			}
			bool _Produkt_08_result;
			if (Boolean.TryParse (__Produkt_08, out _Produkt_08_result)) {
				_Produkt_08 = _Produkt_08_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_08 string: " + __Produkt_08 + " to bool"); 
			}
			bool _Produkt_09_result;
			if (Boolean.TryParse (__Produkt_09, out _Produkt_09_result)) {
				_Produkt_09 = _Produkt_09_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_09 string: " + __Produkt_09 + " to bool"); 
			}
			bool _Produkt_10_result;
			if (Boolean.TryParse (__Produkt_10, out _Produkt_10_result)) {
				_Produkt_10 = _Produkt_10_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_10 string: " + __Produkt_10 + " to bool"); 
			}
			bool _Produkt_11_result;
			if (Boolean.TryParse (__Produkt_11, out _Produkt_11_result)) {
				_Produkt_11 = _Produkt_11_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_11 string: " + __Produkt_11 + " to bool"); 
			}
			bool _Produkt_12_result;
			if (Boolean.TryParse (__Produkt_12, out _Produkt_12_result)) {
				_Produkt_12 = _Produkt_12_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_12 string: " + __Produkt_12 + " to bool"); 
			}
			bool _Produkt_13_result;
			if (Boolean.TryParse (__Produkt_13, out _Produkt_13_result)) {
				_Produkt_13 = _Produkt_13_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_13 string: " + __Produkt_13 + " to bool"); 
			}
			bool _Produkt_14_result;
			if (Boolean.TryParse (__Produkt_14, out _Produkt_14_result)) {
				_Produkt_14 = _Produkt_14_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_14 string: " + __Produkt_14 + " to bool"); 
			}
			bool _Produkt_15_result;
			if (Boolean.TryParse (__Produkt_15, out _Produkt_15_result)) {
				_Produkt_15 = _Produkt_15_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_15 string: " + __Produkt_15 + " to bool"); 
			}
			bool _Produkt_16_result;
			if (Boolean.TryParse (__Produkt_16, out _Produkt_16_result)) {
				_Produkt_16 = _Produkt_16_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_16 string: " + __Produkt_16 + " to bool"); 
			}
			bool _Produkt_17_result;
			if (Boolean.TryParse (__Produkt_17, out _Produkt_17_result)) {
				_Produkt_17 = _Produkt_17_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_17 string: " + __Produkt_17 + " to bool"); 
			}
			bool _Produkt_18_result;
			if (Boolean.TryParse (__Produkt_18, out _Produkt_18_result)) {
				_Produkt_18 = _Produkt_18_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_18 string: " + __Produkt_18 + " to bool"); 
			}
			bool _Produkt_19_result;
			if (Boolean.TryParse (__Produkt_19, out _Produkt_19_result)) {
				_Produkt_19 = _Produkt_19_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_19 string: " + __Produkt_19 + " to bool"); 
			}
			bool _Produkt_20_result;
			if (Boolean.TryParse (__Produkt_20, out _Produkt_20_result)) {
				_Produkt_20 = _Produkt_20_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_20 string: " + __Produkt_20 + " to bool"); 
			}
			bool _Produkt_21_result;
			if (Boolean.TryParse (__Produkt_21, out _Produkt_21_result)) {
				_Produkt_21 = _Produkt_21_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_21 string: " + __Produkt_21 + " to bool"); 
			}
			bool _Produkt_22_result;
			if (Boolean.TryParse (__Produkt_22, out _Produkt_22_result)) {
				_Produkt_22 = _Produkt_22_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_22 string: " + __Produkt_22 + " to bool"); 
			}
			bool _Produkt_23_result;
			if (Boolean.TryParse (__Produkt_23, out _Produkt_23_result)) {
				_Produkt_23 = _Produkt_23_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_23 string: " + __Produkt_23 + " to bool"); 
			}
			bool _Produkt_24_result;
			if (Boolean.TryParse (__Produkt_24, out _Produkt_24_result)) {
				_Produkt_24 = _Produkt_24_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_24 string: " + __Produkt_24 + " to bool"); 
			}
			bool _Produkt_25_result;
			if (Boolean.TryParse (__Produkt_25, out _Produkt_25_result)) {
				_Produkt_25 = _Produkt_25_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_25 string: " + __Produkt_25 + " to bool"); 
			}
			bool _Produkt_26_result;
			if (Boolean.TryParse (__Produkt_26, out _Produkt_26_result)) {
				_Produkt_26 = _Produkt_26_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_26 string: " + __Produkt_26 + " to bool"); 
			}
			bool _Produkt_27_result;
			if (Boolean.TryParse (__Produkt_27, out _Produkt_27_result)) {
				_Produkt_27 = _Produkt_27_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_27 string: " + __Produkt_27 + " to bool"); 
			}
			bool _Produkt_28_result;
			if (Boolean.TryParse (__Produkt_28, out _Produkt_28_result)) {
				_Produkt_28 = _Produkt_28_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_28 string: " + __Produkt_28 + " to bool"); 
			}
			bool _Produkt_29_result;
			if (Boolean.TryParse (__Produkt_29, out _Produkt_29_result)) {
				_Produkt_29 = _Produkt_29_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_29 string: " + __Produkt_29 + " to bool"); 
			}
			bool _Produkt_30_result;
			if (Boolean.TryParse (__Produkt_30, out _Produkt_30_result)) {
				_Produkt_30 = _Produkt_30_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_30 string: " + __Produkt_30 + " to bool"); 
			}
			bool _Produkt_31_result;
			if (Boolean.TryParse (__Produkt_31, out _Produkt_31_result)) {
				_Produkt_31 = _Produkt_31_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_31 string: " + __Produkt_31 + " to bool"); 
			}
			bool _Produkt_32_result;
			if (Boolean.TryParse (__Produkt_32, out _Produkt_32_result)) {
				_Produkt_32 = _Produkt_32_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_32 string: " + __Produkt_32 + " to bool"); 
			}
			bool _Produkt_33_result;
			if (Boolean.TryParse (__Produkt_33, out _Produkt_33_result)) {
				_Produkt_33 = _Produkt_33_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_33 string: " + __Produkt_33 + " to bool"); 
			}
			bool _Produkt_34_result;
			if (Boolean.TryParse (__Produkt_34, out _Produkt_34_result)) {
				_Produkt_34 = _Produkt_34_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_34 string: " + __Produkt_34 + " to bool"); 
			}
			bool _Produkt_35_result;
			if (Boolean.TryParse (__Produkt_35, out _Produkt_35_result)) {
				_Produkt_35 = _Produkt_35_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_35 string: " + __Produkt_35 + " to bool"); 
			}
			bool _Produkt_36_result;
			if (Boolean.TryParse (__Produkt_36, out _Produkt_36_result)) {
				_Produkt_36 = _Produkt_36_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_36 string: " + __Produkt_36 + " to bool"); 
			}
			bool _Produkt_37_result;
			if (Boolean.TryParse (__Produkt_37, out _Produkt_37_result)) {
				_Produkt_37 = _Produkt_37_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_37 string: " + __Produkt_37 + " to bool"); 
			}
			bool _Produkt_38_result;
			if (Boolean.TryParse (__Produkt_38, out _Produkt_38_result)) {
				_Produkt_38 = _Produkt_38_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_38 string: " + __Produkt_38 + " to bool"); 
			}
			bool _Produkt_39_result;
			if (Boolean.TryParse (__Produkt_39, out _Produkt_39_result)) {
				_Produkt_39 = _Produkt_39_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_39 string: " + __Produkt_39 + " to bool"); 
			}
			bool _Produkt_40_result;
			if (Boolean.TryParse (__Produkt_40, out _Produkt_40_result)) {
				_Produkt_40 = _Produkt_40_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_40 string: " + __Produkt_40 + " to bool"); 
			}
			bool _Produkt_41_result;
			if (Boolean.TryParse (__Produkt_41, out _Produkt_41_result)) {
				_Produkt_41 = _Produkt_41_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_41 string: " + __Produkt_41 + " to bool"); 
			}
			bool _Produkt_42_result;
			if (Boolean.TryParse (__Produkt_42, out _Produkt_42_result)) {
				_Produkt_42 = _Produkt_42_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_42 string: " + __Produkt_42 + " to bool"); 
			}
			bool _Produkt_43_result;
			if (Boolean.TryParse (__Produkt_43, out _Produkt_43_result)) {
				_Produkt_43 = _Produkt_43_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_43 string: " + __Produkt_43 + " to bool"); 
			}
			bool _Produkt_44_result;
			if (Boolean.TryParse (__Produkt_44, out _Produkt_44_result)) {
				_Produkt_44 = _Produkt_44_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_44 string: " + __Produkt_44 + " to bool"); 
			}
			bool _Produkt_45_result;
			if (Boolean.TryParse (__Produkt_45, out _Produkt_45_result)) {
				_Produkt_45 = _Produkt_45_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_45 string: " + __Produkt_45 + " to bool"); 
			}
			bool _Produkt_46_result;
			if (Boolean.TryParse (__Produkt_46, out _Produkt_46_result)) {
				_Produkt_46 = _Produkt_46_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_46 string: " + __Produkt_46 + " to bool"); 
			}
			bool _Produkt_47_result;
			if (Boolean.TryParse (__Produkt_47, out _Produkt_47_result)) {
				_Produkt_47 = _Produkt_47_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_47 string: " + __Produkt_47 + " to bool"); 
			}
			bool _Produkt_48_result;
			if (Boolean.TryParse (__Produkt_48, out _Produkt_48_result)) {
				_Produkt_48 = _Produkt_48_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_48 string: " + __Produkt_48 + " to bool"); 
			}
			bool _Produkt_49_result;
			if (Boolean.TryParse (__Produkt_49, out _Produkt_49_result)) {
				_Produkt_49 = _Produkt_49_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_49 string: " + __Produkt_49 + " to bool"); 
			}
			bool _Produkt_50_result;
			if (Boolean.TryParse (__Produkt_50, out _Produkt_50_result)) {
				_Produkt_50 = _Produkt_50_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_50 string: " + __Produkt_50 + " to bool"); 
			}
			bool _Produkt_51_result;
			if (Boolean.TryParse (__Produkt_51, out _Produkt_51_result)) {
				_Produkt_51 = _Produkt_51_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_51 string: " + __Produkt_51 + " to bool"); 
			}
			bool _Produkt_52_result;
			if (Boolean.TryParse (__Produkt_52, out _Produkt_52_result)) {
				_Produkt_52 = _Produkt_52_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_52 string: " + __Produkt_52 + " to bool"); 
			}
			bool _Produkt_53_result;
			if (Boolean.TryParse (__Produkt_53, out _Produkt_53_result)) {
				_Produkt_53 = _Produkt_53_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_53 string: " + __Produkt_53 + " to bool"); 
			}
			bool _Produkt_54_result;
			if (Boolean.TryParse (__Produkt_54, out _Produkt_54_result)) {
				_Produkt_54 = _Produkt_54_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_54 string: " + __Produkt_54 + " to bool"); 
			}
			bool _Produkt_55_result;
			if (Boolean.TryParse (__Produkt_55, out _Produkt_55_result)) {
				_Produkt_55 = _Produkt_55_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_55 string: " + __Produkt_55 + " to bool"); 
			}
			bool _Produkt_56_result;
			if (Boolean.TryParse (__Produkt_56, out _Produkt_56_result)) {
				_Produkt_56 = _Produkt_56_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_56 string: " + __Produkt_56 + " to bool"); 
			}
			bool _Produkt_57_result;
			if (Boolean.TryParse (__Produkt_57, out _Produkt_57_result)) {
				_Produkt_57 = _Produkt_57_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_57 string: " + __Produkt_57 + " to bool"); 
			}
			bool _Produkt_58_result;
			if (Boolean.TryParse (__Produkt_58, out _Produkt_58_result)) {
				_Produkt_58 = _Produkt_58_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_58 string: " + __Produkt_58 + " to bool"); 
			}
			bool _Produkt_59_result;
			if (Boolean.TryParse (__Produkt_59, out _Produkt_59_result)) {
				_Produkt_59 = _Produkt_59_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_59 string: " + __Produkt_59 + " to bool"); 
			}
			bool _Produkt_60_result;
			if (Boolean.TryParse (__Produkt_60, out _Produkt_60_result)) {
				_Produkt_60 = _Produkt_60_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_60 string: " + __Produkt_60 + " to bool"); 
			}
			bool _Produkt_61_result;
			if (Boolean.TryParse (__Produkt_61, out _Produkt_61_result)) {
				_Produkt_61 = _Produkt_61_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_61 string: " + __Produkt_61 + " to bool"); 
			}
			bool _Produkt_62_result;
			if (Boolean.TryParse (__Produkt_62, out _Produkt_62_result)) {
				_Produkt_62 = _Produkt_62_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_62 string: " + __Produkt_62 + " to bool"); 
			}
			bool _Produkt_63_result;
			if (Boolean.TryParse (__Produkt_63, out _Produkt_63_result)) {
				_Produkt_63 = _Produkt_63_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_63 string: " + __Produkt_63 + " to bool"); 
			}
			bool _Produkt_64_result;
			if (Boolean.TryParse (__Produkt_64, out _Produkt_64_result)) {
				_Produkt_64 = _Produkt_64_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_64 string: " + __Produkt_64 + " to bool"); 
			}
			bool _Produkt_65_result;
			if (Boolean.TryParse (__Produkt_65, out _Produkt_65_result)) {
				_Produkt_65 = _Produkt_65_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_65 string: " + __Produkt_65 + " to bool"); 
			}
			bool _Produkt_66_result;
			if (Boolean.TryParse (__Produkt_66, out _Produkt_66_result)) {
				_Produkt_66 = _Produkt_66_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_66 string: " + __Produkt_66 + " to bool"); 
			}
			bool _Produkt_67_result;
			if (Boolean.TryParse (__Produkt_67, out _Produkt_67_result)) {
				_Produkt_67 = _Produkt_67_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_67 string: " + __Produkt_67 + " to bool"); 
			}
			bool _Produkt_68_result;
			if (Boolean.TryParse (__Produkt_68, out _Produkt_68_result)) {
				_Produkt_68 = _Produkt_68_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_68 string: " + __Produkt_68 + " to bool"); 
			}
			bool _Produkt_69_result;
			if (Boolean.TryParse (__Produkt_69, out _Produkt_69_result)) {
				_Produkt_69 = _Produkt_69_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_69 string: " + __Produkt_69 + " to bool"); 
			}
			bool _Produkt_70_result;
			if (Boolean.TryParse (__Produkt_70, out _Produkt_70_result)) {
				_Produkt_70 = _Produkt_70_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_70 string: " + __Produkt_70 + " to bool"); 
			}
			bool _Produkt_71_result;
			if (Boolean.TryParse (__Produkt_71, out _Produkt_71_result)) {
				_Produkt_71 = _Produkt_71_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_71 string: " + __Produkt_71 + " to bool"); 
			}
			bool _Produkt_72_result;
			if (Boolean.TryParse (__Produkt_72, out _Produkt_72_result)) {
				_Produkt_72 = _Produkt_72_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_72 string: " + __Produkt_72 + " to bool"); 
			}
			bool _Produkt_73_result;
			if (Boolean.TryParse (__Produkt_73, out _Produkt_73_result)) {
				_Produkt_73 = _Produkt_73_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_73 string: " + __Produkt_73 + " to bool"); 
			}
			bool _Produkt_74_result;
			if (Boolean.TryParse (__Produkt_74, out _Produkt_74_result)) {
				_Produkt_74 = _Produkt_74_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_74 string: " + __Produkt_74 + " to bool"); 
			}
			bool _Produkt_75_result;
			if (Boolean.TryParse (__Produkt_75, out _Produkt_75_result)) {
				_Produkt_75 = _Produkt_75_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_75 string: " + __Produkt_75 + " to bool"); 
			}
			bool _Produkt_76_result;
			if (Boolean.TryParse (__Produkt_76, out _Produkt_76_result)) {
				_Produkt_76 = _Produkt_76_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_76 string: " + __Produkt_76 + " to bool"); 
			}
			bool _Produkt_77_result;
			if (Boolean.TryParse (__Produkt_77, out _Produkt_77_result)) {
				_Produkt_77 = _Produkt_77_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_77 string: " + __Produkt_77 + " to bool"); 
			}
			bool _Produkt_78_result;
			if (Boolean.TryParse (__Produkt_78, out _Produkt_78_result)) {
				_Produkt_78 = _Produkt_78_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_78 string: " + __Produkt_78 + " to bool"); 
			}
			bool _Produkt_79_result;
			if (Boolean.TryParse (__Produkt_79, out _Produkt_79_result)) {
				_Produkt_79 = _Produkt_79_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_79 string: " + __Produkt_79 + " to bool"); 
			}
			bool _Produkt_80_result;
			if (Boolean.TryParse (__Produkt_80, out _Produkt_80_result)) {
				_Produkt_80 = _Produkt_80_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_80 string: " + __Produkt_80 + " to bool"); 
			}
			bool _Produkt_81_result;
			if (Boolean.TryParse (__Produkt_81, out _Produkt_81_result)) {
				_Produkt_81 = _Produkt_81_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_81 string: " + __Produkt_81 + " to bool"); 
			}
			bool _Produkt_82_result;
			if (Boolean.TryParse (__Produkt_82, out _Produkt_82_result)) {
				_Produkt_82 = _Produkt_82_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_82 string: " + __Produkt_82 + " to bool"); 
			}
			bool _Produkt_83_result;
			if (Boolean.TryParse (__Produkt_83, out _Produkt_83_result)) {
				_Produkt_83 = _Produkt_83_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_83 string: " + __Produkt_83 + " to bool"); 
			}
			bool _Produkt_84_result;
			if (Boolean.TryParse (__Produkt_84, out _Produkt_84_result)) {
				_Produkt_84 = _Produkt_84_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_84 string: " + __Produkt_84 + " to bool"); 
			}
			bool _Produkt_85_result;
			if (Boolean.TryParse (__Produkt_85, out _Produkt_85_result)) {
				_Produkt_85 = _Produkt_85_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_85 string: " + __Produkt_85 + " to bool"); 
			}
			bool _Produkt_86_result;
			if (Boolean.TryParse (__Produkt_86, out _Produkt_86_result)) {
				_Produkt_86 = _Produkt_86_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_86 string: " + __Produkt_86 + " to bool"); 
			}
			bool _Produkt_87_result;
			if (Boolean.TryParse (__Produkt_87, out _Produkt_87_result)) {
				_Produkt_87 = _Produkt_87_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_87 string: " + __Produkt_87 + " to bool"); 
			}
			bool _Produkt_88_result;
			if (Boolean.TryParse (__Produkt_88, out _Produkt_88_result)) {
				_Produkt_88 = _Produkt_88_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_88 string: " + __Produkt_88 + " to bool"); 
			}
			bool _Produkt_89_result;
			if (Boolean.TryParse (__Produkt_89, out _Produkt_89_result)) {
				_Produkt_89 = _Produkt_89_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_89 string: " + __Produkt_89 + " to bool"); 
			}
			bool _Produkt_90_result;
			if (Boolean.TryParse (__Produkt_90, out _Produkt_90_result)) {
				_Produkt_90 = _Produkt_90_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_90 string: " + __Produkt_90 + " to bool"); 
			}
			bool _Produkt_91_result;
			if (Boolean.TryParse (__Produkt_91, out _Produkt_91_result)) {
				_Produkt_91 = _Produkt_91_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_91 string: " + __Produkt_91 + " to bool"); 
			}
			bool _Produkt_92_result;
			if (Boolean.TryParse (__Produkt_92, out _Produkt_92_result)) {
				_Produkt_92 = _Produkt_92_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_92 string: " + __Produkt_92 + " to bool"); 
			}
			bool _Produkt_93_result;
			if (Boolean.TryParse (__Produkt_93, out _Produkt_93_result)) {
				_Produkt_93 = _Produkt_93_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_93 string: " + __Produkt_93 + " to bool"); 
			}
			bool _Produkt_94_result;
			if (Boolean.TryParse (__Produkt_94, out _Produkt_94_result)) {
				_Produkt_94 = _Produkt_94_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_94 string: " + __Produkt_94 + " to bool"); 
			}
			bool _Produkt_95_result;
			if (Boolean.TryParse (__Produkt_95, out _Produkt_95_result)) {
				_Produkt_95 = _Produkt_95_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_95 string: " + __Produkt_95 + " to bool"); 
			}
			bool _Produkt_96_result;
			if (Boolean.TryParse (__Produkt_96, out _Produkt_96_result)) {
				_Produkt_96 = _Produkt_96_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_96 string: " + __Produkt_96 + " to bool"); 
			}
			bool _Produkt_97_result;
			if (Boolean.TryParse (__Produkt_97, out _Produkt_97_result)) {
				_Produkt_97 = _Produkt_97_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_97 string: " + __Produkt_97 + " to bool"); 
			}
			bool _Produkt_98_result;
			if (Boolean.TryParse (__Produkt_98, out _Produkt_98_result)) {
				_Produkt_98 = _Produkt_98_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_98 string: " + __Produkt_98 + " to bool"); 
			}
			bool _Produkt_99_result;
			if (Boolean.TryParse (__Produkt_99, out _Produkt_99_result)) {
				_Produkt_99 = _Produkt_99_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_99 string: " + __Produkt_99 + " to bool"); 
			}
			// First three-digit column. Its parameter and field both use the suffix 100, matching
			// the "_Produkt_100" key in GetStringData and index 122.
			bool _Produkt_100_result;
			if (Boolean.TryParse (__Produkt_100, out _Produkt_100_result)) {
				_Produkt_100 = _Produkt_100_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_100 string: " + __Produkt_100 + " to bool"); 
			}
			bool _Produkt_101_result;
			if (Boolean.TryParse (__Produkt_101, out _Produkt_101_result)) {
				_Produkt_101 = _Produkt_101_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_101 string: " + __Produkt_101 + " to bool"); 
			}
			// Final conversion. Once it runs, every field has either a parsed value or its
			// default, and the constructor returns without reporting to the caller how many cells
			// failed.
			bool _Produkt_102_result;
			if (Boolean.TryParse (__Produkt_102, out _Produkt_102_result)) {
				_Produkt_102 = _Produkt_102_result;
			} else { 
				UnityEngine.Debug.LogError ("Failed To Convert _Produkt_102 string: " + __Produkt_102 + " to bool"); 
			}
		}

		/// <summary>
		/// Reports 125 positions, which are indices 0 to 124. Looping from 0 to Length - 1 through
		/// the indexer visits every column exactly once in declaration order.
		/// </summary>
		public int Length
		{
			get
			{
				// A fixed constant, computed as 3 + 20 + 102 = 125. It is not derived from the
				// fields, so it must be updated by hand whenever a column is added or removed.
				return 125;
			}
		}

		/// <summary>
		/// Read-only positional access. row[0] returns the name and row[124] returns _Produkt_102
		/// as "True" or "False".
		/// </summary>
		public string this[int i] {
			get {
				// Forwards to GetStringDataByIndex, so an out-of-range index also returns the
				// empty string here instead of throwing.
				return GetStringDataByIndex (i);
			}
		}

		/// <summary>
		/// Maps a column position to its field's text. Text fields come back as stored, _Size in
		/// its default numeric format, and flags as "True" or "False". Any index outside 0 to 124,
		/// such as -1 or 125, falls through to default and yields the empty string.
		/// </summary>
		public string GetStringDataByIndex (int index)
		{
			// Starts as the empty string so that an index matching no case returns "" rather than
			// null.
			string data = string.Empty;
			// A plain integer switch. The case numbers must stay in step with the field order and
			// with Length.
			switch (index) {
			// Index 0 is the name. Calling ToString on a string returns that same text, so the
			// trimmed value is returned unchanged.
			case 0:
				data = _Name.ToString ();
				break;
			case 1:
				data = _Thumb.ToString ();
				break;
			// Index 2 converts the integer with its default format. For example, 1024 becomes
			// "1024" with no separator, even though the constructor accepted "1,024"; a negative
			// size comes back with a minus sign.
			case 2:
				data = _Size.ToString ();
				break;
			// From index 3 onward every case returns a flag. Boolean ToString always produces
			// "True" or "False", and both parse back through Boolean.TryParse.
			case 3:
				data = _de.ToString ();
				break;
			case 4:
				data = _en.ToString ();
				break;
			case 5:
				data = _fr.ToString ();
				break;
			case 6:
				data = _it.ToString ();
				break;
			case 7:
				data = _es.ToString ();
				break;
			case 8:
				data = _nl.ToString ();
				break;
			case 9:
				data = _sv.ToString ();
				break;
			case 10:
				data = _no.ToString ();
				break;
			case 11:
				data = _fi.ToString ();
				break;
			case 12:
				data = _hu.ToString ();
				break;
			case 13:
				data = _ru.ToString ();
				break;
			case 14:
				data = _pl.ToString ();
				break;
			case 15:
				data = _sk.ToString ();
				break;
			case 16:
				data = _da.ToString ();
				break;
			case 17:
				data = _cs.ToString ();
				break;
			case 18:
				data = _pt.ToString ();
				break;
			case 19:
				data = _sl.ToString ();
				break;
			case 20:
				data = _hr.ToString ();
				break;
			case 21:
				data = _zh.ToString ();
				break;
			case 22:
				data = _ja.ToString ();
				break;
			// Index 23 is the first numbered flag, which matches the rule that _Produkt_N is at N
			// + 22.
			case 23:
				data = _Produkt_01.ToString ();
				break;
			case 24:
				data = _Produkt_02.ToString ();
				break;
			case 25:
				data = _Produkt_03.ToString ();
				break;
			case 26:
				data = _Produkt_04.ToString ();
				break;
			case 27:
				data = _Produkt_05.ToString ();
				break;
			case 28:
				data = _Produkt_06.ToString ();
				break;
			case 29:
				data = _Produkt_07.ToString ();
				break;
			case 30:
				data = _Produkt_08.ToString ();
				break;
			case 31:
				data = _Produkt_09.ToString ();
				break;
			case 32:
				data = _Produkt_10.ToString ();
				break;
			case 33:
				data = _Produkt_11.ToString ();
				break;
			case 34:
				data = _Produkt_12.ToString ();
				break;
			case 35:
				data = _Produkt_13.ToString ();
				break;
			case 36:
				data = _Produkt_14.ToString ();
				break;
			case 37:
				data = _Produkt_15.ToString ();
				break;
			case 38:
				data = _Produkt_16.ToString ();
				break;
			case 39:
				data = _Produkt_17.ToString ();
				break;
			case 40:
				data = _Produkt_18.ToString ();
				break;
			case 41:
				data = _Produkt_19.ToString ();
				break;
			case 42:
				data = _Produkt_20.ToString ();
				break;
			case 43:
				data = _Produkt_21.ToString ();
				break;
			case 44:
				data = _Produkt_22.ToString ();
				break;
			case 45:
				data = _Produkt_23.ToString ();
				break;
			case 46:
				data = _Produkt_24.ToString ();
				break;
			case 47:
				data = _Produkt_25.ToString ();
				break;
			case 48:
				data = _Produkt_26.ToString ();
				break;
			case 49:
				data = _Produkt_27.ToString ();
				break;
			case 50:
				data = _Produkt_28.ToString ();
				break;
			case 51:
				data = _Produkt_29.ToString ();
				break;
			case 52:
				data = _Produkt_30.ToString ();
				break;
			case 53:
				data = _Produkt_31.ToString ();
				break;
			case 54:
				data = _Produkt_32.ToString ();
				break;
			case 55:
				data = _Produkt_33.ToString ();
				break;
			case 56:
				data = _Produkt_34.ToString ();
				break;
			case 57:
				data = _Produkt_35.ToString ();
				break;
			case 58:
				data = _Produkt_36.ToString ();
				break;
			case 59:
				data = _Produkt_37.ToString ();
				break;
			case 60:
				data = _Produkt_38.ToString ();
				break;
			case 61:
				data = _Produkt_39.ToString ();
				break;
			case 62:
				data = _Produkt_40.ToString ();
				break;
			case 63:
				data = _Produkt_41.ToString ();
				break;
			case 64:
				data = _Produkt_42.ToString ();
				break;
			case 65:
				data = _Produkt_43.ToString ();
				break;
			case 66:
				data = _Produkt_44.ToString ();
				break;
			case 67:
				data = _Produkt_45.ToString ();
				break;
			case 68:
				data = _Produkt_46.ToString ();
				break;
			case 69:
				data = _Produkt_47.ToString ();
				break;
			case 70:
				data = _Produkt_48.ToString ();
				break;
			case 71:
				data = _Produkt_49.ToString ();
				break;
			// Worked example: 72 - 22 = 50, so this case returns _Produkt_50.
			case 72:
				data = _Produkt_50.ToString ();
				break;
			case 73:
				data = _Produkt_51.ToString ();
				break;
			case 74:
				data = _Produkt_52.ToString ();
				break;
			case 75:
				data = _Produkt_53.ToString ();
				break;
			case 76:
				data = _Produkt_54.ToString ();
				break;
			case 77:
				data = _Produkt_55.ToString ();
				break;
			case 78:
				data = _Produkt_56.ToString ();
				break;
			case 79:
				data = _Produkt_57.ToString ();
				break;
			case 80:
				data = _Produkt_58.ToString ();
				break;
			case 81:
				data = _Produkt_59.ToString ();
				break;
			case 82:
				data = _Produkt_60.ToString ();
				break;
			case 83:
				data = _Produkt_61.ToString ();
				break;
			case 84:
				data = _Produkt_62.ToString ();
				break;
			case 85:
				data = _Produkt_63.ToString ();
				break;
			case 86:
				data = _Produkt_64.ToString ();
				break;
			case 87:
				data = _Produkt_65.ToString ();
				break;
			case 88:
				data = _Produkt_66.ToString ();
				break;
			case 89:
				data = _Produkt_67.ToString ();
				break;
			case 90:
				data = _Produkt_68.ToString ();
				break;
			case 91:
				data = _Produkt_69.ToString ();
				break;
			case 92:
				data = _Produkt_70.ToString ();
				break;
			case 93:
				data = _Produkt_71.ToString ();
				break;
			case 94:
				data = _Produkt_72.ToString ();
				break;
			case 95:
				data = _Produkt_73.ToString ();
				break;
			case 96:
				data = _Produkt_74.ToString ();
				break;
			case 97:
				data = _Produkt_75.ToString ();
				break;
			case 98:
				data = _Produkt_76.ToString ();
				break;
			case 99:
				data = _Produkt_77.ToString ();
				break;
			case 100:
				data = _Produkt_78.ToString ();
				break;
			case 101:
				data = _Produkt_79.ToString ();
				break;
			case 102:
				data = _Produkt_80.ToString ();
				break;
			case 103:
				data = _Produkt_81.ToString ();
				break;
			case 104:
				data = _Produkt_82.ToString ();
				break;
			case 105:
				data = _Produkt_83.ToString ();
				break;
			case 106:
				data = _Produkt_84.ToString ();
				break;
			case 107:
				data = _Produkt_85.ToString ();
				break;
			case 108:
				data = _Produkt_86.ToString ();
				break;
			case 109:
				data = _Produkt_87.ToString ();
				break;
			case 110:
				data = _Produkt_88.ToString ();
				break;
			case 111:
				data = _Produkt_89.ToString ();
				break;
			case 112:
				data = _Produkt_90.ToString ();
				break;
			case 113:
				data = _Produkt_91.ToString ();
				break;
			case 114:
				data = _Produkt_92.ToString ();
				break;
			case 115:
				data = _Produkt_93.ToString ();
				break;
			case 116:
				data = _Produkt_94.ToString ();
				break;
			case 117:
				data = _Produkt_95.ToString ();
				break;
			case 118:
				data = _Produkt_96.ToString ();
				break;
			case 119:
				data = _Produkt_97.ToString ();
				break;
			case 120:
				data = _Produkt_98.ToString ();
				break;
			case 121:
				data = _Produkt_99.ToString ();
				break;
			case 122:
				data = _Produkt_100.ToString ();
				break;
			case 123:
				data = _Produkt_101.ToString ();
				break;
			// Highest valid index, 124 - 22 = 102. It returns the last field, so Length is one
			// more than this case number.
			case 124:
				data = _Produkt_102.ToString ();
				break;
			// Reached for any index outside 0 to 124. The empty-string initial value is then
			// returned unchanged, and nothing is logged.
			default:
				break;
			}

			// Single exit point. The result is the text of exactly one column, or "" when no case
			// matched.
			return data;
		}

		/// <summary>
		/// Looks a column up by its field name, including the leading underscore. For example,
		/// "_Size" returns the size text and "_Produkt_07" returns that flag as "True" or "False".
		/// The match is exact and case-sensitive, so "_name", "Name" or "_Produkt_7" find nothing,
		/// and the method returns the empty string for them.
		/// </summary>
		public string GetStringData (string colID)
		{
			string data = string.Empty;
			// A switch on a string compares the whole text exactly. A null key matches no case and
			// goes to default, so null also yields the empty string.
			switch (colID) {
			// Keys are spelled exactly as the field names, so a caller can build the key by
			// prefixing the column header with an underscore.
			case "_Name":
				data = _Name.ToString ();
				break;
			case "_Thumb":
				data = _Thumb.ToString ();
				break;
			// Returns the same text as index 2, so both lookup paths give identical results for
			// every column.
			case "_Size":
				data = _Size.ToString ();
				break;
			case "_de":
				data = _de.ToString ();
				break;
			case "_en":
				data = _en.ToString ();
				break;
			case "_fr":
				data = _fr.ToString ();
				break;
			case "_it":
				data = _it.ToString ();
				break;
			case "_es":
				data = _es.ToString ();
				break;
			case "_nl":
				data = _nl.ToString ();
				break;
			case "_sv":
				data = _sv.ToString ();
				break;
			case "_no":
				data = _no.ToString ();
				break;
			case "_fi":
				data = _fi.ToString ();
				break;
			case "_hu":
				data = _hu.ToString ();
				break;
			case "_ru":
				data = _ru.ToString ();
				break;
			case "_pl":
				data = _pl.ToString ();
				break;
			case "_sk":
				data = _sk.ToString ();
				break;
			case "_da":
				data = _da.ToString ();
				break;
			case "_cs":
				data = _cs.ToString ();
				break;
			case "_pt":
				data = _pt.ToString ();
				break;
			case "_sl":
				data = _sl.ToString ();
				break;
			case "_hr":
				data = _hr.ToString ();
				break;
			case "_zh":
				data = _zh.ToString ();
				break;
			case "_ja":
				data = _ja.ToString ();
				break;
			// Numbered keys from 01 to 99 use the two-digit form shown here; a one-digit key such
			// as "_Produkt_1" matches no case.
			case "_Produkt_01":
				data = _Produkt_01.ToString ();
				break;
			case "_Produkt_02":
				data = _Produkt_02.ToString ();
				break;
			case "_Produkt_03":
				data = _Produkt_03.ToString ();
				break;
			case "_Produkt_04":
				data = _Produkt_04.ToString ();
				break;
			case "_Produkt_05":
				data = _Produkt_05.ToString ();
				break;
			case "_Produkt_06":
				data = _Produkt_06.ToString ();
				break;
			case "_Produkt_07":
				data = _Produkt_07.ToString ();
				break;
			case "_Produkt_08":
				data = _Produkt_08.ToString ();
				break;
			case "_Produkt_09":
				data = _Produkt_09.ToString ();
				break;
			case "_Produkt_10":
				data = _Produkt_10.ToString ();
				break;
			case "_Produkt_11":
				data = _Produkt_11.ToString ();
				break;
			case "_Produkt_12":
				data = _Produkt_12.ToString ();
				break;
			case "_Produkt_13":
				data = _Produkt_13.ToString ();
				break;
			case "_Produkt_14":
				data = _Produkt_14.ToString ();
				break;
			case "_Produkt_15":
				data = _Produkt_15.ToString ();
				break;
			case "_Produkt_16":
				data = _Produkt_16.ToString ();
				break;
			case "_Produkt_17":
				data = _Produkt_17.ToString ();
				break;
			case "_Produkt_18":
				data = _Produkt_18.ToString ();
				break;
			case "_Produkt_19":
				data = _Produkt_19.ToString ();
				break;
			case "_Produkt_20":
				data = _Produkt_20.ToString ();
				break;
			case "_Produkt_21":
				data = _Produkt_21.ToString ();
				break;
			case "_Produkt_22":
				data = _Produkt_22.ToString ();
				break;
			case "_Produkt_23":
				data = _Produkt_23.ToString ();
				break;
			case "_Produkt_24":
				data = _Produkt_24.ToString ();
				break;
			case "_Produkt_25":
				data = _Produkt_25.ToString ();
				break;
			case "_Produkt_26":
				data = _Produkt_26.ToString ();
				break;
			case "_Produkt_27":
				data = _Produkt_27.ToString ();
				break;
			case "_Produkt_28":
				data = _Produkt_28.ToString ();
				break;
			case "_Produkt_29":
				data = _Produkt_29.ToString ();
				break;
			case "_Produkt_30":
				data = _Produkt_30.ToString ();
				break;
			case "_Produkt_31":
				data = _Produkt_31.ToString ();
				break;
			case "_Produkt_32":
				data = _Produkt_32.ToString ();
				break;
			case "_Produkt_33":
				data = _Produkt_33.ToString ();
				break;
			case "_Produkt_34":
				data = _Produkt_34.ToString ();
				break;
			case "_Produkt_35":
				data = _Produkt_35.ToString ();
				break;
			case "_Produkt_36":
				data = _Produkt_36.ToString ();
				break;
			case "_Produkt_37":
				data = _Produkt_37.ToString ();
				break;
			case "_Produkt_38":
				data = _Produkt_38.ToString ();
				break;
			case "_Produkt_39":
				data = _Produkt_39.ToString ();
				break;
			case "_Produkt_40":
				data = _Produkt_40.ToString ();
				break;
			case "_Produkt_41":
				data = _Produkt_41.ToString ();
				break;
			case "_Produkt_42":
				data = _Produkt_42.ToString ();
				break;
			case "_Produkt_43":
				data = _Produkt_43.ToString ();
				break;
			case "_Produkt_44":
				data = _Produkt_44.ToString ();
				break;
			case "_Produkt_45":
				data = _Produkt_45.ToString ();
				break;
			case "_Produkt_46":
				data = _Produkt_46.ToString ();
				break;
			case "_Produkt_47":
				data = _Produkt_47.ToString ();
				break;
			case "_Produkt_48":
				data = _Produkt_48.ToString ();
				break;
			case "_Produkt_49":
				data = _Produkt_49.ToString ();
				break;
			case "_Produkt_50":
				data = _Produkt_50.ToString ();
				break;
			case "_Produkt_51":
				data = _Produkt_51.ToString ();
				break;
			case "_Produkt_52":
				data = _Produkt_52.ToString ();
				break;
			case "_Produkt_53":
				data = _Produkt_53.ToString ();
				break;
			case "_Produkt_54":
				data = _Produkt_54.ToString ();
				break;
			case "_Produkt_55":
				data = _Produkt_55.ToString ();
				break;
			case "_Produkt_56":
				data = _Produkt_56.ToString ();
				break;
			case "_Produkt_57":
				data = _Produkt_57.ToString ();
				break;
			case "_Produkt_58":
				data = _Produkt_58.ToString ();
				break;
			case "_Produkt_59":
				data = _Produkt_59.ToString ();
				break;
			case "_Produkt_60":
				data = _Produkt_60.ToString ();
				break;
			case "_Produkt_61":
				data = _Produkt_61.ToString ();
				break;
			case "_Produkt_62":
				data = _Produkt_62.ToString ();
				break;
			case "_Produkt_63":
				data = _Produkt_63.ToString ();
				break;
			case "_Produkt_64":
				data = _Produkt_64.ToString ();
				break;
			case "_Produkt_65":
				data = _Produkt_65.ToString ();
				break;
			case "_Produkt_66":
				data = _Produkt_66.ToString ();
				break;
			case "_Produkt_67":
				data = _Produkt_67.ToString ();
				break;
			case "_Produkt_68":
				data = _Produkt_68.ToString ();
				break;
			case "_Produkt_69":
				data = _Produkt_69.ToString ();
				break;
			case "_Produkt_70":
				data = _Produkt_70.ToString ();
				break;
			case "_Produkt_71":
				data = _Produkt_71.ToString ();
				break;
			case "_Produkt_72":
				data = _Produkt_72.ToString ();
				break;
			case "_Produkt_73":
				data = _Produkt_73.ToString ();
				break;
			case "_Produkt_74":
				data = _Produkt_74.ToString ();
				break;
			case "_Produkt_75":
				data = _Produkt_75.ToString ();
				break;
			case "_Produkt_76":
				data = _Produkt_76.ToString ();
				break;
			case "_Produkt_77":
				data = _Produkt_77.ToString ();
				break;
			case "_Produkt_78":
				data = _Produkt_78.ToString ();
				break;
			case "_Produkt_79":
				data = _Produkt_79.ToString ();
				break;
			case "_Produkt_80":
				data = _Produkt_80.ToString ();
				break;
			case "_Produkt_81":
				data = _Produkt_81.ToString ();
				break;
			case "_Produkt_82":
				data = _Produkt_82.ToString ();
				break;
			case "_Produkt_83":
				data = _Produkt_83.ToString ();
				break;
			case "_Produkt_84":
				data = _Produkt_84.ToString ();
				break;
			case "_Produkt_85":
				data = _Produkt_85.ToString ();
				break;
			case "_Produkt_86":
				data = _Produkt_86.ToString ();
				break;
			case "_Produkt_87":
				data = _Produkt_87.ToString ();
				break;
			case "_Produkt_88":
				data = _Produkt_88.ToString ();
				break;
			case "_Produkt_89":
				data = _Produkt_89.ToString ();
				break;
			case "_Produkt_90":
				data = _Produkt_90.ToString ();
				break;
			case "_Produkt_91":
				data = _Produkt_91.ToString ();
				break;
			case "_Produkt_92":
				data = _Produkt_92.ToString ();
				break;
			case "_Produkt_93":
				data = _Produkt_93.ToString ();
				break;
			case "_Produkt_94":
				data = _Produkt_94.ToString ();
				break;
			case "_Produkt_95":
				data = _Produkt_95.ToString ();
				break;
			case "_Produkt_96":
				data = _Produkt_96.ToString ();
				break;
			case "_Produkt_97":
				data = _Produkt_97.ToString ();
				break;
			case "_Produkt_98":
				data = _Produkt_98.ToString ();
				break;
			case "_Produkt_99":
				data = _Produkt_99.ToString ();
				break;
			case "_Produkt_100":
				data = _Produkt_100.ToString ();
				break;
			case "_Produkt_101":
				data = _Produkt_101.ToString ();
				break;
			// Last named key. It returns the same value as index 124.
			case "_Produkt_102":
				data = _Produkt_102.ToString ();
				break;
			// Covers every key that is not one of the 125 field names. The caller gets "" and
			// cannot tell an unknown column apart from an empty name or thumb.
			default:
				break;
			}

			// Returns the text of the matched column, or the initial empty string.
			return data;
		}
		/// <summary>
		/// Builds one line listing every column as "{name : value} " in declaration order. For
		/// example, it begins "{_Name : Logo} {_Thumb : logo_t} {_Size : 128} {_de : True} " and
		/// ends with "{_Produkt_102 : False} ", including a trailing space.
		/// </summary>
		public override string ToString ()
		{
			// The leading string.Empty and the closing "" add nothing to the text. The result has
			// 125 braced entries, each followed by one space, and values are formatted the same
			// way as in the lookup methods.
			return string.Empty + 
				"{_Name : " + _Name.ToString() + "} " + 
				"{_Thumb : "+_Thumb.ToString()+"} " + 
				"{_Size : "+_Size.ToString()+"} " + 
				"{_de : "+_de.ToString()+"} " + 
				"{_en : "+_en.ToString()+"} " + 
				"{_fr : "+_fr.ToString()+"} " + 
				"{_it : "+_it.ToString()+"} " + 
				"{_es : "+_es.ToString()+"} " + 
				"{_nl : "+_nl.ToString()+"} " + 
				"{_sv : "+_sv.ToString()+"} " + 
				"{_no : "+_no.ToString()+"} " + 
				"{_fi : "+_fi.ToString()+"} " + 
				"{_hu : "+_hu.ToString()+"} " + 
				"{_ru : "+_ru.ToString()+"} " + 
				"{_pl : "+_pl.ToString()+"} " + 
				"{_sk : "+_sk.ToString()+"} " + 
				"{_da : "+_da.ToString()+"} " + 
				"{_cs : "+_cs.ToString()+"} " + 
				"{_pt : "+_pt.ToString()+"} " + 
				"{_sl : "+_sl.ToString()+"} " + 
				"{_hr : "+_hr.ToString()+"} " + 
				"{_zh : "+_zh.ToString()+"} " + 
				"{_ja : "+_ja.ToString()+"} " + 
				"{_Produkt_01 : "+_Produkt_01.ToString()+"} " + 
				"{_Produkt_02 : "+_Produkt_02.ToString()+"} " + 
				"{_Produkt_03 : "+_Produkt_03.ToString()+"} " + 
				"{_Produkt_04 : "+_Produkt_04.ToString()+"} " + 
				"{_Produkt_05 : "+_Produkt_05.ToString()+"} " + 
				"{_Produkt_06 : "+_Produkt_06.ToString()+"} " + 
				"{_Produkt_07 : "+_Produkt_07.ToString()+"} " + 
				"{_Produkt_08 : "+_Produkt_08.ToString()+"} " + 
				"{_Produkt_09 : "+_Produkt_09.ToString()+"} " + 
				"{_Produkt_10 : "+_Produkt_10.ToString()+"} " + 
				"{_Produkt_11 : "+_Produkt_11.ToString()+"} " + 
				"{_Produkt_12 : "+_Produkt_12.ToString()+"} " + 
				"{_Produkt_13 : "+_Produkt_13.ToString()+"} " + 
				"{_Produkt_14 : "+_Produkt_14.ToString()+"} " + 
				"{_Produkt_15 : "+_Produkt_15.ToString()+"} " + 
				"{_Produkt_16 : "+_Produkt_16.ToString()+"} " + 
				"{_Produkt_17 : "+_Produkt_17.ToString()+"} " + 
				"{_Produkt_18 : "+_Produkt_18.ToString()+"} " + 
				"{_Produkt_19 : "+_Produkt_19.ToString()+"} " + 
				"{_Produkt_20 : "+_Produkt_20.ToString()+"} " + 
				"{_Produkt_21 : "+_Produkt_21.ToString()+"} " + 
				"{_Produkt_22 : "+_Produkt_22.ToString()+"} " + 
				"{_Produkt_23 : "+_Produkt_23.ToString()+"} " + 
				"{_Produkt_24 : "+_Produkt_24.ToString()+"} " + 
				"{_Produkt_25 : "+_Produkt_25.ToString()+"} " + 
				"{_Produkt_26 : "+_Produkt_26.ToString()+"} " + 
				"{_Produkt_27 : "+_Produkt_27.ToString()+"} " + 
				"{_Produkt_28 : "+_Produkt_28.ToString()+"} " + 
				"{_Produkt_29 : "+_Produkt_29.ToString()+"} " + 
				"{_Produkt_30 : "+_Produkt_30.ToString()+"} " + 
				"{_Produkt_31 : "+_Produkt_31.ToString()+"} " + 
				"{_Produkt_32 : "+_Produkt_32.ToString()+"} " + 
				"{_Produkt_33 : "+_Produkt_33.ToString()+"} " + 
				"{_Produkt_34 : "+_Produkt_34.ToString()+"} " + 
				"{_Produkt_35 : "+_Produkt_35.ToString()+"} " + 
				"{_Produkt_36 : "+_Produkt_36.ToString()+"} " + 
				"{_Produkt_37 : "+_Produkt_37.ToString()+"} " + 
				"{_Produkt_38 : "+_Produkt_38.ToString()+"} " + 
				"{_Produkt_39 : "+_Produkt_39.ToString()+"} " + 
				"{_Produkt_40 : "+_Produkt_40.ToString()+"} " + 
				"{_Produkt_41 : "+_Produkt_41.ToString()+"} " + 
				"{_Produkt_42 : "+_Produkt_42.ToString()+"} " + 
				"{_Produkt_43 : "+_Produkt_43.ToString()+"} " + 
				"{_Produkt_44 : "+_Produkt_44.ToString()+"} " + 
				"{_Produkt_45 : "+_Produkt_45.ToString()+"} " + 
				"{_Produkt_46 : "+_Produkt_46.ToString()+"} " + 
				"{_Produkt_47 : "+_Produkt_47.ToString()+"} " + 
				"{_Produkt_48 : "+_Produkt_48.ToString()+"} " + 
				"{_Produkt_49 : "+_Produkt_49.ToString()+"} " + 
				"{_Produkt_50 : "+_Produkt_50.ToString()+"} " + 
				"{_Produkt_51 : "+_Produkt_51.ToString()+"} " + 
				"{_Produkt_52 : "+_Produkt_52.ToString()+"} " + 
				"{_Produkt_53 : "+_Produkt_53.ToString()+"} " + 
				"{_Produkt_54 : "+_Produkt_54.ToString()+"} " + 
				"{_Produkt_55 : "+_Produkt_55.ToString()+"} " + 
				"{_Produkt_56 : "+_Produkt_56.ToString()+"} " + 
				"{_Produkt_57 : "+_Produkt_57.ToString()+"} " + 
				"{_Produkt_58 : "+_Produkt_58.ToString()+"} " + 
				"{_Produkt_59 : "+_Produkt_59.ToString()+"} " + 
				"{_Produkt_60 : "+_Produkt_60.ToString()+"} " + 
				"{_Produkt_61 : "+_Produkt_61.ToString()+"} " + 
				"{_Produkt_62 : "+_Produkt_62.ToString()+"} " + 
				"{_Produkt_63 : "+_Produkt_63.ToString()+"} " + 
				"{_Produkt_64 : "+_Produkt_64.ToString()+"} " + 
				"{_Produkt_65 : "+_Produkt_65.ToString()+"} " + 
				"{_Produkt_66 : "+_Produkt_66.ToString()+"} " + 
				"{_Produkt_67 : "+_Produkt_67.ToString()+"} " + 
				"{_Produkt_68 : "+_Produkt_68.ToString()+"} " + 
				"{_Produkt_69 : "+_Produkt_69.ToString()+"} " + 
				"{_Produkt_70 : "+_Produkt_70.ToString()+"} " + 
				"{_Produkt_71 : "+_Produkt_71.ToString()+"} " + 
				"{_Produkt_72 : "+_Produkt_72.ToString()+"} " + 
				"{_Produkt_73 : "+_Produkt_73.ToString()+"} " + 
				"{_Produkt_74 : "+_Produkt_74.ToString()+"} " + 
				"{_Produkt_75 : "+_Produkt_75.ToString()+"} " + 
				"{_Produkt_76 : "+_Produkt_76.ToString()+"} " + 
				"{_Produkt_77 : "+_Produkt_77.ToString()+"} " + 
				"{_Produkt_78 : "+_Produkt_78.ToString()+"} " + 
				"{_Produkt_79 : "+_Produkt_79.ToString()+"} " + 
				"{_Produkt_80 : "+_Produkt_80.ToString()+"} " + 
				"{_Produkt_81 : "+_Produkt_81.ToString()+"} " + 
				"{_Produkt_82 : "+_Produkt_82.ToString()+"} " + 
				"{_Produkt_83 : "+_Produkt_83.ToString()+"} " + 
				"{_Produkt_84 : "+_Produkt_84.ToString()+"} " + 
				"{_Produkt_85 : "+_Produkt_85.ToString()+"} " + 
				"{_Produkt_86 : "+_Produkt_86.ToString()+"} " + 
				"{_Produkt_87 : "+_Produkt_87.ToString()+"} " + 
				"{_Produkt_88 : "+_Produkt_88.ToString()+"} " + 
				"{_Produkt_89 : "+_Produkt_89.ToString()+"} " + 
				"{_Produkt_90 : "+_Produkt_90.ToString()+"} " + 
				"{_Produkt_91 : "+_Produkt_91.ToString()+"} " + 
				"{_Produkt_92 : "+_Produkt_92.ToString()+"} " + 
				"{_Produkt_93 : "+_Produkt_93.ToString()+"} " + 
				"{_Produkt_94 : "+_Produkt_94.ToString()+"} " + 
				"{_Produkt_95 : "+_Produkt_95.ToString()+"} " + 
				"{_Produkt_96 : "+_Produkt_96.ToString()+"} " + 
				"{_Produkt_97 : "+_Produkt_97.ToString()+"} " + 
				"{_Produkt_98 : "+_Produkt_98.ToString()+"} " + 
				"{_Produkt_99 : "+_Produkt_99.ToString()+"} " + 
				"{_Produkt_100 : "+_Produkt_100.ToString()+"} " + 
				"{_Produkt_101 : "+_Produkt_101.ToString()+"} " + 
				"{_Produkt_102 : "+_Produkt_102.ToString()+"} " + 
			"";
		}
	}


}
