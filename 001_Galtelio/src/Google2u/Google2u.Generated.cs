/*
 * Turns one row of string values into a typed record and reads it back out as strings. The
 * constructor receives every value as text, trims the three text fields, parses one integer and
 * 122 flags, and logs an error for any value that will not parse instead of throwing. Afterwards
 * the fields are read back as strings in three ways: by position through the indexer and
 * GetStringDataByIndex, by field name through GetStringData, and all at once through ToString.
 * Those four members and Length all list the same 126 fields in the same order, so adding or
 * removing a field means changing each of them.
 */
using System;
using System.Globalization;
using UnityEngine;
using Google2u;

namespace Google2u
{
	#region Rows

	/// <summary>
	/// Holds one record in 126 public fields: three strings, one int and 122 bools. The
	/// Serializable attribute lets Unity and the .NET serializers store the public fields. The
	/// class implements IGoogle2uRow, and Length, the indexer and the two lookup methods below give
	/// string access to every field, either by position or by name.
	/// </summary>
	[Serializable]
	public class VideoClipsRow : IGoogle2uRow
	{
		/// <summary>
		/// Stored already trimmed by the constructor. It is position 0 in GetStringDataByIndex and
		/// key "_Name" in GetStringData.
		/// </summary>
		public string		_Name;
		/// <summary>
		/// Trimmed like _Name. It is position 1 and key "_YTID".
		/// </summary>
		public string		_YTID;
		/// <summary>
		/// Trimmed like _Name. It is position 2 and key "_Thumb".
		/// </summary>
		public string		_Thumb;
		/// <summary>
		/// Parsed with the invariant culture. It keeps its default of 0 when the input does not
		/// parse, so a 0 here can be a real zero or a failed value. It is position 3.
		/// </summary>
		public int		_Size;
		/// <summary>
		/// First of twenty flags, _de through _ja, at positions 4 to 23 in declaration order. Each
		/// stays false when its input fails to parse, so a failed value reads the same as an
		/// explicit false; only the error log tells them apart.
		/// </summary>
		public bool		_de;
		public bool		_en;
		public bool		_fr;
		public bool		_it;
		public bool		_es;
		public bool		_nl;
		public bool		_sv;
		public bool		_no;
		public bool		_fi;
		public bool		_hu;
		public bool		_ru;
		public bool		_pl;
		public bool		_sk;
		public bool		_cs;
		public bool		_da;
		public bool		_pt;
		public bool		_sl;
		public bool		_hr;
		public bool		_zh;
		/// <summary>
		/// Last of the twenty flags, at position 23. The _Produkt flags start right after it.
		/// </summary>
		public bool		_ja;
		/// <summary>
		/// First of 102 numbered flags. A flag's position is its number plus 23: _Produkt_01 is at
		/// 24, _Produkt_50 at 73 and _Produkt_102 at 125.
		/// </summary>
		public bool		_Produkt_01;
		public bool		_Produkt_02;
		public bool		_Produkt_03;
		public bool		_Produkt_04;
		public bool		_Produkt_05;
		public bool		_Produkt_06;
		public bool		_Produkt_07;
		public bool		_Produkt_08;
		public bool		_Produkt_09;
		public bool		_Produkt_10;
		public bool		_Produkt_11;
		public bool		_Produkt_12;
		public bool		_Produkt_13;
		public bool		_Produkt_14;
		public bool		_Produkt_15;
		public bool		_Produkt_16;
		public bool		_Produkt_17;
		public bool		_Produkt_18;
		public bool		_Produkt_19;
		public bool		_Produkt_20;
		public bool		_Produkt_21;
		public bool		_Produkt_22;
		public bool		_Produkt_23;
		public bool		_Produkt_24;
		public bool		_Produkt_25;
		public bool		_Produkt_26;
		public bool		_Produkt_27;
		public bool		_Produkt_28;
		public bool		_Produkt_29;
		public bool		_Produkt_30;
		public bool		_Produkt_31;
		public bool		_Produkt_32;
		public bool		_Produkt_33;
		public bool		_Produkt_34;
		public bool		_Produkt_35;
		public bool		_Produkt_36;
		public bool		_Produkt_37;
		public bool		_Produkt_38;
		public bool		_Produkt_39;
		public bool		_Produkt_40;
		public bool		_Produkt_41;
		public bool		_Produkt_42;
		public bool		_Produkt_43;
		public bool		_Produkt_44;
		public bool		_Produkt_45;
		public bool		_Produkt_46;
		public bool		_Produkt_47;
		public bool		_Produkt_48;
		public bool		_Produkt_49;
		public bool		_Produkt_50;
		public bool		_Produkt_51;
		public bool		_Produkt_52;
		public bool		_Produkt_53;
		public bool		_Produkt_54;
		public bool		_Produkt_55;
		public bool		_Produkt_56;
		public bool		_Produkt_57;
		public bool		_Produkt_58;
		public bool		_Produkt_59;
		public bool		_Produkt_60;
		public bool		_Produkt_61;
		public bool		_Produkt_62;
		public bool		_Produkt_63;
		public bool		_Produkt_64;
		public bool		_Produkt_65;
		public bool		_Produkt_66;
		public bool		_Produkt_67;
		public bool		_Produkt_68;
		public bool		_Produkt_69;
		public bool		_Produkt_70;
		public bool		_Produkt_71;
		public bool		_Produkt_72;
		public bool		_Produkt_73;
		public bool		_Produkt_74;
		public bool		_Produkt_75;
		public bool		_Produkt_76;
		public bool		_Produkt_77;
		public bool		_Produkt_78;
		public bool		_Produkt_79;
		public bool		_Produkt_80;
		public bool		_Produkt_81;
		public bool		_Produkt_82;
		public bool		_Produkt_83;
		public bool		_Produkt_84;
		public bool		_Produkt_85;
		public bool		_Produkt_86;
		public bool		_Produkt_87;
		public bool		_Produkt_88;
		public bool		_Produkt_89;
		public bool		_Produkt_90;
		public bool		_Produkt_91;
		public bool		_Produkt_92;
		public bool		_Produkt_93;
		public bool		_Produkt_94;
		public bool		_Produkt_95;
		public bool		_Produkt_96;
		public bool		_Produkt_97;
		public bool		_Produkt_98;
		public bool		_Produkt_99;
		public bool		_Produkt_100;
		public bool		_Produkt_101;
		/// <summary>
		/// Last field and last position, 125. Length returns 126 because positions run from 0 to
		/// 125.
		/// </summary>
		public bool		_Produkt_102;

