/*
 * Builds lists of which media files belong to each language and each product from three row-based
 * tables (images, factsheets, videos), then answers lookups that combine a product with a
 * language. GenerateNeededFiles must run first, because the static Fill and Has methods read
 * ProductFileInfos and LanguageFileInfos through Instance, and those are null before then. For
 * each language, FillForDb walks every table row by row. It adds each row's file to AllFileInfos,
 * to the language when its language cell parses as true, and to each product whose column parses
 * as true. Row and product limits found on one pass are kept, so later passes scan no further.
 */
using System.Collections.Generic;
using Sirenix.OdinInspector;
using UnityEngine;
using System.Collections;
using System.Linq;
using System;
using HutongGames.PlayMaker.Actions;
using Google2u;

[System.Serializable]
public class CalculateNeededFiles : SerializedMonoBehaviour
{
	/// <summary>
	/// Finds the component in the scene on first use and caches it; if none exists it returns null
	/// and searches again next time.
	/// </summary>
	public static CalculateNeededFiles Instance
	{
		get {
			if (instance == null) {
				instance = FindObjectOfType<CalculateNeededFiles> ();
			}
			return instance;
		}
	}

	public string[] Languages = new string[]
	{
		"de", "en", "fr", "it", "es", "nl", "sv", "no", "fi", "hu", "ru", "pl", "sk", "da", "cs", "pt", "sl", "hr", "zh", "ja"
	};

	public int MaxProducts = 100;
	public int MaxMediaId = 600;

	public GameObject ImagesDBGo;
	public GameObject FactsheetGBGo;
	public GameObject VideoDBGo;

	public Dictionary<string, FileInfos> ProductFileInfos;
	public Dictionary<string, FileInfos> LanguageFileInfos;

	public List<SuperFileInfo> pFileInfos;
	public List<SuperFileInfo> lFileInfos;

	FileInfos AllFileInfos;

	IGoogle2uDB imagesDb;
	IGoogle2uDB factsheetsDb;
	IGoogle2uDB videosDb;

	static CalculateNeededFiles instance;

	/// <summary>
	/// These are kept per table: the row count found so far and whether a Thumb column exists. Both
	/// are learned on the first language pass and reused on later ones.
	/// </summary>
	Dictionary<IGoogle2uDB, int> maxIds;
	Dictionary<IGoogle2uDB, bool> hasThumbs;


	/// <summary>
	/// This limit is shared by all tables and languages, so once a missing product column lowers
	/// it, no later scan probes past that column.
	/// </summary>
	int maxProducts;

	/// <summary>
	/// The proxy is cleared before any check, so clear leaves it empty even on an early return.
	/// Nothing is added if either key is unknown or either list is empty. Otherwise it adds the
	/// files in both lists, without duplicates and in product-list order. For example, product [a,
	/// b, c] and language [c, a] add a, c.
	/// </summary>
	public static void FillArrayListProxyWith(PlayMakerArrayListProxy proxy, Func<FileInfos, List<string>> getList, string productKey, string languageKey, bool clear = false) {
		if (clear) {
			proxy.arrayList.Clear();
		}

		if (!Instance.ProductFileInfos.ContainsKey(productKey)) {
			Debug.Log("Product:" + productKey + " not found");
			return;
		}

		IEnumerable<string> list = getList(Instance.ProductFileInfos[productKey]);

		if (!list.Any()) {
			return;
		}
			
		if (!Instance.LanguageFileInfos.ContainsKey(languageKey)) {
			Debug.Log("Language:" + languageKey + " not found");
			return;
		}

		List<string> langlist = getList(Instance.LanguageFileInfos[languageKey]);
		if (!langlist.Any()) {
			return;
		}

		list = list.Intersect(langlist);

		proxy.arrayList.AddRange(list.ToArray());
	}

