/*
 * Stores sheet rows as FactsheetsRow objects in one list and finds them by position. AddRowGeneric
 * appends one row per call, so each row's index is the order in which it was added. The rowIds
 * enum and the rowNames array both map the names ID1 to ID257 onto indices 0 to 256. Every lookup
 * turns an enum value or a parsed name into an index into Rows. A miss is logged as a warning and
 * returns null rather than throwing, so callers must check the result. Clear empties the list so
 * it can be filled again from index 0.
 */
using System.Collections.Generic;

namespace Google2u {
	public class Factsheets : Google2uComponentBase, IGoogle2uDB {
		/// <summary>
		/// Passes the first 128 strings, input[0] to input[127], to the FactsheetsRow constructor
		/// in order; any entries past 127 are ignored. A list shorter than 128 throws
		/// ArgumentOutOfRangeException here, and nothing in this class catches it. The new row's
		/// index equals Rows.Count before the call, so the first row added is ID1 (0).
		/// </summary>
		public override void AddRowGeneric( List<string> input ) {
			Rows.Add ( new FactsheetsRow (input[0],input[1],input[2],input[3],input[4],input[5],input[6],input[7],input[8],input[9],input[10],input[11],input[12],input[13],input[14],input[15],input[16],input[17],input[18],input[19],input[20],input[21],input[22],input[23],input[24],input[25],input[26],input[27],input[28],input[29],input[30],input[31],input[32],input[33],input[34],input[35],input[36],input[37],input[38],input[39],input[40],input[41],input[42],input[43],input[44],input[45],input[46],input[47],input[48],input[49],input[50],input[51],input[52],input[53],input[54],input[55],input[56],input[57],input[58],input[59],input[60],input[61],input[62],input[63],input[64],input[65],input[66],input[67],input[68],input[69],input[70],input[71],input[72],input[73],input[74],input[75],input[76],input[77],input[78],input[79],input[80],input[81],input[82],input[83],input[84],input[85],input[86],input[87],input[88],input[89],input[90],input[91],input[92],input[93],input[94],input[95],input[96],input[97],input[98],input[99],input[100],input[101],input[102],input[103],input[104],input[105],input[106],input[107],input[108],input[109],input[110],input[111],input[112],input[113],input[114],input[115],input[116],input[117],input[118],input[119],input[120],input[121],input[122],input[123],input[124],input[125],input[126],input[127] ) );
		}

		/// <summary>
		/// After this, every lookup misses and returns null until rows are added again; the next
		/// row added goes back to index 0.
		/// </summary>
		public override void Clear() {
			Rows.Clear ();
		}

		/// <summary>
		/// Returns the row through the interface type, so callers that only know IGoogle2uRow can
		/// use it. For example, "ID3" parses to 2 and yields Rows[2], the third row added.
		/// </summary>
		public IGoogle2uRow GetGenRow (string in_RowString) {
			IGoogle2uRow row = null;
			try
			{
				// Enum.Parse is case-sensitive and also accepts a numeric string such as "5",
				// which maps to index 5 (ID6) whether or not a member has that value; an index
				// outside Rows then throws ArgumentOutOfRangeException, which derives from
				// ArgumentException and so is also caught here.
				row = Rows [(int)System.Enum.Parse (typeof(rowIds), in_RowString)];
			}
			catch (System.ArgumentException) {
				// A null input raises ArgumentNullException, which derives from ArgumentException,
				// so it lands here too; null concatenates as an empty string, giving a message
				// that starts with " is not a member".
				UnityEngine.Debug.LogWarning (in_RowString + " is not a member of the rowIds enumeration.");
			}

			return row;
		}

		/// <summary>
		/// The enum value is used directly as the list index, so this only succeeds when at least
		/// (int)in_RowID + 1 rows have been added. A value cast from an int outside 0 to 256 is
		/// also accepted and simply fails the index check.
		/// </summary>
		public IGoogle2uRow GetGenRow (rowIds in_RowID) {
			IGoogle2uRow row = null;
			try
			{
				row = Rows [(int)in_RowID];
			}
			catch (System.ArgumentOutOfRangeException e) {
				UnityEngine.Debug.LogWarning (in_RowID + " not found: " + e.Message); 
			}
			return row;
		}

		/// <summary>
		/// Same lookup as GetGenRow(rowIds), but typed as FactsheetsRow so callers can reach row
		/// members without a cast.
		/// </summary>
		public FactsheetsRow GetRow (rowIds in_RowID) {
			FactsheetsRow row = null;
			try
			{
				row = Rows [(int)in_RowID];
			}
			catch (System.ArgumentOutOfRangeException e) {
				UnityEngine.Debug.LogWarning (in_RowID + " not found: " + e.Message); 
			}
			return row;
		}

		/// <summary>
		/// Typed counterpart of GetGenRow(string); it has the same parse, index and null-on-miss
		/// behaviour.
		/// </summary>
		public FactsheetsRow GetRow (string in_RowString) {
			FactsheetsRow row = null;
			try
			{
				row = Rows [(int)System.Enum.Parse (typeof(rowIds), in_RowString)];
			}
			catch (System.ArgumentException) {
				UnityEngine.Debug.LogWarning (in_RowString + " is not a member of the rowIds enumeration.");
			}

			return row;
		}

