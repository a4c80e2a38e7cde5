/*
 * Holds two spreadsheet tables as typed rows: ProductsRow stores thirty-one bool flags parsed from
 * strings, TextRow stores twenty trimmed strings, and Products keeps a list of ProductsRow that it
 * reads by the rowIds enumeration. Rows enter Products through AddRowGeneric, which takes one list
 * of cell strings per row and appends it, so a row's position in the list is its identity. Each
 * lookup turns a rowIds value or its name into that position, which only works if rows were added
 * in the enumeration's order. Both row types expose their cells as strings, by position or by
 * column name. Failed parses and failed lookups are logged through Unity's Debug class and are not
 * thrown to the caller.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

namespace Google2u
{
	/// <summary>
	/// Marked serializable so Unity's serializer can persist the public Rows list of these objects
	/// held by the Products component.
	/// </summary>
	[System.Serializable]
	public class ProductsRow : IGoogle2uRow
	{
		/// <summary>
		/// Field order matches GetStringDataByIndex: _GL is index 0 and _zg_4 is index 30. Adding
		/// or moving a column means changing the constructor, both switches, ToString and Length
		/// together.
		/// </summary>
		public bool _GL;
		public bool _DE;
		public bool _AT;
		public bool _CH;
		public bool _FR;
		public bool _IT;
		public bool _ES;
		public bool _PT;
		public bool _NL;
		public bool _DK;
		public bool _SE;
		public bool _NO;
		public bool _FI;
		public bool _CZ;
		public bool _SK;
		public bool _HU;
		public bool _RU;
		public bool _PL;
		public bool _SI;
		public bool _HR;
		public bool _CN;
		public bool _JP;
		public bool _GB;
		public bool _BE;
		public bool _US;
		public bool _ME;
		public bool _zg_ALL;
		public bool _zg_1;
		public bool _zg_2;
		public bool _zg_3;
		public bool _zg_4;

		/// <summary>
		/// The first parameter is the row's identifier cell and is never stored; every other string
		/// must parse as a bool. Parameters are positional, so __GL receives input[1] from
		/// AddRowGeneric and __zg_4 receives input[31].
		/// </summary>
		public ProductsRow( string __GOOGLEFU_ID, string __GL, string __DE, string __AT, string __CH, string __FR, string __IT, string __ES, string __PT, string __NL, string __DK, string __SE, string __NO, string __FI, string __CZ, string __SK, string __HU, string __RU, string __PL, string __SI, string __HR, string __CN, string __JP, string __GB, string __BE, string __US, string __ME, string __zg_ALL, string __zg_1, string __zg_2, string __zg_3, string __zg_4 )
		{
			bool __GL_result;
			// bool.TryParse accepts "true" or "false" in any letter case, optionally padded with
			// whitespace. Values such as "yes", "1", an empty cell or null fail, and _GL then
			// keeps its default of false.
			if(bool.TryParse(__GL, out __GL_result))
			{
				_GL = __GL_result;
			}
			else
			{
				// A bad cell is only logged and construction carries on, so one malformed column
				// does not stop the other thirty from being filled. The affected field then reads
				// as false, just like a real false cell.
				Debug.LogError("Failed To Convert _GL string: " + __GL + "" + " to bool");
			}
			bool __DE_result;
			if(bool.TryParse(__DE, out __DE_result))
			{
				_DE = __DE_result;
			}
			else
			{
				Debug.LogError("Failed To Convert _DE string: " + __DE + "" + " to bool");
			}
			bool __AT_result;
			if(bool.TryParse(__AT, out __AT_result))
			{
				_AT = __AT_result;
			}
			else
			{
				Debug.LogError("Failed To Convert _AT string: " + __AT + "" + " to bool");
			}
			bool __CH_result;
			if(bool.TryParse(__CH, out __CH_result))
			{
				_CH = __CH_result;
			}
			else
			{
				Debug.LogError("Failed To Convert _CH string: " + __CH + "" + " to bool");
			}
			bool __FR_result;
			if(bool.TryParse(__FR, out __FR_result))
			{
				_FR = __FR_result;
			}
			else
			{
				Debug.LogError("Failed To Convert _FR string: " + __FR + "" + " to bool");
			}
			bool __IT_result;
			if(bool.TryParse(__IT, out __IT_result))
			{
				_IT = __IT_result;
			}
			else
			{
				Debug.LogError("Failed To Convert _IT string: " + __IT + "" + " to bool");
			}
			bool __ES_result;
			if(bool.TryParse(__ES, out __ES_result))
			{
				_ES = __ES_result;
			}
			else
			{
				Debug.LogError("Failed To Convert _ES string: " + __ES + "" + " to bool");
			}
			bool __PT_result;
			if(bool.TryParse(__PT, out __PT_result))
			{
				_PT = __PT_result;
			}
			else
			{
				Debug.LogError("Failed To Convert _PT string: " + __PT + "" + " to bool");
			}
			bool __NL_result;
			if(bool.TryParse(__NL, out __NL_result))
			{
				_NL = __NL_result;
			}
			else
			{
				Debug.LogError("Failed To Convert _NL string: " + __NL + "" + " to bool");
			}
			bool __DK_result;
			if(bool.TryParse(__DK, out __DK_result))
			{
				_DK = __DK_result;
			}
			else
			{
				Debug.LogError("Failed To Convert _DK string: " + __DK + "" + " to bool");
			}
			bool __SE_result;
			if(bool.TryParse(__SE, out __SE_result))
			{
				_SE = __SE_result;
			}
			else
			{
				Debug.LogError("Failed To Convert _SE string: " + __SE + "" + " to bool");
			}
			bool __NO_result;
			if(bool.TryParse(__NO, out __NO_result))
			{
				_NO = __NO_result;
			}
			else
			{
				Debug.LogError("Failed To Convert _NO string: " + __NO + "" + " to bool");
			}
			bool __FI_result;
			if(bool.TryParse(__FI, out __FI_result))
			{
				_FI = __FI_result;
			}
			else
			{
				Debug.LogError("Failed To Convert _FI string: " + __FI + "" + " to bool");
			}
			bool __CZ_result;
			if(bool.TryParse(__CZ, out __CZ_result))
			{
				_CZ = __CZ_result;
			}
			else
			{
				Debug.LogError("Failed To Convert _CZ string: " + __CZ + "" + " to bool");
			}
			bool __SK_result;
			if(bool.TryParse(__SK, out __SK_result))
			{
				_SK = __SK_result;
			}
			else
			{
				Debug.LogError("Failed To Convert _SK string: " + __SK + "" + " to bool");
			}
			bool __HU_result;
			if(bool.TryParse(__HU, out __HU_result))
			{
				_HU = __HU_result;
			}
			else
			{
				Debug.LogError("Failed To Convert _HU string: " + __HU + "" + " to bool");
			}
			bool __RU_result;
			if(bool.TryParse(__RU, out __RU_result))
			{
				_RU = __RU_result;
			}
			else
			{
				Debug.LogError("Failed To Convert _RU string: " + __RU + "" + " to bool");
			}
			bool __PL_result;
			if(bool.TryParse(__PL, out __PL_result))
			{
				_PL = __PL_result;
			}
			else
			{
				Debug.LogError("Failed To Convert _PL string: " + __PL + "" + " to bool");
			}
			bool __SI_result;
			if(bool.TryParse(__SI, out __SI_result))
			{
				_SI = __SI_result;
			}
			else
			{
				Debug.LogError("Failed To Convert _SI string: " + __SI + "" + " to bool");
			}
			bool __HR_result;
			if(bool.TryParse(__HR, out __HR_result))
			{
				_HR = __HR_result;
			}
			else
			{
				Debug.LogError("Failed To Convert _HR string: " + __HR + "" + " to bool");
			}
			bool __CN_result;
			if(bool.TryParse(__CN, out __CN_result))
			{
				_CN = __CN_result;
			}
			else
			{
				Debug.LogError("Failed To Convert _CN string: " + __CN + "" + " to bool");
			}
			bool __JP_result;
			if(bool.TryParse(__JP, out __JP_result))
			{
				_JP = __JP_result;
			}
			else
			{
				Debug.LogError("Failed To Convert _JP string: " + __JP + "" + " to bool");
			}
			bool __GB_result;
			if(bool.TryParse(__GB, out __GB_result))
			{
				_GB = __GB_result;
			}
			else
			{
				Debug.LogError("Failed To Convert _GB string: " + __GB + "" + " to bool");
			}
			bool __BE_result;
			if(bool.TryParse(__BE, out __BE_result))
			{
				_BE = __BE_result;
			}
			else
			{
				Debug.LogError("Failed To Convert _BE string: " + __BE + "" + " to bool");
			}
			bool __US_result;
			if(bool.TryParse(__US, out __US_result))
			{
				_US = __US_result;
			}
			else
			{
				Debug.LogError("Failed To Convert _US string: " + __US + "" + " to bool");
			}
			bool __ME_result;
			if(bool.TryParse(__ME, out __ME_result))
			{
				_ME = __ME_result;
			}
			else
			{
				Debug.LogError("Failed To Convert _ME string: " + __ME + "" + " to bool");
			}
			// The _zg columns are parsed exactly like the two-letter ones; nothing in this class
			// combines _zg_ALL with _zg_1 to _zg_4.
			bool __zg_ALL_result;
			if(bool.TryParse(__zg_ALL, out __zg_ALL_result))
			{
				_zg_ALL = __zg_ALL_result;
			}
			else
			{
				Debug.LogError("Failed To Convert _zg_ALL string: " + __zg_ALL + "" + " to bool");
			}
			bool __zg_1_result;
			if(bool.TryParse(__zg_1, out __zg_1_result))
			{
				_zg_1 = __zg_1_result;
			}
			else
			{
				Debug.LogError("Failed To Convert _zg_1 string: " + __zg_1 + "" + " to bool");
			}
			bool __zg_2_result;
			if(bool.TryParse(__zg_2, out __zg_2_result))
			{
				_zg_2 = __zg_2_result;
			}
			else
			{
				Debug.LogError("Failed To Convert _zg_2 string: " + __zg_2 + "" + " to bool");
			}
			bool __zg_3_result;
			if(bool.TryParse(__zg_3, out __zg_3_result))
			{
				_zg_3 = __zg_3_result;
			}
			else
			{
				Debug.LogError("Failed To Convert _zg_3 string: " + __zg_3 + "" + " to bool");
			}
			bool __zg_4_result;
			if(bool.TryParse(__zg_4, out __zg_4_result))
			{
				_zg_4 = __zg_4_result;
			}
			else
			{
				Debug.LogError("Failed To Convert _zg_4 string: " + __zg_4 + "" + " to bool");
			}
		}
		/// <summary>
		/// Reports 31 cells, matching the thirty-one fields and the indices 0 to 30 of
		/// GetStringDataByIndex; the identifier column is not counted.
		/// </summary>
		public int Length
		{
			get { return 31; }
		}
		/// <summary>
		/// Read-only positional access through the same switch, so row[0] and
		/// GetStringDataByIndex(0) both give the text of _GL.
		/// </summary>
		public string this[int i]
		{
			get { return GetStringDataByIndex( i ); }
		}

		/// <summary>
		/// Returns the field's bool.ToString() text, "True" or "False". An index outside 0 to 30,
		/// including a negative one, matches no case and yields an empty string without throwing.
		/// </summary>
		public string GetStringDataByIndex(int index)
		{
			string __getvalue = string.Empty;

			switch(index)
			{
				// Case numbers follow constructor order, so case k reads the column built from
				// input[k + 1] in AddRowGeneric. For example, case 26 reads _zg_ALL, which came
				// from input[27].
				case 0:
					__getvalue = _GL.ToString();
					break;
				case 1:
					__getvalue = _DE.ToString();
					break;
				case 2:
					__getvalue = _AT.ToString();
					break;
				case 3:
					__getvalue = _CH.ToString();
					break;
				case 4:
					__getvalue = _FR.ToString();
					break;
				case 5:
					__getvalue = _IT.ToString();
					break;
				case 6:
					__getvalue = _ES.ToString();
					break;
				case 7:
					__getvalue = _PT.ToString();
					break;
				case 8:
					__getvalue = _NL.ToString();
					break;
				case 9:
					__getvalue = _DK.ToString();
					break;
				case 10:
					__getvalue = _SE.ToString();
					break;
				case 11:
					__getvalue = _NO.ToString();
					break;
				case 12:
					__getvalue = _FI.ToString();
					break;
				case 13:
					__getvalue = _CZ.ToString();
					break;
				case 14:
					__getvalue = _SK.ToString();
					break;
				case 15:
					__getvalue = _HU.ToString();
					break;
				case 16:
					__getvalue = _RU.ToString();
					break;
				case 17:
					__getvalue = _PL.ToString();
					break;
				case 18:
					__getvalue = _SI.ToString();
					break;
				case 19:
					__getvalue = _HR.ToString();
					break;
				case 20:
					__getvalue = _CN.ToString();
					break;
				case 21:
					__getvalue = _JP.ToString();
					break;
				case 22:
					__getvalue = _GB.ToString();
					break;
				case 23:
					__getvalue = _BE.ToString();
					break;
				case 24:
					__getvalue = _US.ToString();
					break;
				case 25:
					__getvalue = _ME.ToString();
					break;
				case 26:
					__getvalue = _zg_ALL.ToString();
					break;
				case 27:
					__getvalue = _zg_1.ToString();
					break;
				case 28:
					__getvalue = _zg_2.ToString();
					break;
				case 29:
					__getvalue = _zg_3.ToString();
					break;
				case 30:
					__getvalue = _zg_4.ToString();
					break;
			}

			return __getvalue;
		}

		/// <summary>
		/// Looks up a column by its field name including the leading underscore, compared exactly
		/// and case-sensitively. "_GL" returns "True" or "False", while "GL" or "_gl" returns an
		/// empty string.
		/// </summary>
		public string GetStringData(string colID)
		{
			string __getvalue = string.Empty;

			switch(colID)
			{
				case "_GL":
					__getvalue = _GL.ToString();
					break;
				case "_DE":
					__getvalue = _DE.ToString();
					break;
				case "_AT":
					__getvalue = _AT.ToString();
					break;
				case "_CH":
					__getvalue = _CH.ToString();
					break;
				case "_FR":
					__getvalue = _FR.ToString();
					break;
				case "_IT":
					__getvalue = _IT.ToString();
					break;
				case "_ES":
					__getvalue = _ES.ToString();
					break;
				case "_PT":
					__getvalue = _PT.ToString();
					break;
				case "_NL":
					__getvalue = _NL.ToString();
					break;
				case "_DK":
					__getvalue = _DK.ToString();
					break;
				case "_SE":
					__getvalue = _SE.ToString();
					break;
				case "_NO":
					__getvalue = _NO.ToString();
					break;
				case "_FI":
					__getvalue = _FI.ToString();
					break;
				case "_CZ":
					__getvalue = _CZ.ToString();
					break;
				case "_SK":
					__getvalue = _SK.ToString();
					break;
				case "_HU":
					__getvalue = _HU.ToString();
					break;
				case "_RU":
					__getvalue = _RU.ToString();
					break;
				case "_PL":
					__getvalue = _PL.ToString();
					break;
				case "_SI":
					__getvalue = _SI.ToString();
					break;
				case "_HR":
					__getvalue = _HR.ToString();
					break;
				case "_CN":
					__getvalue = _CN.ToString();
					break;
				case "_JP":
					__getvalue = _JP.ToString();
					break;
				case "_GB":
					__getvalue = _GB.ToString();
					break;
				case "_BE":
					__getvalue = _BE.ToString();
					break;
				case "_US":
					__getvalue = _US.ToString();
					break;
				case "_ME":
					__getvalue = _ME.ToString();
					break;
				case "_zg_ALL":
					__getvalue = _zg_ALL.ToString();
					break;
				case "_zg_1":
					__getvalue = _zg_1.ToString();
					break;
				case "_zg_2":
					__getvalue = _zg_2.ToString();
					break;
				case "_zg_3":
					__getvalue = _zg_3.ToString();
					break;
				case "_zg_4":
					__getvalue = _zg_4.ToString();
					break;
			}

			return __getvalue;
		}

		/// <summary>
		/// Builds "{name : value} " pairs in index order with repeated concatenation. Every pair is
		/// followed by a space, so the result ends with a trailing space.
		/// </summary>
		public override string ToString()
		{
			var __sb = string.Empty + "{_GL : " + _GL.ToString() + "} ";
			__sb += "{_DE : " + _DE.ToString() + "} ";
			__sb += "{_AT : " + _AT.ToString() + "} ";
			__sb += "{_CH : " + _CH.ToString() + "} ";
			__sb += "{_FR : " + _FR.ToString() + "} ";
			__sb += "{_IT : " + _IT.ToString() + "} ";
			__sb += "{_ES : " + _ES.ToString() + "} ";
			__sb += "{_PT : " + _PT.ToString() + "} ";
			__sb += "{_NL : " + _NL.ToString() + "} ";
			__sb += "{_DK : " + _DK.ToString() + "} ";
			__sb += "{_SE : " + _SE.ToString() + "} ";
			__sb += "{_NO : " + _NO.ToString() + "} ";
			__sb += "{_FI : " + _FI.ToString() + "} ";
			__sb += "{_CZ : " + _CZ.ToString() + "} ";
			__sb += "{_SK : " + _SK.ToString() + "} ";
			__sb += "{_HU : " + _HU.ToString() + "} ";
			__sb += "{_RU : " + _RU.ToString() + "} ";
			__sb += "{_PL : " + _PL.ToString() + "} ";
			__sb += "{_SI : " + _SI.ToString() + "} ";
			__sb += "{_HR : " + _HR.ToString() + "} ";
			__sb += "{_CN : " + _CN.ToString() + "} ";
			__sb += "{_JP : " + _JP.ToString() + "} ";
			__sb += "{_GB : " + _GB.ToString() + "} ";
			__sb += "{_BE : " + _BE.ToString() + "} ";
			__sb += "{_US : " + _US.ToString() + "} ";
			__sb += "{_ME : " + _ME.ToString() + "} ";
			__sb += "{_zg_ALL : " + _zg_ALL.ToString() + "} ";
			__sb += "{_zg_1 : " + _zg_1.ToString() + "} ";
			__sb += "{_zg_2 : " + _zg_2.ToString() + "} ";
			__sb += "{_zg_3 : " + _zg_3.ToString() + "} ";
			__sb += "{_zg_4 : " + _zg_4.ToString() + "} ";
			return __sb;
		}
	}


	/// <summary>
	/// Component holding the products table. AddRowGeneric appends rows to Rows, and the lookups
	/// read them back by position through rowIds.
	/// </summary>
	public class Products : Google2uComponentBase, IGoogle2uDB
	{
		/// <summary>
		/// The seven Funktio members take ordinals 0 to 6 and Produkt_01 to Produkt_102 take 7 to
		/// 108, 109 in all. Each ordinal is used directly as an index into Rows, so reordering or
		/// inserting members shifts every lookup.
		/// </summary>
		public enum rowIds
		{
			Funktio_01,
			Funktio_02,
			Funktio_03,
			Funktio_04,
			Funktio_05,
			Funktio_06,
			Funktio_07,
			Produkt_01,
			Produkt_02,
			Produkt_03,
			Produkt_04,
			Produkt_05,
			Produkt_06,
			Produkt_07,
			Produkt_08,
			Produkt_09,
			Produkt_10,
			Produkt_11,
			Produkt_12,
			Produkt_13,
			Produkt_14,
			Produkt_15,
			Produkt_16,
			Produkt_17,
			Produkt_18,
			Produkt_19,
			Produkt_20,
			Produkt_21,
			Produkt_22,
			Produkt_23,
			Produkt_24,
			Produkt_25,
			Produkt_26,
			Produkt_27,
			Produkt_28,
			Produkt_29,
			Produkt_30,
			Produkt_31,
			Produkt_32,
			Produkt_33,
			Produkt_34,
			Produkt_35,
			Produkt_36,
			Produkt_37,
			Produkt_38,
			Produkt_39,
			Produkt_40,
			Produkt_41,
			Produkt_42,
			Produkt_43,
			Produkt_44,
			Produkt_45,
			Produkt_46,
			Produkt_47,
			Produkt_48,
			Produkt_49,
			Produkt_50,
			Produkt_51,
			Produkt_52,
			Produkt_53,
			Produkt_54,
			Produkt_55,
			Produkt_56,
			Produkt_57,
			Produkt_58,
			Produkt_59,
			Produkt_60,
			Produkt_61,
			Produkt_62,
			Produkt_63,
			Produkt_64,
			Produkt_65,
			Produkt_66,
			Produkt_67,
			Produkt_68,
			Produkt_69,
			Produkt_70,
			Produkt_71,
			Produkt_72,
			Produkt_73,
			Produkt_74,
			Produkt_75,
			Produkt_76,
			Produkt_77,
			Produkt_78,
			Produkt_79,
			Produkt_80,
			Produkt_81,
			Produkt_82,
			Produkt_83,
			Produkt_84,
			Produkt_85,
			Produkt_86,
			Produkt_87,
			Produkt_88,
			Produkt_89,
			Produkt_90,
			Produkt_91,
			Produkt_92,
			Produkt_93,
			Produkt_94,
			Produkt_95,
			Produkt_96,
			Produkt_97,
			Produkt_98,
			Produkt_99,
			Produkt_100,
			Produkt_101,
			Produkt_102,
		}

		/// <summary>
		/// Holds the same names in the same order as rowIds, so rowNames[i] is the name of the
		/// member with ordinal i.
		/// </summary>
		public string[] rowNames = { 
			"Funktio_01" ,
			"Funktio_02" ,
			"Funktio_03" ,
			"Funktio_04" ,
			"Funktio_05" ,
			"Funktio_06" ,
			"Funktio_07" ,
			"Produkt_01" ,
			"Produkt_02" ,
			"Produkt_03" ,
			"Produkt_04" ,
			"Produkt_05" ,
			"Produkt_06" ,
			"Produkt_07" ,
			"Produkt_08" ,
			"Produkt_09" ,
			"Produkt_10" ,
			"Produkt_11" ,
			"Produkt_12" ,
			"Produkt_13" ,
			"Produkt_14" ,
			"Produkt_15" ,
			"Produkt_16" ,
			"Produkt_17" ,
			"Produkt_18" ,
			"Produkt_19" ,
			"Produkt_20" ,
			"Produkt_21" ,
			"Produkt_22" ,
			"Produkt_23" ,
			"Produkt_24" ,
			"Produkt_25" ,
			"Produkt_26" ,
			"Produkt_27" ,
			"Produkt_28" ,
			"Produkt_29" ,
			"Produkt_30" ,
			"Produkt_31" ,
			"Produkt_32" ,
			"Produkt_33" ,
			"Produkt_34" ,
			"Produkt_35" ,
			"Produkt_36" ,
			"Produkt_37" ,
			"Produkt_38" ,
			"Produkt_39" ,
			"Produkt_40" ,
			"Produkt_41" ,
			"Produkt_42" ,
			"Produkt_43" ,
			"Produkt_44" ,
			"Produkt_45" ,
			"Produkt_46" ,
			"Produkt_47" ,
			"Produkt_48" ,
			"Produkt_49" ,
			"Produkt_50" ,
			"Produkt_51" ,
			"Produkt_52" ,
			"Produkt_53" ,
			"Produkt_54" ,
			"Produkt_55" ,
			"Produkt_56" ,
			"Produkt_57" ,
			"Produkt_58" ,
			"Produkt_59" ,
			"Produkt_60" ,
			"Produkt_61" ,
			"Produkt_62" ,
			"Produkt_63" ,
			"Produkt_64" ,
			"Produkt_65" ,
			"Produkt_66" ,
			"Produkt_67" ,
			"Produkt_68" ,
			"Produkt_69" ,
			"Produkt_70" ,
			"Produkt_71" ,
			"Produkt_72" ,
			"Produkt_73" ,
			"Produkt_74" ,
			"Produkt_75" ,
			"Produkt_76" ,
			"Produkt_77" ,
			"Produkt_78" ,
			"Produkt_79" ,
			"Produkt_80" ,
			"Produkt_81" ,
			"Produkt_82" ,
			"Produkt_83" ,
			"Produkt_84" ,
			"Produkt_85" ,
			"Produkt_86" ,
			"Produkt_87" ,
			"Produkt_88" ,
			"Produkt_89" ,
			"Produkt_90" ,
			"Produkt_91" ,
			"Produkt_92" ,
			"Produkt_93" ,
			"Produkt_94" ,
			"Produkt_95" ,
			"Produkt_96" ,
			"Produkt_97" ,
			"Produkt_98" ,
			"Produkt_99" ,
			"Produkt_100" ,
			"Produkt_101" ,
			"Produkt_102" 
		};



		/// <summary>
		/// A row's position in this list is its key, so the list must hold rows in rowIds order. A
		/// lookup past Count logs a warning and returns null.
		/// </summary>
		public List<ProductsRow> Rows = new List<ProductsRow>();

		/// <summary>
		/// Each call appends one row built from one input list. The list needs at least 32 entries:
		/// index 0 is the identifier and 1 to 31 are the flag columns. Fewer entries make the list
		/// indexer throw ArgumentOutOfRangeException, which is not caught here, and entries past 31
		/// are ignored. Adding the same identifier twice creates a second row and shifts every
		/// later row's index.
		/// </summary>
		public override void AddRowGeneric(List<string> input)
		{
			Rows.Add(new ProductsRow( input[0] , input[1] , input[2] , input[3] , input[4] , input[5] , input[6] , input[7] , input[8] , input[9] , input[10] , input[11] , input[12] , input[13] , input[14] , input[15] , input[16] , input[17] , input[18] , input[19] , input[20] , input[21] , input[22] , input[23] , input[24] , input[25] , input[26] , input[27] , input[28] , input[29] , input[30] , input[31]  ));
		}
		/// <summary>
		/// Empties Rows so that a fresh load appends from index 0 again. Without this, a reload
		/// would append after the old rows and every ordinal lookup would hit stale data.
		/// </summary>
		public override void Clear()
		{
			Rows.Clear();
		}

		/// <summary>
		/// Resolves a row name to its ordinal with Enum.Parse, then indexes Rows. Example:
		/// "Produkt_02" parses to 8 because seven Funktio members come first, so Rows[8] is
		/// returned.
		/// </summary>
		public IGoogle2uRow GetGenRow( string in_RowString )
		{
			// Starts as null so that every failure path returns null rather than a row.
			IGoogle2uRow __row = null;

			try
			{

				// Enum.Parse here is case-sensitive and also accepts a numeric string: "8" gives
				// ordinal 8, while "200" parses and then fails at the Rows index. An unknown name,
				// an empty string or null throws an exception derived from ArgumentException.
				__row = Rows[(int)Enum.Parse( typeof( rowIds ), in_RowString)];
			}
			catch (System.ArgumentException)
			{
				// ArgumentOutOfRangeException also derives from ArgumentException, so a valid name
				// whose ordinal is past the end of Rows is caught here too and logged with this
				// same message. In every caught case the method returns null.
				UnityEngine.Debug.LogWarning( in_RowString + " is not a member of the rowIds enumeration.");
			}

			return __row;
		}

		/// <summary>
		/// Casts the enum straight to an index. A value outside the range of Rows, such as a member
		/// whose row was never added or a cast integer like (rowIds)200, is caught, and null is
		/// returned after a warning.
		/// </summary>
		public IGoogle2uRow GetGenRow( rowIds in_RowID )
		{
			IGoogle2uRow __row = null;

			try
			{
				// The cast gives the member's ordinal: Funktio_01 is 0 and Produkt_102 is 108.
				__row = Rows[(int)in_RowID];
			}
			catch (System.ArgumentOutOfRangeException __exception)
			{
				UnityEngine.Debug.LogWarning( in_RowID + " not found: " + __exception.Message);
			}	
			return __row;
		}

		/// <summary>
		/// The same lookup as the rowIds GetGenRow, but typed as ProductsRow so callers can read
		/// the bool fields without a cast. Callers must handle a null result.
		/// </summary>
		public ProductsRow GetRow( rowIds in_RowID )
		{
			ProductsRow __row = null;
			try
			{
				__row = Rows[(int)in_RowID];
			}
			catch (System.ArgumentOutOfRangeException __exception)
			{
				UnityEngine.Debug.LogWarning( in_RowID + " not found: " + __exception.Message);
			}

			return __row;
		}

		/// <summary>
		/// Typed counterpart of the string GetGenRow. It follows the same Enum.Parse rules and
		/// returns null for unknown names or missing rows.
		/// </summary>
		public ProductsRow GetRow( string in_RowString )
		{
			ProductsRow __row = null;

			try
			{
				__row = Rows[(int)Enum.Parse( typeof( rowIds ), in_RowString)];
			}
			catch (System.ArgumentException)
			{
				UnityEngine.Debug.LogWarning( in_RowString + " is not a member of the rowIds enumeration.");
			}

			return __row;



		}

	}

}


namespace Google2u
{
	/// <summary>
	/// Serializable row of twenty string columns, one per field below, each stored after trimming.
	/// Field order matches the indices 0 to 19 of GetStringDataByIndex.
	/// </summary>
	[System.Serializable]
	public class TextRow : IGoogle2uRow
	{
		public string _de;
		public string _en;
		public string _fr;
		public string _it;
		public string _es;
		public string _nl;
		public string _sv;
		public string _no;
		public string _fi;
		public string _hu;
		public string _ru;
		public string _pl;
		public string _sk;
		public string _cs;
		public string _da;
		public string _pt;
		public string _sl;
		public string _hr;
		public string _zh;
		public string _ja;

		/// <summary>
		/// The identifier parameter is not stored. A null argument makes Trim throw
		/// NullReferenceException, so every column must arrive as a string, even an empty one.
		/// </summary>
		public TextRow( string __GOOGLEFU_ID, string __de, string __en, string __fr, string __it, string __es, string __nl, string __sv, string __no, string __fi, string __hu, string __ru, string __pl, string __sk, string __cs, string __da, string __pt, string __sl, string __hr, string __zh, string __ja )
		{

			// Trim removes whitespace at both ends only; spaces and line breaks inside a cell are
			// kept.
			_de = __de.Trim();
			_en = __en.Trim();
			_fr = __fr.Trim();
			_it = __it.Trim();
			_es = __es.Trim();
			_nl = __nl.Trim();
			_sv = __sv.Trim();
			_no = __no.Trim();
			_fi = __fi.Trim();
			_hu = __hu.Trim();
			_ru = __ru.Trim();
			_pl = __pl.Trim();
			_sk = __sk.Trim();
			_cs = __cs.Trim();
			_da = __da.Trim();
			_pt = __pt.Trim();
			_sl = __sl.Trim();
			_hr = __hr.Trim();
			_zh = __zh.Trim();
			_ja = __ja.Trim();
		}
		/// <summary>
		/// Twenty cells with indices 0 to 19; the identifier is not counted.
		/// </summary>
		public int Length
		{
			get { return 20; }
		}
		public string this[int i]
		{
			get { return GetStringDataByIndex( i ); }
		}

		/// <summary>
		/// Returns the trimmed text as stored, because string.ToString returns the same text. An
		/// index outside 0 to 19 yields an empty string, which looks the same as an empty cell.
		/// </summary>
		public string GetStringDataByIndex(int index)
		{
			string __getvalue = string.Empty;

			switch(index)
			{
				// Case 0 is _de, built from the __de parameter that follows the identifier. This
				// order must stay aligned with the constructor and ToString.
				case 0:
					__getvalue = _de.ToString();
					break;
				case 1:
					__getvalue = _en.ToString();
					break;
				case 2:
					__getvalue = _fr.ToString();
					break;
				case 3:
					__getvalue = _it.ToString();
					break;
				case 4:
					__getvalue = _es.ToString();
					break;
				case 5:
					__getvalue = _nl.ToString();
					break;
				case 6:
					__getvalue = _sv.ToString();
					break;
				case 7:
					__getvalue = _no.ToString();
					break;
				case 8:
					__getvalue = _fi.ToString();
					break;
				case 9:
					__getvalue = _hu.ToString();
					break;
				case 10:
					__getvalue = _ru.ToString();
					break;
				case 11:
					__getvalue = _pl.ToString();
					break;
				case 12:
					__getvalue = _sk.ToString();
					break;
				case 13:
					__getvalue = _cs.ToString();
					break;
				case 14:
					__getvalue = _da.ToString();
					break;
				case 15:
					__getvalue = _pt.ToString();
					break;
				case 16:
					__getvalue = _sl.ToString();
					break;
				case 17:
					__getvalue = _hr.ToString();
					break;
				case 18:
					__getvalue = _zh.ToString();
					break;
				case 19:
					__getvalue = _ja.ToString();
					break;
			}

			return __getvalue;
		}

		/// <summary>
		/// Matches the exact field name with its underscore, case-sensitively. "_en" returns that
		/// cell and anything unmatched returns an empty string, so a misspelt name and an empty
		/// cell look alike.
		/// </summary>
		public string GetStringData(string colID)
		{
			string __getvalue = string.Empty;

			switch(colID)
			{
				case "_de":
					__getvalue = _de.ToString();
					break;
				case "_en":
					__getvalue = _en.ToString();
					break;
				case "_fr":
					__getvalue = _fr.ToString();
					break;
				case "_it":
					__getvalue = _it.ToString();
					break;
				case "_es":
					__getvalue = _es.ToString();
					break;
				case "_nl":
					__getvalue = _nl.ToString();
					break;
				case "_sv":
					__getvalue = _sv.ToString();
					break;
				case "_no":
					__getvalue = _no.ToString();
					break;
				case "_fi":
					__getvalue = _fi.ToString();
					break;
				case "_hu":
					__getvalue = _hu.ToString();
					break;
				case "_ru":
					__getvalue = _ru.ToString();
					break;
				case "_pl":
					__getvalue = _pl.ToString();
					break;
				case "_sk":
					__getvalue = _sk.ToString();
					break;
				case "_cs":
					__getvalue = _cs.ToString();
					break;
				case "_da":
					__getvalue = _da.ToString();
					break;
				case "_pt":
					__getvalue = _pt.ToString();
					break;
				case "_sl":
					__getvalue = _sl.ToString();
					break;
				case "_hr":
					__getvalue = _hr.ToString();
					break;
				case "_zh":
					__getvalue = _zh.ToString();
					break;
				case "_ja":
					__getvalue = _ja.ToString();
					break;
			}

			return __getvalue;
		}

		/// <summary>
		/// Concatenates "{name : value} " for all twenty fields in index order, leaving a trailing
		/// space after the last pair.
		/// </summary>
		public override string ToString()
		{
			var __sb = string.Empty + "{_de : " + _de.ToString() + "} ";
			__sb += "{_en : " + _en.ToString() + "} ";
			__sb += "{_fr : " + _fr.ToString() + "} ";
			__sb += "{_it : " + _it.ToString() + "} ";
			__sb += "{_es : " + _es.ToString() + "} ";
			__sb += "{_nl : " + _nl.ToString() + "} ";
			__sb += "{_sv : " + _sv.ToString() + "} ";
			__sb += "{_no : " + _no.ToString() + "} ";
			__sb += "{_fi : " + _fi.ToString() + "} ";
			__sb += "{_hu : " + _hu.ToString() + "} ";
			__sb += "{_ru : " + _ru.ToString() + "} ";
			__sb += "{_pl : " + _pl.ToString() + "} ";
			__sb += "{_sk : " + _sk.ToString() + "} ";
			__sb += "{_cs : " + _cs.ToString() + "} ";
			__sb += "{_da : " + _da.ToString() + "} ";
			__sb += "{_pt : " + _pt.ToString() + "} ";
			__sb += "{_sl : " + _sl.ToString() + "} ";
			__sb += "{_hr : " + _hr.ToString() + "} ";
			__sb += "{_zh : " + _zh.ToString() + "} ";
			__sb += "{_ja : " + _ja.ToString() + "} ";
			return __sb;
		}
	}


}