	public static void FillArrayListProxyWithImages(PlayMakerArrayListProxy proxy, string productKey, string languageKey, bool clear = false) {
		FillArrayListProxyWith(proxy, (info) => info.Images, productKey, languageKey, clear);
	}

	public static void FillArrayListProxyWithFactsheets(PlayMakerArrayListProxy proxy, string productKey, string languageKey, bool clear = false) {
		FillArrayListProxyWith(proxy, (info) => info.Factsheets, productKey, languageKey, clear);
	}

	public static void FillArrayListProxyWithVideos(PlayMakerArrayListProxy proxy, string productKey, string languageKey, bool clear = false) {
		FillArrayListProxyWith(proxy, (info) => info.Videos, productKey, languageKey, clear);
	}

	public static bool HasImages(string productKey, string languageKey) {
		return HasFiles((FileInfos info) => info.Images, productKey, languageKey);
	}

	public static bool HasFactsheets(string productKey, string languageKey) {
		return HasFiles((FileInfos info) => info.Factsheets, productKey, languageKey);
	}

	public static bool HasVideos(string productKey, string languageKey) {
		return HasFiles((FileInfos info) => info.Videos, productKey, languageKey);
	}

	/// <summary>
	/// Unlike FillArrayListProxyWith, an unknown key is not a failure here. If only one key is
	/// known, its list alone decides. If both are known, their intersection must be non-empty. If
	/// neither is known, the result is false.
	/// </summary>
	public static bool HasFiles(Func<FileInfos, List<string>> getList, string productKey, string languageKey) {

		IEnumerable<string> list = null;

		if (Instance.ProductFileInfos.ContainsKey(productKey)) {
			list = getList(Instance.ProductFileInfos[productKey]);
		}

		if (Instance.LanguageFileInfos.ContainsKey(languageKey)) {
			if (list == null) {
				list = getList(Instance.LanguageFileInfos[languageKey]);
			} else {
				list = list.Intersect(getList(Instance.LanguageFileInfos[languageKey]));
			}
		}

		return list != null && list.Any();
	}

	[System.Serializable]
	public class FileInfos
	{
		public List<string> Images;
		public List<string> Factsheets;
		public List<string> Videos;

		public FileInfos() {
			Images = new List<string>();
			Factsheets = new List<string>();
			Videos = new List<string> ();
		}
	}

	public void GenerateNeededFiles() {
		maxProducts = MaxProducts;

		maxIds = new Dictionary<IGoogle2uDB, int>();
		hasThumbs = new Dictionary<IGoogle2uDB, bool>();
		AllFileInfos = new FileInfos();
		LanguageFileInfos = new Dictionary<string, FileInfos>();
		ProductFileInfos = new Dictionary<string, FileInfos>();

		imagesDb = ImagesDBGo.GetComponent<IGoogle2uDB>();
		factsheetsDb = FactsheetGBGo.GetComponent<IGoogle2uDB>();
		videosDb = VideoDBGo.GetComponent<IGoogle2uDB>();

		foreach (var lang in Languages) {

			var languageFileInfos = new FileInfos();
			LanguageFileInfos.Add(lang, languageFileInfos);

			// Each action keeps its list free of duplicates with a linear Contains check.
			FillForDb(imagesDb, "Images", lang, languageFileInfos, (FileInfos fi, string value) => {
				if (!fi.Images.Contains (value)) {
					fi.Images.Add (value);
				} 
			});

			FillForDb(factsheetsDb, "Factsheets", lang, languageFileInfos, (FileInfos fi, string value) => {
				if (!fi.Factsheets.Contains (value)) {
					fi.Factsheets.Add (value);
				} 
			});

			FillForDb(videosDb, "Videos", lang, languageFileInfos, (FileInfos fi, string value) => {
				if (!fi.Videos.Contains (value)) {
					fi.Videos.Add (value);
				}
			});
		}

		// These are flat key/value copies of both dictionaries, and they share the same FileInfos
		// objects.
		pFileInfos = new List<SuperFileInfo> ();
		lFileInfos = new List<SuperFileInfo> ();

		foreach (var kv in ProductFileInfos) {
			pFileInfos.Add (new SuperFileInfo() {
				Key = kv.Key,
				FileInfo = kv.Value
			});
		}

		foreach (var kv in LanguageFileInfos) {
			lFileInfos.Add (new SuperFileInfo() {
				Key = kv.Key,
				FileInfo = kv.Value
			});
		}
	}