		/// <summary>
		/// Takes every value as a string, in the same order as the fields, after a leading ID
		/// argument. Each value is converted on its own. A value that fails to parse leaves its
		/// field at the default and writes one Debug.LogError line, and the constructor carries on,
		/// so one bad value never stops the row from being built. Because every parameter is a
		/// string, a value passed in the wrong position still compiles; keep the argument order in
		/// step with the field order.
		/// </summary>
		public VideoClipsRow( string __GOOGLEFU_ID, string __Name, string __YTID, string __Thumb, string __Size, string __de, string __en, string __fr, string __it, string __es, string __nl, string __sv, string __no, string __fi, string __hu, string __ru, string __pl, string __sk, string __cs, string __da, string __pt, string __sl, string __hr, string __zh, string __ja, string __Produkt_01, string __Produkt_02, string __Produkt_03, string __Produkt_04, string __Produkt_05, string __Produkt_06, string __Produkt_07, string __Produkt_08, string __Produkt_09, string __Produkt_10, string __Produkt_11, string __Produkt_12, string __Produkt_13, string __Produkt_14, string __Produkt_15, string __Produkt_16, string __Produkt_17, string __Produkt_18, string __Produkt_19, string __Produkt_20, string __Produkt_21, string __Produkt_22, string __Produkt_23, string __Produkt_24, string __Produkt_25, string __Produkt_26, string __Produkt_27, string __Produkt_28, string __Produkt_29, string __Produkt_30, string __Produkt_31, string __Produkt_32, string __Produkt_33, string __Produkt_34, string __Produkt_35, string __Produkt_36, string __Produkt_37, string __Produkt_38, string __Produkt_39, string __Produkt_40, string __Produkt_41, string __Produkt_42, string __Produkt_43, string __Produkt_44, string __Produkt_45, string __Produkt_46, string __Produkt_47, string __Produkt_48, string __Produkt_49, string __Produkt_50, string __Produkt_51, string __Produkt_52, string __Produkt_53, string __Produkt_54, string __Produkt_55, string __Produkt_56, string __Produkt_57, string __Produkt_58, string __Produkt_59, string __Produkt_60, string __Produkt_61, string __Produkt_62, string __Produkt_63, string __Produkt_64, string __Produkt_65, string __Produkt_66, string __Produkt_67, string __Produkt_68, string __Produkt_69, string __Produkt_70, string __Produkt_71, string __Produkt_72, string __Produkt_73, string __Produkt_74, string __Produkt_75, string __Produkt_76, string __Produkt_77, string __Produkt_78, string __Produkt_79, string __Produkt_80, string __Produkt_81, string __Produkt_82, string __Produkt_83, string __Produkt_84, string __Produkt_85, string __Produkt_86, string __Produkt_87, string __Produkt_88, string __Produkt_89, string __Produkt_90, string __Produkt_91, string __Produkt_92, string __Produkt_93, string __Produkt_94, string __Produkt_95, string __Produkt_96, string __Produkt_97, string __Produkt_98, string __Produkt_99, string __Produkt_100, string __Produkt_101, string __Produkt_102 )
		{
			// Trim is called on the argument itself, so __Name, __YTID and __Thumb must not be
			// null, or a NullReferenceException ends construction. Leading and trailing whitespace
			// is dropped: "  Intro  " is stored as "Intro", and a blank value becomes an empty
			// string.
			_Name = __Name.Trim();
			_YTID = __YTID.Trim();
			_Thumb = __Thumb.Trim();

			// NumberStyles.Any with the invariant culture accepts surrounding whitespace, a
			// leading sign and comma thousands separators, so " 1,024 " parses to 1024. The input
			// is not trimmed first, but this style allows the whitespace anyway.
			int __Size_result;
			if( int.TryParse( __Size, NumberStyles.Any, CultureInfo.InvariantCulture, out __Size_result ) )
			{
				// Only the success branch writes _Size. On failure the field keeps the value it
				// already had, which in a new row is 0.
				_Size = __Size_result;
			}
			else
			{
				// Failure case: text such as "abc", an empty value, or a number outside the int
				// range such as "3000000000" ends up here. The raw input is echoed in the message
				// so the bad value can be found, and construction continues.
				Debug.LogError( "Failed To Convert _Size string: " + __Size + " to int" );
			}
			// Every flag uses the same three steps: parse into a local, copy it to the field on
			// success, log on failure. bool.TryParse matches "True" or "False", ignoring case and
			// surrounding whitespace, so "TRUE" and " false " both parse, while "1", "yes", "x" or
			// an empty value fail.
			bool __de_result;
			if( bool.TryParse( __de, out __de_result ) )
			{
				_de = __de_result;
			}
			else
			{
				// The field stays false here. The message names the field and shows the raw input,
				// so a row whose flag reads false can be checked against the log.
				Debug.LogError( "Failed To Convert _de string: " + __de + " to bool" );
			}
			// Each local has its own name because all of them share the one constructor scope;
			// reusing a name from an earlier block would not compile.
			bool __en_result;
			if( bool.TryParse( __en, out __en_result ) )
			{
				_en = __en_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _en string: " + __en + " to bool" );
			}
			// A null argument does not throw here. bool.TryParse returns false for null, so the
			// flag stays false, and the log line shows nothing where the value would be, since
			// concatenating null adds an empty string.
			bool __fr_result;
			if( bool.TryParse( __fr, out __fr_result ) )
			{
				_fr = __fr_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _fr string: " + __fr + " to bool" );
			}
			// The blocks do not depend on one another, so their order only sets the order of log
			// lines. A row with several bad flags produces one error per flag, in field order.
			bool __it_result;
			if( bool.TryParse( __it, out __it_result ) )
			{
				_it = __it_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _it string: " + __it + " to bool" );
			}
			// Worked case: an input of "False" parses and writes false, which matches the default,
			// while "N" fails, leaves false and logs an error. Both end with _es equal to false.
			bool __es_result;
			if( bool.TryParse( __es, out __es_result ) )
			{
				_es = __es_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _es string: " + __es + " to bool" );
			}
			bool __nl_result;
			if( bool.TryParse( __nl, out __nl_result ) )
			{
				_nl = __nl_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _nl string: " + __nl + " to bool" );
			}
			bool __sv_result;
			if( bool.TryParse( __sv, out __sv_result ) )
			{
				_sv = __sv_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _sv string: " + __sv + " to bool" );
			}
			bool __no_result;
			if( bool.TryParse( __no, out __no_result ) )
			{
				_no = __no_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _no string: " + __no + " to bool" );
			}
			// bool.TryParse takes no culture argument and only knows the fixed words True and
			// False, so flags parse the same under any current culture. Only the _Size conversion
			// needs the explicit invariant culture.
			bool __fi_result;
			if( bool.TryParse( __fi, out __fi_result ) )
			{
				_fi = __fi_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _fi string: " + __fi + " to bool" );
			}
			bool __hu_result;
			if( bool.TryParse( __hu, out __hu_result ) )
			{
				_hu = __hu_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _hu string: " + __hu + " to bool" );
			}
			bool __ru_result;
			if( bool.TryParse( __ru, out __ru_result ) )
			{
				_ru = __ru_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _ru string: " + __ru + " to bool" );
			}
			bool __pl_result;
			if( bool.TryParse( __pl, out __pl_result ) )
			{
				_pl = __pl_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _pl string: " + __pl + " to bool" );
			}
			bool __sk_result;
			if( bool.TryParse( __sk, out __sk_result ) )
			{
				_sk = __sk_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _sk string: " + __sk + " to bool" );
			}
			bool __cs_result;
			if( bool.TryParse( __cs, out __cs_result ) )
			{
				_cs = __cs_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _cs string: " + __cs + " to bool" );
			}
			bool __da_result;
			if( bool.TryParse( __da, out __da_result ) )
			{
				_da = __da_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _da string: " + __da + " to bool" );
			}
			bool __pt_result;
			if( bool.TryParse( __pt, out __pt_result ) )
			{
				_pt = __pt_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _pt string: " + __pt + " to bool" );
			}
			// Flags are not trimmed before parsing, unlike the three text fields, but
			// bool.TryParse already ignores surrounding whitespace, so a padded "True" still sets
			// the flag.
			bool __sl_result;
			if( bool.TryParse( __sl, out __sl_result ) )
			{
				_sl = __sl_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _sl string: " + __sl + " to bool" );
			}
			bool __hr_result;
			if( bool.TryParse( __hr, out __hr_result ) )
			{
				_hr = __hr_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _hr string: " + __hr + " to bool" );
			}
			bool __zh_result;
			if( bool.TryParse( __zh, out __zh_result ) )
			{
				_zh = __zh_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _zh string: " + __zh + " to bool" );
			}
			// Last of the twenty short flags. The block after it starts the _Produkt series.
			bool __ja_result;
			if( bool.TryParse( __ja, out __ja_result ) )
			{
				_ja = __ja_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _ja string: " + __ja + " to bool" );
			}
			// The 102 _Produkt blocks repeat the flag pattern in numeric order, _Produkt_01
			// through _Produkt_102, matching the parameter list and the field declarations.
			bool __Produkt_01_result;
			if( bool.TryParse( __Produkt_01, out __Produkt_01_result ) )
			{
				_Produkt_01 = __Produkt_01_result;
			}
			else
			{
				// The log text uses the field name, with one leading underscore, rather than the
				// two-underscore parameter name, so searching the log for "_Produkt_01" finds this
				// flag.
				Debug.LogError( "Failed To Convert _Produkt_01 string: " + __Produkt_01 + " to bool" );
			}
			bool __Produkt_02_result;
			if( bool.TryParse( __Produkt_02, out __Produkt_02_result ) )
			{
				_Produkt_02 = __Produkt_02_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_02 string: " + __Produkt_02 + " to bool" );
			}
			bool __Produkt_03_result;
			if( bool.TryParse( __Produkt_03, out __Produkt_03_result ) )
			{
				_Produkt_03 = __Produkt_03_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_03 string: " + __Produkt_03 + " to bool" );
			}
			bool __Produkt_04_result;
			if( bool.TryParse( __Produkt_04, out __Produkt_04_result ) )
			{
				_Produkt_04 = __Produkt_04_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_04 string: " + __Produkt_04 + " to bool" );
			}
			bool __Produkt_05_result;
			if( bool.TryParse( __Produkt_05, out __Produkt_05_result ) )
			{
				_Produkt_05 = __Produkt_05_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_05 string: " + __Produkt_05 + " to bool" );
			}
			bool __Produkt_06_result;
			if( bool.TryParse( __Produkt_06, out __Produkt_06_result ) )
			{
				_Produkt_06 = __Produkt_06_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_06 string: " + __Produkt_06 + " to bool" );
			}
			bool __Produkt_07_result;
			if( bool.TryParse( __Produkt_07, out __Produkt_07_result ) )
			{
				_Produkt_07 = __Produkt_07_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_07 string: " + __Produkt_07 + " to bool" );
			}
			bool __Produkt_08_result;
			if( bool.TryParse( __Produkt_08, out __Produkt_08_result ) )
			{
				_Produkt_08 = __Produkt_08_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_08 string: " + __Produkt_08 + " to bool" );
			}
			bool __Produkt_09_result;
			if( bool.TryParse( __Produkt_09, out __Produkt_09_result ) )
			{
				_Produkt_09 = __Produkt_09_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_09 string: " + __Produkt_09 + " to bool" );
			}
			// Numbers below 10 carry a leading zero and the rest do not; from _Produkt_100 on the
			// names have three digits. GetStringData must be given the name spelled exactly this
			// way.
			bool __Produkt_10_result;
			if( bool.TryParse( __Produkt_10, out __Produkt_10_result ) )
			{
				_Produkt_10 = __Produkt_10_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_10 string: " + __Produkt_10 + " to bool" );
			}
			bool __Produkt_11_result;
			if( bool.TryParse( __Produkt_11, out __Produkt_11_result ) )
			{
				_Produkt_11 = __Produkt_11_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_11 string: " + __Produkt_11 + " to bool" );
			}
			bool __Produkt_12_result;
			if( bool.TryParse( __Produkt_12, out __Produkt_12_result ) )
			{
				_Produkt_12 = __Produkt_12_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_12 string: " + __Produkt_12 + " to bool" );
			}
			bool __Produkt_13_result;
			if( bool.TryParse( __Produkt_13, out __Produkt_13_result ) )
			{
				_Produkt_13 = __Produkt_13_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_13 string: " + __Produkt_13 + " to bool" );
			}
			bool __Produkt_14_result;
			if( bool.TryParse( __Produkt_14, out __Produkt_14_result ) )
			{
				_Produkt_14 = __Produkt_14_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_14 string: " + __Produkt_14 + " to bool" );
			}
			bool __Produkt_15_result;
			if( bool.TryParse( __Produkt_15, out __Produkt_15_result ) )
			{
				_Produkt_15 = __Produkt_15_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_15 string: " + __Produkt_15 + " to bool" );
			}
			bool __Produkt_16_result;
			if( bool.TryParse( __Produkt_16, out __Produkt_16_result ) )
			{
				_Produkt_16 = __Produkt_16_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_16 string: " + __Produkt_16 + " to bool" );
			}
			bool __Produkt_17_result;
			if( bool.TryParse( __Produkt_17, out __Produkt_17_result ) )
			{
				_Produkt_17 = __Produkt_17_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_17 string: " + __Produkt_17 + " to bool" );
			}
			bool __Produkt_18_result;
			if( bool.TryParse( __Produkt_18, out __Produkt_18_result ) )
			{
				_Produkt_18 = __Produkt_18_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_18 string: " + __Produkt_18 + " to bool" );
			}
			bool __Produkt_19_result;
			if( bool.TryParse( __Produkt_19, out __Produkt_19_result ) )
			{
				_Produkt_19 = __Produkt_19_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_19 string: " + __Produkt_19 + " to bool" );
			}
			bool __Produkt_20_result;
			if( bool.TryParse( __Produkt_20, out __Produkt_20_result ) )
			{
				_Produkt_20 = __Produkt_20_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_20 string: " + __Produkt_20 + " to bool" );
			}
			bool __Produkt_21_result;
			if( bool.TryParse( __Produkt_21, out __Produkt_21_result ) )
			{
				_Produkt_21 = __Produkt_21_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_21 string: " + __Produkt_21 + " to bool" );
			}
			bool __Produkt_22_result;
			if( bool.TryParse( __Produkt_22, out __Produkt_22_result ) )
			{
				_Produkt_22 = __Produkt_22_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_22 string: " + __Produkt_22 + " to bool" );
			}
			bool __Produkt_23_result;
			if( bool.TryParse( __Produkt_23, out __Produkt_23_result ) )
			{
				_Produkt_23 = __Produkt_23_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_23 string: " + __Produkt_23 + " to bool" );
			}
			bool __Produkt_24_result;
			if( bool.TryParse( __Produkt_24, out __Produkt_24_result ) )
			{
				_Produkt_24 = __Produkt_24_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_24 string: " + __Produkt_24 + " to bool" );
			}
			bool __Produkt_25_result;
			if( bool.TryParse( __Produkt_25, out __Produkt_25_result ) )
			{
				_Produkt_25 = __Produkt_25_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_25 string: " + __Produkt_25 + " to bool" );
			}
			bool __Produkt_26_result;
			if( bool.TryParse( __Produkt_26, out __Produkt_26_result ) )
			{
				_Produkt_26 = __Produkt_26_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_26 string: " + __Produkt_26 + " to bool" );
			}
			bool __Produkt_27_result;
			if( bool.TryParse( __Produkt_27, out __Produkt_27_result ) )
			{
				_Produkt_27 = __Produkt_27_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_27 string: " + __Produkt_27 + " to bool" );
			}
			bool __Produkt_28_result;
			if( bool.TryParse( __Produkt_28, out __Produkt_28_result ) )
			{
				_Produkt_28 = __Produkt_28_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_28 string: " + __Produkt_28 + " to bool" );
			}
			bool __Produkt_29_result;
			if( bool.TryParse( __Produkt_29, out __Produkt_29_result ) )
			{
				_Produkt_29 = __Produkt_29_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_29 string: " + __Produkt_29 + " to bool" );
			}
			bool __Produkt_30_result;
			if( bool.TryParse( __Produkt_30, out __Produkt_30_result ) )
			{
				_Produkt_30 = __Produkt_30_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_30 string: " + __Produkt_30 + " to bool" );
			}
			bool __Produkt_31_result;
			if( bool.TryParse( __Produkt_31, out __Produkt_31_result ) )
			{
				_Produkt_31 = __Produkt_31_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_31 string: " + __Produkt_31 + " to bool" );
			}
			bool __Produkt_32_result;
			if( bool.TryParse( __Produkt_32, out __Produkt_32_result ) )
			{
				_Produkt_32 = __Produkt_32_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_32 string: " + __Produkt_32 + " to bool" );
			}
			bool __Produkt_33_result;
			if( bool.TryParse( __Produkt_33, out __Produkt_33_result ) )
			{
				_Produkt_33 = __Produkt_33_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_33 string: " + __Produkt_33 + " to bool" );
			}
			bool __Produkt_34_result;
			if( bool.TryParse( __Produkt_34, out __Produkt_34_result ) )
			{
				_Produkt_34 = __Produkt_34_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_34 string: " + __Produkt_34 + " to bool" );
			}
			bool __Produkt_35_result;
			if( bool.TryParse( __Produkt_35, out __Produkt_35_result ) )
			{
				_Produkt_35 = __Produkt_35_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_35 string: " + __Produkt_35 + " to bool" );
			}
			bool __Produkt_36_result;
			if( bool.TryParse( __Produkt_36, out __Produkt_36_result ) )
			{
				_Produkt_36 = __Produkt_36_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_36 string: " + __Produkt_36 + " to bool" );
			}
			bool __Produkt_37_result;
			if( bool.TryParse( __Produkt_37, out __Produkt_37_result ) )
			{
				_Produkt_37 = __Produkt_37_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_37 string: " + __Produkt_37 + " to bool" );
			}
			bool __Produkt_38_result;
			if( bool.TryParse( __Produkt_38, out __Produkt_38_result ) )
			{
				_Produkt_38 = __Produkt_38_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_38 string: " + __Produkt_38 + " to bool" );
			}
			bool __Produkt_39_result;
			if( bool.TryParse( __Produkt_39, out __Produkt_39_result ) )
			{
				_Produkt_39 = __Produkt_39_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_39 string: " + __Produkt_39 + " to bool" );
			}
			bool __Produkt_40_result;
			if( bool.TryParse( __Produkt_40, out __Produkt_40_result ) )
			{
				_Produkt_40 = __Produkt_40_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_40 string: " + __Produkt_40 + " to bool" );
			}
			bool __Produkt_41_result;
			if( bool.TryParse( __Produkt_41, out __Produkt_41_result ) )
			{
				_Produkt_41 = __Produkt_41_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_41 string: " + __Produkt_41 + " to bool" );
			}
			bool __Produkt_42_result;
			if( bool.TryParse( __Produkt_42, out __Produkt_42_result ) )
			{
				_Produkt_42 = __Produkt_42_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_42 string: " + __Produkt_42 + " to bool" );
			}
			bool __Produkt_43_result;
			if( bool.TryParse( __Produkt_43, out __Produkt_43_result ) )
			{
				_Produkt_43 = __Produkt_43_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_43 string: " + __Produkt_43 + " to bool" );
			}
			bool __Produkt_44_result;
			if( bool.TryParse( __Produkt_44, out __Produkt_44_result ) )
			{
				_Produkt_44 = __Produkt_44_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_44 string: " + __Produkt_44 + " to bool" );
			}
			bool __Produkt_45_result;
			if( bool.TryParse( __Produkt_45, out __Produkt_45_result ) )
			{
				_Produkt_45 = __Produkt_45_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_45 string: " + __Produkt_45 + " to bool" );
			}
			bool __Produkt_46_result;
			if( bool.TryParse( __Produkt_46, out __Produkt_46_result ) )
			{
				_Produkt_46 = __Produkt_46_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_46 string: " + __Produkt_46 + " to bool" );
			}
			bool __Produkt_47_result;
			if( bool.TryParse( __Produkt_47, out __Produkt_47_result ) )
			{
				_Produkt_47 = __Produkt_47_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_47 string: " + __Produkt_47 + " to bool" );
			}
			bool __Produkt_48_result;
			if( bool.TryParse( __Produkt_48, out __Produkt_48_result ) )
			{
				_Produkt_48 = __Produkt_48_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_48 string: " + __Produkt_48 + " to bool" );
			}
			bool __Produkt_49_result;
			if( bool.TryParse( __Produkt_49, out __Produkt_49_result ) )
			{
				_Produkt_49 = __Produkt_49_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_49 string: " + __Produkt_49 + " to bool" );
			}
			// Middle of the series: _Produkt_50 is read back at position 73 and under the key
			// "_Produkt_50".
			bool __Produkt_50_result;
			if( bool.TryParse( __Produkt_50, out __Produkt_50_result ) )
			{
				_Produkt_50 = __Produkt_50_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_50 string: " + __Produkt_50 + " to bool" );
			}
			bool __Produkt_51_result;
			if( bool.TryParse( __Produkt_51, out __Produkt_51_result ) )
			{
				_Produkt_51 = __Produkt_51_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_51 string: " + __Produkt_51 + " to bool" );
			}
			bool __Produkt_52_result;
			if( bool.TryParse( __Produkt_52, out __Produkt_52_result ) )
			{
				_Produkt_52 = __Produkt_52_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_52 string: " + __Produkt_52 + " to bool" );
			}
			bool __Produkt_53_result;
			if( bool.TryParse( __Produkt_53, out __Produkt_53_result ) )
			{
				_Produkt_53 = __Produkt_53_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_53 string: " + __Produkt_53 + " to bool" );
			}
			bool __Produkt_54_result;
			if( bool.TryParse( __Produkt_54, out __Produkt_54_result ) )
			{
				_Produkt_54 = __Produkt_54_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_54 string: " + __Produkt_54 + " to bool" );
			}
			bool __Produkt_55_result;
			if( bool.TryParse( __Produkt_55, out __Produkt_55_result ) )
			{
				_Produkt_55 = __Produkt_55_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_55 string: " + __Produkt_55 + " to bool" );
			}
			bool __Produkt_56_result;
			if( bool.TryParse( __Produkt_56, out __Produkt_56_result ) )
			{
				_Produkt_56 = __Produkt_56_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_56 string: " + __Produkt_56 + " to bool" );
			}
			bool __Produkt_57_result;
			if( bool.TryParse( __Produkt_57, out __Produkt_57_result ) )
			{
				_Produkt_57 = __Produkt_57_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_57 string: " + __Produkt_57 + " to bool" );
			}
			bool __Produkt_58_result;
			if( bool.TryParse( __Produkt_58, out __Produkt_58_result ) )
			{
				_Produkt_58 = __Produkt_58_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_58 string: " + __Produkt_58 + " to bool" );
			}
			bool __Produkt_59_result;
			if( bool.TryParse( __Produkt_59, out __Produkt_59_result ) )
			{
				_Produkt_59 = __Produkt_59_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_59 string: " + __Produkt_59 + " to bool" );
			}
			bool __Produkt_60_result;
			if( bool.TryParse( __Produkt_60, out __Produkt_60_result ) )
			{
				_Produkt_60 = __Produkt_60_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_60 string: " + __Produkt_60 + " to bool" );
			}
			bool __Produkt_61_result;
			if( bool.TryParse( __Produkt_61, out __Produkt_61_result ) )
			{
				_Produkt_61 = __Produkt_61_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_61 string: " + __Produkt_61 + " to bool" );
			}
			bool __Produkt_62_result;
			if( bool.TryParse( __Produkt_62, out __Produkt_62_result ) )
			{
				_Produkt_62 = __Produkt_62_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_62 string: " + __Produkt_62 + " to bool" );
			}
			bool __Produkt_63_result;
			if( bool.TryParse( __Produkt_63, out __Produkt_63_result ) )
			{
				_Produkt_63 = __Produkt_63_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_63 string: " + __Produkt_63 + " to bool" );
			}
			bool __Produkt_64_result;
			if( bool.TryParse( __Produkt_64, out __Produkt_64_result ) )
			{
				_Produkt_64 = __Produkt_64_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_64 string: " + __Produkt_64 + " to bool" );
			}
			bool __Produkt_65_result;
			if( bool.TryParse( __Produkt_65, out __Produkt_65_result ) )
			{
				_Produkt_65 = __Produkt_65_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_65 string: " + __Produkt_65 + " to bool" );
			}
			bool __Produkt_66_result;
			if( bool.TryParse( __Produkt_66, out __Produkt_66_result ) )
			{
				_Produkt_66 = __Produkt_66_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_66 string: " + __Produkt_66 + " to bool" );
			}
			bool __Produkt_67_result;
			if( bool.TryParse( __Produkt_67, out __Produkt_67_result ) )
			{
				_Produkt_67 = __Produkt_67_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_67 string: " + __Produkt_67 + " to bool" );
			}
			bool __Produkt_68_result;
			if( bool.TryParse( __Produkt_68, out __Produkt_68_result ) )
			{
				_Produkt_68 = __Produkt_68_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_68 string: " + __Produkt_68 + " to bool" );
			}
			bool __Produkt_69_result;
			if( bool.TryParse( __Produkt_69, out __Produkt_69_result ) )
			{
				_Produkt_69 = __Produkt_69_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_69 string: " + __Produkt_69 + " to bool" );
			}
			bool __Produkt_70_result;
			if( bool.TryParse( __Produkt_70, out __Produkt_70_result ) )
			{
				_Produkt_70 = __Produkt_70_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_70 string: " + __Produkt_70 + " to bool" );
			}
			bool __Produkt_71_result;
			if( bool.TryParse( __Produkt_71, out __Produkt_71_result ) )
			{
				_Produkt_71 = __Produkt_71_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_71 string: " + __Produkt_71 + " to bool" );
			}
			bool __Produkt_72_result;
			if( bool.TryParse( __Produkt_72, out __Produkt_72_result ) )
			{
				_Produkt_72 = __Produkt_72_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_72 string: " + __Produkt_72 + " to bool" );
			}
			bool __Produkt_73_result;
			if( bool.TryParse( __Produkt_73, out __Produkt_73_result ) )
			{
				_Produkt_73 = __Produkt_73_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_73 string: " + __Produkt_73 + " to bool" );
			}
			bool __Produkt_74_result;
			if( bool.TryParse( __Produkt_74, out __Produkt_74_result ) )
			{
				_Produkt_74 = __Produkt_74_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_74 string: " + __Produkt_74 + " to bool" );
			}
			bool __Produkt_75_result;
			if( bool.TryParse( __Produkt_75, out __Produkt_75_result ) )
			{
				_Produkt_75 = __Produkt_75_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_75 string: " + __Produkt_75 + " to bool" );
			}
			bool __Produkt_76_result;
			if( bool.TryParse( __Produkt_76, out __Produkt_76_result ) )
			{
				_Produkt_76 = __Produkt_76_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_76 string: " + __Produkt_76 + " to bool" );
			}
			bool __Produkt_77_result;
			if( bool.TryParse( __Produkt_77, out __Produkt_77_result ) )
			{
				_Produkt_77 = __Produkt_77_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_77 string: " + __Produkt_77 + " to bool" );
			}
			bool __Produkt_78_result;
			if( bool.TryParse( __Produkt_78, out __Produkt_78_result ) )
			{
				_Produkt_78 = __Produkt_78_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_78 string: " + __Produkt_78 + " to bool" );
			}
			bool __Produkt_79_result;
			if( bool.TryParse( __Produkt_79, out __Produkt_79_result ) )
			{
				_Produkt_79 = __Produkt_79_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_79 string: " + __Produkt_79 + " to bool" );
			}
			bool __Produkt_80_result;
			if( bool.TryParse( __Produkt_80, out __Produkt_80_result ) )
			{
				_Produkt_80 = __Produkt_80_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_80 string: " + __Produkt_80 + " to bool" );
			}
			bool __Produkt_81_result;
			if( bool.TryParse( __Produkt_81, out __Produkt_81_result ) )
			{
				_Produkt_81 = __Produkt_81_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_81 string: " + __Produkt_81 + " to bool" );
			}
			bool __Produkt_82_result;
			if( bool.TryParse( __Produkt_82, out __Produkt_82_result ) )
			{
				_Produkt_82 = __Produkt_82_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_82 string: " + __Produkt_82 + " to bool" );
			}
			bool __Produkt_83_result;
			if( bool.TryParse( __Produkt_83, out __Produkt_83_result ) )
			{
				_Produkt_83 = __Produkt_83_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_83 string: " + __Produkt_83 + " to bool" );
			}
			bool __Produkt_84_result;
			if( bool.TryParse( __Produkt_84, out __Produkt_84_result ) )
			{
				_Produkt_84 = __Produkt_84_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_84 string: " + __Produkt_84 + " to bool" );
			}
			bool __Produkt_85_result;
			if( bool.TryParse( __Produkt_85, out __Produkt_85_result ) )
			{
				_Produkt_85 = __Produkt_85_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_85 string: " + __Produkt_85 + " to bool" );
			}
			bool __Produkt_86_result;
			if( bool.TryParse( __Produkt_86, out __Produkt_86_result ) )
			{
				_Produkt_86 = __Produkt_86_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_86 string: " + __Produkt_86 + " to bool" );
			}
			bool __Produkt_87_result;
			if( bool.TryParse( __Produkt_87, out __Produkt_87_result ) )
			{
				_Produkt_87 = __Produkt_87_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_87 string: " + __Produkt_87 + " to bool" );
			}
			bool __Produkt_88_result;
			if( bool.TryParse( __Produkt_88, out __Produkt_88_result ) )
			{
				_Produkt_88 = __Produkt_88_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_88 string: " + __Produkt_88 + " to bool" );
			}
			bool __Produkt_89_result;
			if( bool.TryParse( __Produkt_89, out __Produkt_89_result ) )
			{
				_Produkt_89 = __Produkt_89_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_89 string: " + __Produkt_89 + " to bool" );
			}
			bool __Produkt_90_result;
			if( bool.TryParse( __Produkt_90, out __Produkt_90_result ) )
			{
				_Produkt_90 = __Produkt_90_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_90 string: " + __Produkt_90 + " to bool" );
			}
			bool __Produkt_91_result;
			if( bool.TryParse( __Produkt_91, out __Produkt_91_result ) )
			{
				_Produkt_91 = __Produkt_91_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_91 string: " + __Produkt_91 + " to bool" );
			}
			bool __Produkt_92_result;
			if( bool.TryParse( __Produkt_92, out __Produkt_92_result ) )
			{
				_Produkt_92 = __Produkt_92_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_92 string: " + __Produkt_92 + " to bool" );
			}
			bool __Produkt_93_result;
			if( bool.TryParse( __Produkt_93, out __Produkt_93_result ) )
			{
				_Produkt_93 = __Produkt_93_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_93 string: " + __Produkt_93 + " to bool" );
			}
			bool __Produkt_94_result;
			if( bool.TryParse( __Produkt_94, out __Produkt_94_result ) )
			{
				_Produkt_94 = __Produkt_94_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_94 string: " + __Produkt_94 + " to bool" );
			}
			bool __Produkt_95_result;
			if( bool.TryParse( __Produkt_95, out __Produkt_95_result ) )
			{
				_Produkt_95 = __Produkt_95_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_95 string: " + __Produkt_95 + " to bool" );
			}
			bool __Produkt_96_result;
			if( bool.TryParse( __Produkt_96, out __Produkt_96_result ) )
			{
				_Produkt_96 = __Produkt_96_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_96 string: " + __Produkt_96 + " to bool" );
			}
			bool __Produkt_97_result;
			if( bool.TryParse( __Produkt_97, out __Produkt_97_result ) )
			{
				_Produkt_97 = __Produkt_97_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_97 string: " + __Produkt_97 + " to bool" );
			}
			bool __Produkt_98_result;
			if( bool.TryParse( __Produkt_98, out __Produkt_98_result ) )
			{
				_Produkt_98 = __Produkt_98_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_98 string: " + __Produkt_98 + " to bool" );
			}
			bool __Produkt_99_result;
			if( bool.TryParse( __Produkt_99, out __Produkt_99_result ) )
			{
				_Produkt_99 = __Produkt_99_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_99 string: " + __Produkt_99 + " to bool" );
			}
			// _Produkt_100 is read back at position 123, which is 100 plus the offset of 23.
			bool __Produkt_100_result;
			if( bool.TryParse( __Produkt_100, out __Produkt_100_result ) )
			{
				_Produkt_100 = __Produkt_100_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_100 string: " + __Produkt_100 + " to bool" );
			}
			bool __Produkt_101_result;
			if( bool.TryParse( __Produkt_101, out __Produkt_101_result ) )
			{
				_Produkt_101 = __Produkt_101_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_101 string: " + __Produkt_101 + " to bool" );
			}
			// Last conversion. After it, every flag and _Size holds either its parsed value or its
			// default (false, or 0 for _Size), and the three trimmed strings are set.
			bool __Produkt_102_result;
			if( bool.TryParse( __Produkt_102, out __Produkt_102_result ) )
			{
				_Produkt_102 = __Produkt_102_result;
			}
			else
			{
				Debug.LogError( "Failed To Convert _Produkt_102 string: " + __Produkt_102 + " to bool" );
			}
		}

/// <summary>
/// Fixed count of readable positions: 4 value fields plus 20 flags plus 102 _Produkt flags makes
/// 126, so valid indexes run from 0 to 125. It is a constant rather than a count of the fields, so
/// it must be changed by hand whenever a case is added to or removed from GetStringDataByIndex.
/// </summary>
public int Length 
{
    get 
    {
        return 126;
    }
}

/// <summary>
/// Read-only positional access that forwards to GetStringDataByIndex: row[0] returns _Name and
/// row[3] returns _Size as text. No bounds check happens here, and an index outside 0 to 125 gives
/// an empty string rather than an exception.
/// </summary>
public string this[int i] 
{
    get 
    {
        return GetStringDataByIndex( i );
    }
}

/// <summary>
/// Maps a position to one field and formats it as a string. The switch order follows the
/// declaration order, so positions and fields stay matched only while the two lists agree. Indexes
/// no case handles, negative ones included, return the initial empty string.
/// </summary>
public string GetStringDataByIndex( int index )
{
	// Starts empty so that an index no case handles returns "" rather than null. Callers cannot
	// tell that apart from a field holding an empty trimmed string.
	var returnString = string.Empty;
	switch(index)
	{
		// String fields return their own text. Calling ToString on a string needs a non-null
		// value, which the constructor's Trim ensures for rows built through it.
		case 0:
			returnString = _Name.ToString();
			break;
		case 1:
			returnString = _YTID.ToString();
			break;
		case 2:
			returnString = _Thumb.ToString();
			break;
		// _Size comes back without grouping separators: an input of "1,024" was stored as 1024 and
		// reads back as "1024".
		case 3:
			returnString = _Size.ToString();
			break;
		// Flags come back as "True" or "False", the form bool.TryParse accepts, so a value read
		// here can be passed back into the constructor unchanged.
		case 4:
			returnString = _de.ToString();
			break;
		case 5:
			returnString = _en.ToString();
			break;
		case 6:
			returnString = _fr.ToString();
			break;
		case 7:
			returnString = _it.ToString();
			break;
		case 8:
			returnString = _es.ToString();
			break;
		case 9:
			returnString = _nl.ToString();
			break;
		case 10:
			returnString = _sv.ToString();
			break;
		case 11:
			returnString = _no.ToString();
			break;
		case 12:
			returnString = _fi.ToString();
			break;
		case 13:
			returnString = _hu.ToString();
			break;
		case 14:
			returnString = _ru.ToString();
			break;
		case 15:
			returnString = _pl.ToString();
			break;
		case 16:
			returnString = _sk.ToString();
			break;
		case 17:
			returnString = _cs.ToString();
			break;
		case 18:
			returnString = _da.ToString();
			break;
		case 19:
			returnString = _pt.ToString();
			break;
		case 20:
			returnString = _sl.ToString();
			break;
		case 21:
			returnString = _hr.ToString();
			break;
		case 22:
			returnString = _zh.ToString();
			break;
		// Case 23 is the last of the twenty short flags; the _Produkt series begins at case 24.
		case 23:
			returnString = _ja.ToString();
			break;
		// From here on the position is the _Produkt number plus 23, so case 24 gives _Produkt_01.
		case 24:
			returnString = _Produkt_01.ToString();
			break;
		case 25:
			returnString = _Produkt_02.ToString();
			break;
		case 26:
			returnString = _Produkt_03.ToString();
			break;
		case 27:
			returnString = _Produkt_04.ToString();
			break;
		case 28:
			returnString = _Produkt_05.ToString();
			break;
		case 29:
			returnString = _Produkt_06.ToString();
			break;
		case 30:
			returnString = _Produkt_07.ToString();
			break;
		case 31:
			returnString = _Produkt_08.ToString();
			break;
		case 32:
			returnString = _Produkt_09.ToString();
			break;
		case 33:
			returnString = _Produkt_10.ToString();
			break;
		case 34:
			returnString = _Produkt_11.ToString();
			break;
		case 35:
			returnString = _Produkt_12.ToString();
			break;
		case 36:
			returnString = _Produkt_13.ToString();
			break;
		case 37:
			returnString = _Produkt_14.ToString();
			break;
		case 38:
			returnString = _Produkt_15.ToString();
			break;
		case 39:
			returnString = _Produkt_16.ToString();
			break;
		case 40:
			returnString = _Produkt_17.ToString();
			break;
		// Check of the offset: 41 minus 23 is 18, so case 41 reads _Produkt_18.
		case 41:
			returnString = _Produkt_18.ToString();
			break;
		case 42:
			returnString = _Produkt_19.ToString();
			break;
		case 43:
			returnString = _Produkt_20.ToString();
			break;
		case 44:
			returnString = _Produkt_21.ToString();
			break;
		case 45:
			returnString = _Produkt_22.ToString();
			break;
		case 46:
			returnString = _Produkt_23.ToString();
			break;
		case 47:
			returnString = _Produkt_24.ToString();
			break;
		case 48:
			returnString = _Produkt_25.ToString();
			break;
		case 49:
			returnString = _Produkt_26.ToString();
			break;
		case 50:
			returnString = _Produkt_27.ToString();
			break;
		case 51:
			returnString = _Produkt_28.ToString();
			break;
		case 52:
			returnString = _Produkt_29.ToString();
			break;
		case 53:
			returnString = _Produkt_30.ToString();
			break;
		case 54:
			returnString = _Produkt_31.ToString();
			break;
		case 55:
			returnString = _Produkt_32.ToString();
			break;
		case 56:
			returnString = _Produkt_33.ToString();
			break;
		case 57:
			returnString = _Produkt_34.ToString();
			break;
		case 58:
			returnString = _Produkt_35.ToString();
			break;
		case 59:
			returnString = _Produkt_36.ToString();
			break;
		case 60:
			returnString = _Produkt_37.ToString();
			break;
		case 61:
			returnString = _Produkt_38.ToString();
			break;
		case 62:
			returnString = _Produkt_39.ToString();
			break;
		case 63:
			returnString = _Produkt_40.ToString();
			break;
		case 64:
			returnString = _Produkt_41.ToString();
			break;
		case 65:
			returnString = _Produkt_42.ToString();
			break;
		case 66:
			returnString = _Produkt_43.ToString();
			break;
		case 67:
			returnString = _Produkt_44.ToString();
			break;
		case 68:
			returnString = _Produkt_45.ToString();
			break;
		case 69:
			returnString = _Produkt_46.ToString();
			break;
		case 70:
			returnString = _Produkt_47.ToString();
			break;
		case 71:
			returnString = _Produkt_48.ToString();
			break;
		case 72:
			returnString = _Produkt_49.ToString();
			break;
		case 73:
			returnString = _Produkt_50.ToString();
			break;
		case 74:
			returnString = _Produkt_51.ToString();
			break;
		case 75:
			returnString = _Produkt_52.ToString();
			break;
		case 76:
			returnString = _Produkt_53.ToString();
			break;
		case 77:
			returnString = _Produkt_54.ToString();
			break;
		case 78:
			returnString = _Produkt_55.ToString();
			break;
		case 79:
			returnString = _Produkt_56.ToString();
			break;
		case 80:
			returnString = _Produkt_57.ToString();
			break;
		case 81:
			returnString = _Produkt_58.ToString();
			break;
		case 82:
			returnString = _Produkt_59.ToString();
			break;
		case 83:
			returnString = _Produkt_60.ToString();
			break;
		case 84:
			returnString = _Produkt_61.ToString();
			break;
		case 85:
			returnString = _Produkt_62.ToString();
			break;
		case 86:
			returnString = _Produkt_63.ToString();
			break;
		case 87:
			returnString = _Produkt_64.ToString();
			break;
		case 88:
			returnString = _Produkt_65.ToString();
			break;
		case 89:
			returnString = _Produkt_66.ToString();
			break;
		case 90:
			returnString = _Produkt_67.ToString();
			break;
		case 91:
			returnString = _Produkt_68.ToString();
			break;
		case 92:
			returnString = _Produkt_69.ToString();
			break;
		case 93:
			returnString = _Produkt_70.ToString();
			break;
		case 94:
			returnString = _Produkt_71.ToString();
			break;
		case 95:
			returnString = _Produkt_72.ToString();
			break;
		case 96:
			returnString = _Produkt_73.ToString();
			break;
		case 97:
			returnString = _Produkt_74.ToString();
			break;
		case 98:
			returnString = _Produkt_75.ToString();
			break;
		case 99:
			returnString = _Produkt_76.ToString();
			break;
		// Case 100 reads _Produkt_77, not _Produkt_100, which is at case 123.
		case 100:
			returnString = _Produkt_77.ToString();
			break;
		case 101:
			returnString = _Produkt_78.ToString();
			break;
		case 102:
			returnString = _Produkt_79.ToString();
			break;
		case 103:
			returnString = _Produkt_80.ToString();
			break;
		case 104:
			returnString = _Produkt_81.ToString();
			break;
		case 105:
			returnString = _Produkt_82.ToString();
			break;
		case 106:
			returnString = _Produkt_83.ToString();
			break;
		case 107:
			returnString = _Produkt_84.ToString();
			break;
		case 108:
			returnString = _Produkt_85.ToString();
			break;
		case 109:
			returnString = _Produkt_86.ToString();
			break;
		case 110:
			returnString = _Produkt_87.ToString();
			break;
		case 111:
			returnString = _Produkt_88.ToString();
			break;
		case 112:
			returnString = _Produkt_89.ToString();
			break;
		case 113:
			returnString = _Produkt_90.ToString();
			break;
		case 114:
			returnString = _Produkt_91.ToString();
			break;
		case 115:
			returnString = _Produkt_92.ToString();
			break;
		case 116:
			returnString = _Produkt_93.ToString();
			break;
		case 117:
			returnString = _Produkt_94.ToString();
			break;
		case 118:
			returnString = _Produkt_95.ToString();
			break;
		case 119:
			returnString = _Produkt_96.ToString();
			break;
		case 120:
			returnString = _Produkt_97.ToString();
			break;
		case 121:
			returnString = _Produkt_98.ToString();
			break;
		case 122:
			returnString = _Produkt_99.ToString();
			break;
		case 123:
			returnString = _Produkt_100.ToString();
			break;
		case 124:
			returnString = _Produkt_101.ToString();
			break;
		// Last case: 125 reads _Produkt_102, the highest index below Length.
		case 125:
			returnString = _Produkt_102.ToString();
			break;
	}
	// Single return point, since every case only assigns and breaks.
	return returnString;
}

/// <summary>
/// Looks up a field by its exact name, leading underscore included, and returns it as text.
/// Matching is ordinal and case-sensitive: "_Size" returns the size, but "Size", "_size" or
/// "_Produkt_1" fall through to an empty string. A null colID also ends at the empty string,
/// because a switch on a null string matches none of these cases.
/// </summary>
public string GetStringData( string colID )
{
switch(colID)
{
			// Same formatting as GetStringDataByIndex, so GetStringData("_Name") and row[0] return
			// the same text.
			case "_Name": return _Name.ToString();
			case "_YTID": return _YTID.ToString();
			case "_Thumb": return _Thumb.ToString();
			// Returns the parsed number in plain form, for example "42", or "0" when the input
			// failed to parse.
			case "_Size": return _Size.ToString();
			case "_de": return _de.ToString();
			case "_en": return _en.ToString();
			case "_fr": return _fr.ToString();
			case "_it": return _it.ToString();
			case "_es": return _es.ToString();
			case "_nl": return _nl.ToString();
			case "_sv": return _sv.ToString();
			case "_no": return _no.ToString();
			case "_fi": return _fi.ToString();
			case "_hu": return _hu.ToString();
			case "_ru": return _ru.ToString();
			case "_pl": return _pl.ToString();
			case "_sk": return _sk.ToString();
			case "_cs": return _cs.ToString();
			case "_da": return _da.ToString();
			case "_pt": return _pt.ToString();
			case "_sl": return _sl.ToString();
			case "_hr": return _hr.ToString();
			case "_zh": return _zh.ToString();
			case "_ja": return _ja.ToString();
			// _Produkt keys use the two-digit form up to _Produkt_09, so "_Produkt_1" finds
			// nothing while "_Produkt_01" matches.
			case "_Produkt_01": return _Produkt_01.ToString();
			case "_Produkt_02": return _Produkt_02.ToString();
			case "_Produkt_03": return _Produkt_03.ToString();
			case "_Produkt_04": return _Produkt_04.ToString();
			case "_Produkt_05": return _Produkt_05.ToString();
			case "_Produkt_06": return _Produkt_06.ToString();
			case "_Produkt_07": return _Produkt_07.ToString();
			case "_Produkt_08": return _Produkt_08.ToString();
			case "_Produkt_09": return _Produkt_09.ToString();
			case "_Produkt_10": return _Produkt_10.ToString();
			case "_Produkt_11": return _Produkt_11.ToString();
			case "_Produkt_12": return _Produkt_12.ToString();
			case "_Produkt_13": return _Produkt_13.ToString();
			case "_Produkt_14": return _Produkt_14.ToString();
			case "_Produkt_15": return _Produkt_15.ToString();
			case "_Produkt_16": return _Produkt_16.ToString();
			case "_Produkt_17": return _Produkt_17.ToString();
			case "_Produkt_18": return _Produkt_18.ToString();
			case "_Produkt_19": return _Produkt_19.ToString();
			case "_Produkt_20": return _Produkt_20.ToString();
			case "_Produkt_21": return _Produkt_21.ToString();
			case "_Produkt_22": return _Produkt_22.ToString();
			case "_Produkt_23": return _Produkt_23.ToString();
			case "_Produkt_24": return _Produkt_24.ToString();
			case "_Produkt_25": return _Produkt_25.ToString();
			case "_Produkt_26": return _Produkt_26.ToString();
			case "_Produkt_27": return _Produkt_27.ToString();
			case "_Produkt_28": return _Produkt_28.ToString();
			case "_Produkt_29": return _Produkt_29.ToString();
			case "_Produkt_30": return _Produkt_30.ToString();
			case "_Produkt_31": return _Produkt_31.ToString();
			case "_Produkt_32": return _Produkt_32.ToString();
			case "_Produkt_33": return _Produkt_33.ToString();
			case "_Produkt_34": return _Produkt_34.ToString();
			case "_Produkt_35": return _Produkt_35.ToString();
			case "_Produkt_36": return _Produkt_36.ToString();
			case "_Produkt_37": return _Produkt_37.ToString();
			case "_Produkt_38": return _Produkt_38.ToString();
			case "_Produkt_39": return _Produkt_39.ToString();
			case "_Produkt_40": return _Produkt_40.ToString();
			case "_Produkt_41": return _Produkt_41.ToString();
			case "_Produkt_42": return _Produkt_42.ToString();
			case "_Produkt_43": return _Produkt_43.ToString();
			case "_Produkt_44": return _Produkt_44.ToString();
			case "_Produkt_45": return _Produkt_45.ToString();
			case "_Produkt_46": return _Produkt_46.ToString();
			case "_Produkt_47": return _Produkt_47.ToString();
			case "_Produkt_48": return _Produkt_48.ToString();
			case "_Produkt_49": return _Produkt_49.ToString();
			case "_Produkt_50": return _Produkt_50.ToString();
			case "_Produkt_51": return _Produkt_51.ToString();
			case "_Produkt_52": return _Produkt_52.ToString();
			case "_Produkt_53": return _Produkt_53.ToString();
			case "_Produkt_54": return _Produkt_54.ToString();
			case "_Produkt_55": return _Produkt_55.ToString();
			case "_Produkt_56": return _Produkt_56.ToString();
			case "_Produkt_57": return _Produkt_57.ToString();
			case "_Produkt_58": return _Produkt_58.ToString();
			case "_Produkt_59": return _Produkt_59.ToString();
			case "_Produkt_60": return _Produkt_60.ToString();
			case "_Produkt_61": return _Produkt_61.ToString();
			case "_Produkt_62": return _Produkt_62.ToString();
			case "_Produkt_63": return _Produkt_63.ToString();
			case "_Produkt_64": return _Produkt_64.ToString();
			case "_Produkt_65": return _Produkt_65.ToString();
			case "_Produkt_66": return _Produkt_66.ToString();
			case "_Produkt_67": return _Produkt_67.ToString();
			case "_Produkt_68": return _Produkt_68.ToString();
			case "_Produkt_69": return _Produkt_69.ToString();
			case "_Produkt_70": return _Produkt_70.ToString();
			case "_Produkt_71": return _Produkt_71.ToString();
			case "_Produkt_72": return _Produkt_72.ToString();
			case "_Produkt_73": return _Produkt_73.ToString();
			case "_Produkt_74": return _Produkt_74.ToString();
			case "_Produkt_75": return _Produkt_75.ToString();
			case "_Produkt_76": return _Produkt_76.ToString();
			case "_Produkt_77": return _Produkt_77.ToString();
			case "_Produkt_78": return _Produkt_78.ToString();
			case "_Produkt_79": return _Produkt_79.ToString();
			case "_Produkt_80": return _Produkt_80.ToString();
			case "_Produkt_81": return _Produkt_81.ToString();
			case "_Produkt_82": return _Produkt_82.ToString();
			case "_Produkt_83": return _Produkt_83.ToString();
			case "_Produkt_84": return _Produkt_84.ToString();
			case "_Produkt_85": return _Produkt_85.ToString();
			case "_Produkt_86": return _Produkt_86.ToString();
			case "_Produkt_87": return _Produkt_87.ToString();
			case "_Produkt_88": return _Produkt_88.ToString();
			case "_Produkt_89": return _Produkt_89.ToString();
			case "_Produkt_90": return _Produkt_90.ToString();
			case "_Produkt_91": return _Produkt_91.ToString();
			case "_Produkt_92": return _Produkt_92.ToString();
			case "_Produkt_93": return _Produkt_93.ToString();
			case "_Produkt_94": return _Produkt_94.ToString();
			case "_Produkt_95": return _Produkt_95.ToString();
			case "_Produkt_96": return _Produkt_96.ToString();
			case "_Produkt_97": return _Produkt_97.ToString();
			case "_Produkt_98": return _Produkt_98.ToString();
			case "_Produkt_99": return _Produkt_99.ToString();
			case "_Produkt_100": return _Produkt_100.ToString();
			case "_Produkt_101": return _Produkt_101.ToString();
			// Last key. Any other string, including a misspelling of a declared field name,
			// reaches the return below.
			case "_Produkt_102": return _Produkt_102.ToString();
}
// Unknown IDs return an empty string, which looks the same as a field holding an empty trimmed
// string.
return string.Empty;
}

/// <summary>
/// Joins every field as "{name : value} " in declaration order, with one space after each pair, so
/// the result ends with a trailing space. With example values it starts "{_Name : Intro} {_YTID :
/// abc} {_Thumb : t.png} {_Size : 42} {_de : True} ...", which lets a whole row be logged in one
/// line.
/// </summary>
public override string ToString()
 {
// string.Empty heads the chain, so each later part is plain string concatenation. The field order
// here repeats the switch order, and a field left out would simply be missing from the text, with
// no error.
return string.Empty
+ "{_Name : " + _Name.ToString() + "} "
+ "{_YTID : " + _YTID.ToString() + "} "
+ "{_Thumb : " + _Thumb.ToString() + "} "
+ "{_Size : " + _Size.ToString() + "} "
+ "{_de : " + _de.ToString() + "} "
+ "{_en : " + _en.ToString() + "} "
+ "{_fr : " + _fr.ToString() + "} "
+ "{_it : " + _it.ToString() + "} "
+ "{_es : " + _es.ToString() + "} "
+ "{_nl : " + _nl.ToString() + "} "
+ "{_sv : " + _sv.ToString() + "} "
+ "{_no : " + _no.ToString() + "} "
+ "{_fi : " + _fi.ToString() + "} "
+ "{_hu : " + _hu.ToString() + "} "
+ "{_ru : " + _ru.ToString() + "} "
+ "{_pl : " + _pl.ToString() + "} "
+ "{_sk : " + _sk.ToString() + "} "
+ "{_cs : " + _cs.ToString() + "} "
+ "{_da : " + _da.ToString() + "} "
+ "{_pt : " + _pt.ToString() + "} "
+ "{_sl : " + _sl.ToString() + "} "
+ "{_hr : " + _hr.ToString() + "} "
+ "{_zh : " + _zh.ToString() + "} "
+ "{_ja : " + _ja.ToString() + "} "
+ "{_Produkt_01 : " + _Produkt_01.ToString() + "} "
+ "{_Produkt_02 : " + _Produkt_02.ToString() + "} "
+ "{_Produkt_03 : " + _Produkt_03.ToString() + "} "
+ "{_Produkt_04 : " + _Produkt_04.ToString() + "} "
+ "{_Produkt_05 : " + _Produkt_05.ToString() + "} "
+ "{_Produkt_06 : " + _Produkt_06.ToString() + "} "
+ "{_Produkt_07 : " + _Produkt_07.ToString() + "} "
+ "{_Produkt_08 : " + _Produkt_08.ToString() + "} "
+ "{_Produkt_09 : " + _Produkt_09.ToString() + "} "
+ "{_Produkt_10 : " + _Produkt_10.ToString() + "} "
+ "{_Produkt_11 : " + _Produkt_11.ToString() + "} "
+ "{_Produkt_12 : " + _Produkt_12.ToString() + "} "
+ "{_Produkt_13 : " + _Produkt_13.ToString() + "} "
+ "{_Produkt_14 : " + _Produkt_14.ToString() + "} "
+ "{_Produkt_15 : " + _Produkt_15.ToString() + "} "
+ "{_Produkt_16 : " + _Produkt_16.ToString() + "} "
+ "{_Produkt_17 : " + _Produkt_17.ToString() + "} "
+ "{_Produkt_18 : " + _Produkt_18.ToString() + "} "
+ "{_Produkt_19 : " + _Produkt_19.ToString() + "} "
+ "{_Produkt_20 : " + _Produkt_20.ToString() + "} "
+ "{_Produkt_21 : " + _Produkt_21.ToString() + "} "
+ "{_Produkt_22 : " + _Produkt_22.ToString() + "} "
+ "{_Produkt_23 : " + _Produkt_23.ToString() + "} "
+ "{_Produkt_24 : " + _Produkt_24.ToString() + "} "
+ "{_Produkt_25 : " + _Produkt_25.ToString() + "} "
+ "{_Produkt_26 : " + _Produkt_26.ToString() + "} "
+ "{_Produkt_27 : " + _Produkt_27.ToString() + "} "
+ "{_Produkt_28 : " + _Produkt_28.ToString() + "} "
+ "{_Produkt_29 : " + _Produkt_29.ToString() + "} "
+ "{_Produkt_30 : " + _Produkt_30.ToString() + "} "
+ "{_Produkt_31 : " + _Produkt_31.ToString() + "} "
+ "{_Produkt_32 : " + _Produkt_32.ToString() + "} "
+ "{_Produkt_33 : " + _Produkt_33.ToString() + "} "
+ "{_Produkt_34 : " + _Produkt_34.ToString() + "} "
+ "{_Produkt_35 : " + _Produkt_35.ToString() + "} "
+ "{_Produkt_36 : " + _Produkt_36.ToString() + "} "
+ "{_Produkt_37 : " + _Produkt_37.ToString() + "} "
+ "{_Produkt_38 : " + _Produkt_38.ToString() + "} "
+ "{_Produkt_39 : " + _Produkt_39.ToString() + "} "
+ "{_Produkt_40 : " + _Produkt_40.ToString() + "} "
+ "{_Produkt_41 : " + _Produkt_41.ToString() + "} "
+ "{_Produkt_42 : " + _Produkt_42.ToString() + "} "
+ "{_Produkt_43 : " + _Produkt_43.ToString() + "} "
+ "{_Produkt_44 : " + _Produkt_44.ToString() + "} "
+ "{_Produkt_45 : " + _Produkt_45.ToString() + "} "
+ "{_Produkt_46 : " + _Produkt_46.ToString() + "} "
+ "{_Produkt_47 : " + _Produkt_47.ToString() + "} "
+ "{_Produkt_48 : " + _Produkt_48.ToString() + "} "
+ "{_Produkt_49 : " + _Produkt_49.ToString() + "} "
+ "{_Produkt_50 : " + _Produkt_50.ToString() + "} "
+ "{_Produkt_51 : " + _Produkt_51.ToString() + "} "
+ "{_Produkt_52 : " + _Produkt_52.ToString() + "} "
+ "{_Produkt_53 : " + _Produkt_53.ToString() + "} "
+ "{_Produkt_54 : " + _Produkt_54.ToString() + "} "
+ "{_Produkt_55 : " + _Produkt_55.ToString() + "} "
+ "{_Produkt_56 : " + _Produkt_56.ToString() + "} "
+ "{_Produkt_57 : " + _Produkt_57.ToString() + "} "
+ "{_Produkt_58 : " + _Produkt_58.ToString() + "} "
+ "{_Produkt_59 : " + _Produkt_59.ToString() + "} "
+ "{_Produkt_60 : " + _Produkt_60.ToString() + "} "
+ "{_Produkt_61 : " + _Produkt_61.ToString() + "} "
+ "{_Produkt_62 : " + _Produkt_62.ToString() + "} "
+ "{_Produkt_63 : " + _Produkt_63.ToString() + "} "
+ "{_Produkt_64 : " + _Produkt_64.ToString() + "} "
+ "{_Produkt_65 : " + _Produkt_65.ToString() + "} "
+ "{_Produkt_66 : " + _Produkt_66.ToString() + "} "
+ "{_Produkt_67 : " + _Produkt_67.ToString() + "} "
+ "{_Produkt_68 : " + _Produkt_68.ToString() + "} "
+ "{_Produkt_69 : " + _Produkt_69.ToString() + "} "
+ "{_Produkt_70 : " + _Produkt_70.ToString() + "} "
+ "{_Produkt_71 : " + _Produkt_71.ToString() + "} "
+ "{_Produkt_72 : " + _Produkt_72.ToString() + "} "
+ "{_Produkt_73 : " + _Produkt_73.ToString() + "} "
+ "{_Produkt_74 : " + _Produkt_74.ToString() + "} "
+ "{_Produkt_75 : " + _Produkt_75.ToString() + "} "
+ "{_Produkt_76 : " + _Produkt_76.ToString() + "} "
+ "{_Produkt_77 : " + _Produkt_77.ToString() + "} "
+ "{_Produkt_78 : " + _Produkt_78.ToString() + "} "
+ "{_Produkt_79 : " + _Produkt_79.ToString() + "} "
+ "{_Produkt_80 : " + _Produkt_80.ToString() + "} "
+ "{_Produkt_81 : " + _Produkt_81.ToString() + "} "
+ "{_Produkt_82 : " + _Produkt_82.ToString() + "} "
+ "{_Produkt_83 : " + _Produkt_83.ToString() + "} "
+ "{_Produkt_84 : " + _Produkt_84.ToString() + "} "
+ "{_Produkt_85 : " + _Produkt_85.ToString() + "} "
+ "{_Produkt_86 : " + _Produkt_86.ToString() + "} "
+ "{_Produkt_87 : " + _Produkt_87.ToString() + "} "
+ "{_Produkt_88 : " + _Produkt_88.ToString() + "} "
+ "{_Produkt_89 : " + _Produkt_89.ToString() + "} "
+ "{_Produkt_90 : " + _Produkt_90.ToString() + "} "
+ "{_Produkt_91 : " + _Produkt_91.ToString() + "} "
+ "{_Produkt_92 : " + _Produkt_92.ToString() + "} "
+ "{_Produkt_93 : " + _Produkt_93.ToString() + "} "
+ "{_Produkt_94 : " + _Produkt_94.ToString() + "} "
+ "{_Produkt_95 : " + _Produkt_95.ToString() + "} "
+ "{_Produkt_96 : " + _Produkt_96.ToString() + "} "
+ "{_Produkt_97 : " + _Produkt_97.ToString() + "} "
+ "{_Produkt_98 : " + _Produkt_98.ToString() + "} "
+ "{_Produkt_99 : " + _Produkt_99.ToString() + "} "
+ "{_Produkt_100 : " + _Produkt_100.ToString() + "} "
+ "{_Produkt_101 : " + _Produkt_101.ToString() + "} "
+ "{_Produkt_102 : " + _Produkt_102.ToString() + "} "
;
 }
}
#endregion // Rows
}
// END_GENERATED