		/// <summary>
		/// Entry i is the name of the rowIds member whose value is i; for example, rowNames[0] is
		/// "ID1". If the enum changes, this array must stay in the same order and have the same 257
		/// entries.
		/// </summary>
		public string[] rowNames = new string[] {"ID1","ID2","ID3","ID4","ID5","ID6","ID7","ID8","ID9","ID10","ID11","ID12","ID13","ID14","ID15","ID16","ID17","ID18","ID19","ID20","ID21","ID22","ID23","ID24","ID25","ID26","ID27","ID28","ID29","ID30","ID31","ID32","ID33","ID34","ID35","ID36","ID37","ID38","ID39","ID40","ID41","ID42","ID43","ID44","ID45","ID46","ID47","ID48","ID49","ID50","ID51","ID52","ID53","ID54","ID55","ID56","ID57","ID58","ID59","ID60","ID61","ID62","ID63","ID64","ID65","ID66","ID67","ID68","ID69","ID70","ID71","ID72","ID73","ID74","ID75","ID76","ID77","ID78","ID79","ID80","ID81","ID82","ID83","ID84","ID85","ID86","ID87","ID88","ID89","ID90","ID91","ID92","ID93","ID94","ID95","ID96","ID97","ID98","ID99","ID100","ID101","ID102","ID103","ID104","ID105","ID106","ID107","ID108","ID109","ID110","ID111","ID112","ID113","ID114","ID115","ID116","ID117","ID118","ID119","ID120","ID121","ID122","ID123","ID124","ID125","ID126","ID127","ID128","ID129","ID130","ID131","ID132","ID133","ID134","ID135","ID136","ID137","ID138","ID139","ID140","ID141","ID142","ID143","ID144","ID145","ID146","ID147","ID148","ID149","ID150","ID151","ID152","ID153","ID154","ID155","ID156","ID157","ID158","ID159","ID160","ID161","ID162","ID163","ID164","ID165","ID166","ID167","ID168","ID169","ID170","ID171","ID172","ID173","ID174","ID175","ID176","ID177","ID178","ID179","ID180","ID181","ID182","ID183","ID184","ID185","ID186","ID187","ID188","ID189","ID190","ID191","ID192","ID193","ID194","ID195","ID196","ID197","ID198","ID199","ID200","ID201","ID202","ID203","ID204","ID205","ID206","ID207","ID208","ID209","ID210","ID211","ID212","ID213","ID214","ID215","ID216","ID217","ID218","ID219","ID220","ID221","ID222","ID223","ID224","ID225","ID226","ID227","ID228","ID229","ID230","ID231","ID232","ID233","ID234","ID235","ID236","ID237","ID238","ID239","ID240","ID241","ID242","ID243","ID244","ID245","ID246","ID247","ID248","ID249","ID250","ID251","ID252","ID253","ID254","ID255","ID256","ID257" };