	[System.Serializable]
	public struct SuperFileInfo {
		public string Key;
		public FileInfos FileInfo;
	}

	void FillForDb (IGoogle2uDB db, string dbName, string language, FileInfos languageFileInfos, Action<FileInfos, string> addFileAction)
	{
		// A table whose object lacks the database component has no rows to add.
		if (db == null) {
			return;
		}

		// A table's first call starts at MaxMediaId; later calls reuse the row count found before.
		if (!maxIds.ContainsKey(db)) {
			maxIds.Add(db, MaxMediaId);
		}

		if (!hasThumbs.ContainsKey(db)) {
			hasThumbs.Add(db, true);
		}

		string thumb = null, rowId = null, fileName = null, fullFile = null, product = null;
		bool inLanguage = false, inProduct = false;

		FileInfos productInfos;
		int max = maxIds[db];
		if (db != null) {
			// Rows are named ID1, ID2 and so on, and the first row without a Name ends the table.
			// For example, if ID43 is missing, 42 is stored, and later languages stop there.
			for (int i = 1; i <= max; i++) {
				rowId = "ID" + i;
				if (!GetDataByRowAndColumn.TryGetValue (db, dbName, "Name", rowId, ref fileName)) {
					maxIds [db] = i - 1;
					break;
				}

				thumb = "";
				// If the first row has no Thumb column, thumbs are never looked up again for this
				// table; thumb then stays empty, and only Name is used.
				if (hasThumbs[db] && !GetDataByRowAndColumn.TryGetValue (db, dbName, "Thumb", rowId, ref thumb)) {
					hasThumbs[db] = false;
				}

				// This string, either "thumb;name" or just the name, is the value compared in
				// every list.
				if (string.IsNullOrEmpty(thumb)) {
					fullFile = fileName;
				} else {
					fullFile = thumb + ";" + fileName;
				}

				addFileAction(AllFileInfos, fullFile);

				// thumb is reused as a scratch cell, after fullFile has already been built
				// from it.
				if (GetDataByRowAndColumn.TryGetValue (db, dbName, language, rowId, ref thumb)) {
					// Only a cell that parses as boolean true counts; an empty or other value
					// leaves the file out of this language.
					if (bool.TryParse (thumb, out inLanguage) && inLanguage) {
						addFileAction(languageFileInfos, fullFile);	
					}
				}
				// For example, 7 gives Produkt_07 and 100 gives Produkt_100.
				for (int productId = 1; productId <= maxProducts; productId++) {
					if (productId < 100) {
						product = string.Format ("Produkt_{0:00}", productId);
					} else {
						product = "Produkt_" + productId;
					}

					// Entries are created on first visit, so a product exists even when no file is
					// flagged for it.
					if (ProductFileInfos.ContainsKey (product)) {
						productInfos = ProductFileInfos [product];
					} else {
						productInfos = new FileInfos ();
						ProductFileInfos.Add (product, productInfos);
					}

					// A missing product column ends the scan and lowers maxProducts; for example,
					// a missing Produkt_13 sets it to 12. A present but unparsable cell is
					// skipped.
					if (GetDataByRowAndColumn.TryGetValue (db, dbName, product, rowId, ref thumb)) {
						if (bool.TryParse (thumb, out inProduct)) {

							if (inProduct) {
								addFileAction(productInfos, fullFile);
							}
						}
					} else {
						maxProducts = productId - 1;
						break;
					}

				}
			}
		}
	}
}