		/// <summary>
		/// The member values run from 0 to 256 with no gaps. That lets a cast to int serve directly
		/// as a Rows index, and it keeps Enum.Parse results in step with rowNames.
		/// </summary>
		public enum rowIds
		{
			/// <summary>
			/// Numbering starts at 0 even though the names start at 1, so member IDn addresses
			/// Rows[n-1].
			/// </summary>
			ID1 = 0,
			ID2 = 1,
			ID3 = 2,
			ID4 = 3,
			ID5 = 4,
			ID6 = 5,
			ID7 = 6,
			ID8 = 7,
			ID9 = 8,
			ID10 = 9,
			ID11 = 10,
			ID12 = 11,
			ID13 = 12,
			ID14 = 13,
			ID15 = 14,
			ID16 = 15,
			ID17 = 16,
			ID18 = 17,
			ID19 = 18,
			ID20 = 19,
			ID21 = 20,
			ID22 = 21,
			ID23 = 22,
			ID24 = 23,
			ID25 = 24,
			ID26 = 25,
			ID27 = 26,
			ID28 = 27,
			ID29 = 28,
			ID30 = 29,
			ID31 = 30,
			ID32 = 31,
			ID33 = 32,
			ID34 = 33,
			ID35 = 34,
			ID36 = 35,
			ID37 = 36,
			ID38 = 37,
			ID39 = 38,
			ID40 = 39,
			ID41 = 40,
			ID42 = 41,
			ID43 = 42,
			ID44 = 43,
			ID45 = 44,
			ID46 = 45,
			ID47 = 46,
			ID48 = 47,
			ID49 = 48,
			ID50 = 49,
			ID51 = 50,
			ID52 = 51,
			ID53 = 52,
			ID54 = 53,
			ID55 = 54,
			ID56 = 55,
			ID57 = 56,
			ID58 = 57,
			ID59 = 58,
			ID60 = 59,
			ID61 = 60,
			ID62 = 61,
			ID63 = 62,
			ID64 = 63,
			ID65 = 64,
			ID66 = 65,
			ID67 = 66,
			ID68 = 67,
			ID69 = 68,
			ID70 = 69,
			ID71 = 70,
			ID72 = 71,
			ID73 = 72,
			ID74 = 73,
			ID75 = 74,
			ID76 = 75,
			ID77 = 76,
			ID78 = 77,
			ID79 = 78,
			ID80 = 79,
			ID81 = 80,
			ID82 = 81,
			ID83 = 82,
			ID84 = 83,
			ID85 = 84,
			ID86 = 85,
			ID87 = 86,
			ID88 = 87,
			ID89 = 88,
			ID90 = 89,
			ID91 = 90,
			ID92 = 91,
			ID93 = 92,
			ID94 = 93,
			ID95 = 94,
			ID96 = 95,
			ID97 = 96,
			ID98 = 97,
			ID99 = 98,
			ID100 = 99,
			ID101 = 100,
			ID102 = 101,
			ID103 = 102,
			ID104 = 103,
			ID105 = 104,
			ID106 = 105,
			ID107 = 106,
			ID108 = 107,
			ID109 = 108,
			ID110 = 109,
			ID111 = 110,
			ID112 = 111,
			ID113 = 112,
			ID114 = 113,
			ID115 = 114,
			ID116 = 115,
			ID117 = 116,
			ID118 = 117,
			ID119 = 118,
			ID120 = 119,
			ID121 = 120,
			ID122 = 121,
			ID123 = 122,
			ID124 = 123,
			ID125 = 124,
			ID126 = 125,
			ID127 = 126,
			ID128 = 127,
			ID129 = 128,
			ID130 = 129,
			ID131 = 130,
			ID132 = 131,
			ID133 = 132,
			ID134 = 133,
			ID135 = 134,
			ID136 = 135,
			ID137 = 136,
			ID138 = 137,
			ID139 = 138,
			ID140 = 139,
			ID141 = 140,
			ID142 = 141,
			ID143 = 142,
			ID144 = 143,
			ID145 = 144,
			ID146 = 145,
			ID147 = 146,
			ID148 = 147,
			ID149 = 148,
			ID150 = 149,
			ID151 = 150,
			ID152 = 151,
			ID153 = 152,
			ID154 = 153,
			ID155 = 154,
			ID156 = 155,
			ID157 = 156,
			ID158 = 157,
			ID159 = 158,
			ID160 = 159,
			ID161 = 160,
			ID162 = 161,
			ID163 = 162,
			ID164 = 163,
			ID165 = 164,
			ID166 = 165,
			ID167 = 166,
			ID168 = 167,
			ID169 = 168,
			ID170 = 169,
			ID171 = 170,
			ID172 = 171,
			ID173 = 172,
			ID174 = 173,
			ID175 = 174,
			ID176 = 175,
			ID177 = 176,
			ID178 = 177,
			ID179 = 178,
			ID180 = 179,
			ID181 = 180,
			ID182 = 181,
			ID183 = 182,
			ID184 = 183,
			ID185 = 184,
			ID186 = 185,
			ID187 = 186,
			ID188 = 187,
			ID189 = 188,
			ID190 = 189,
			ID191 = 190,
			ID192 = 191,
			ID193 = 192,
			ID194 = 193,
			ID195 = 194,
			ID196 = 195,
			ID197 = 196,
			ID198 = 197,
			ID199 = 198,
			ID200 = 199,
			ID201 = 200,
			ID202 = 201,
			ID203 = 202,
			ID204 = 203,
			ID205 = 204,
			ID206 = 205,
			ID207 = 206,
			ID208 = 207,
			ID209 = 208,
			ID210 = 209,
			ID211 = 210,
			ID212 = 211,
			ID213 = 212,
			ID214 = 213,
			ID215 = 214,
			ID216 = 215,
			ID217 = 216,
			ID218 = 217,
			ID219 = 218,
			ID220 = 219,
			ID221 = 220,
			ID222 = 221,
			ID223 = 222,
			ID224 = 223,
			ID225 = 224,
			ID226 = 225,
			ID227 = 226,
			ID228 = 227,
			ID229 = 228,
			ID230 = 229,
			ID231 = 230,
			ID232 = 231,
			ID233 = 232,
			ID234 = 233,
			ID235 = 234,
			ID236 = 235,
			ID237 = 236,
			ID238 = 237,
			ID239 = 238,
			ID240 = 239,
			ID241 = 240,
			ID242 = 241,
			ID243 = 242,
			ID244 = 243,
			ID245 = 244,
			ID246 = 245,
			ID247 = 246,
			ID248 = 247,
			ID249 = 248,
			ID250 = 249,
			ID251 = 250,
			ID252 = 251,
			ID253 = 252,
			ID254 = 253,
			ID255 = 254,
			ID256 = 255,
			/// <summary>
			/// This is the last member, so the enum can address at most 257 rows; any rows added
			/// beyond that can only be reached through Rows itself.
			/// </summary>
			ID257 = 256,
		}
			
		/// <summary>
		/// This public list is the only store the lookups read. It is created with the object, so
		/// it is empty rather than null before the first AddRowGeneric call.
		/// </summary>
		public List<FactsheetsRow> Rows = new List<FactsheetsRow>();
	}
} 
