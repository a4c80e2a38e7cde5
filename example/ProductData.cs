// Product data: the Galtelio database named on the command line, one table object per sheet (and a
// loader that reads the shipped StreamingAssets/Galtelio.json); labels in the saved or system language,
// switched from a language menu; the needed files of each product and language; the product filter.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Galtelio;
using Google2u;
using HutongGames.PlayMaker;
using HutongGames.PlayMaker.Actions;
using UnityEngine;

class ProductData : ScenePart
{
    readonly List<UILabel> labels = new List<UILabel>();
    /// <summary>
    /// Collects lines from Build and from the filter frames. Show hands them out and empties the
    /// list, so each line appears once.
    /// </summary>
    readonly List<string> shown = new List<string>();
    /// <summary>
    /// Each entry is the array Demo returns: hotspot, product, PB product, PB hotspot.
    /// </summary>
    readonly List<GameObject[]> demos = new List<GameObject[]>();
    /// <summary>
    /// Non-null only until the first Show, which prints the database line with it and then sets it
    /// to null.
    /// </summary>
    string startLanguage;
    SendLocalizeEvent languageMenu;
    FilterProducts filter;
    GaltelioDatabaseLoader loader;

    public override void Build()
    {
        var db = ScriptableObject.CreateInstance<GaltelioDatabase>();
        // The first command-line argument names the database JSON. Without one,
        // GaltelioDatabase.json beside the program is used.
        db.JSONFile = Program.Args.Length > 0 ? Program.Args[0] : Path.Combine(System.AppContext.BaseDirectory, "GaltelioDatabase.json");
        db.GenerateDatabase();
        // Creates one GameObject per table, named after it, whose component points at the shared
        // database. The dictionary is keyed by those names, which is how "Text", "Images",
        // "Factsheets", "Videos" and "Products" are looked up below.
        var tables = db.Tables.Keys.ToDictionary(name => name, name =>
        {
            var table = new GameObject(name).AddComponent<GaltelioDatabaseComponent>();
            Host.SetField(table, "database", db);
            Host.SetField(table, "tableName", name);
            return table.gameObject;
        });
        // Unity runs Awake and OnEnable of a component on an inactive object only when the object
        // is activated, so the file name set next is in place when they run.
        loader = Inactive<GaltelioDatabaseLoader>("DatabaseLoader");
        Host.SetField(loader, "JsonFileName", "Galtelio.json");
        loader.gameObject.SetActive(true);

        foreach (var key in new[] { "Startscreen", "Produkt_01_Top", "Produkt_02_Top", "Produkt_03_Top" })
        {
            var label = new GameObject(key).AddComponent<UILabel>();
            label.gameObject.AddComponent<LocalizeText>().Key = key;
            labels.Add(label);
        }
        // The "Sprache" global is registered before the language menu is activated.
        FsmVariables.GlobalVariables.Add(new FsmString("Sprache"));
        languageMenu = Inactive<SendLocalizeEvent>("LanguageMenu");
        languageMenu.DatabaseTarget = tables["Text"];
        languageMenu.gameObject.SetActive(true);
        // Read after the menu's activation. It reports whether a saved language existed or the
        // system language applies.
        startLanguage = PlayerPrefs.HasKey("Sprache") ? "saved " + PlayerPrefs.GetString("Sprache") : "system";
        tables["Text"].AddComponent<LocalizeDatabaseSetter>();

        var needed = new GameObject("NeededFiles").AddComponent<CalculateNeededFiles>();
        needed.Languages = new[] { "de", "en", "fr" };
        needed.MaxProducts = 3;
        needed.ImagesDBGo = tables["Images"];
        needed.FactsheetGBGo = tables["Factsheets"];
        needed.VideoDBGo = tables["Videos"];
        needed.GenerateNeededFiles();
        var browser = new GameObject("ProductBrowser").AddComponent<PlayMakerFSM>();
        var files = browser.gameObject.AddComponent<PlayMakerArrayListProxy>();
        foreach (var product in new[] { "Produkt_01", "Produkt_02", "Produkt_03" })
            foreach (var language in needed.Languages)
            {
                var has = new HasNeededFiles { ProductKey = product, LanguageKey = language, Images = true, Factsheets = true, Videos = true, Result = new FsmBool() };
                // The FSM's own object with an empty reference gets its first array list proxy,
                // the one added above. ClearListBefore keeps each listing to this one product and
                // language.
                browser.EnterState(new GetNeededFiles { gameObject = new FsmOwnerDefault(), reference = "", ClearListBefore = true, ProductKey = product, LanguageKey = language, Images = true, Factsheets = true, Videos = true }, has);
                // Three products times three languages give nine lines. "(all kinds)" marks pairs
                // for which HasNeededFiles returned true.
                shown.Add("files " + product + " " + language + (has.Result.Value ? " (all kinds): " : ": ") + string.Join(" ", files.arrayList.ToArray()));
            }

        filter = new GameObject("ProductFilter").AddComponent<FilterProducts>();
        filter.ProductsDbGo = tables["Products"];
        // Two demos are in Segment_1 and one is in Segment_2.
        foreach (var (product, segment) in new[] { ("Produkt_01_Kaffee", "Segment_1"), ("Produkt_02_Kocher", "Segment_1"), ("Produkt_03_Mixer", "Segment_2") })
            demos.Add(Demo(product, segment));
        // These are the three filter globals; Act writes them before each DoFilter.
        foreach (var name in new[] { "SegmentName", "Land", "Zielgruppe" }) FsmVariables.GlobalVariables.Add(new FsmString(name));
    }

    /// <summary>A demo tagged "Demo" as FilterProducts finds it: its FSM names the segment and its hotspot,
    /// product and PB product, and the PB product's FSM names the PB hotspot. The objects come back in that
    /// order.</summary>
    internal static GameObject[] Demo(string product, string segment)
    {
        // The order matters because Act reads index 0 as the hotspot and index 1 as the product.
        var objects = new[] { product + "_Hotspot", product, product + "_PB", product + "_PBHotspot" }.Select(n => new GameObject(n)).ToArray();
        var demo = new GameObject(product + "_Demo") { tag = "Demo" }.AddComponent<PlayMakerFSM>();
        demo.FsmVariables.Add(new FsmString("SegmentNameString") { Value = segment });
        demo.FsmVariables.Add(new FsmGameObject("HotspotGO") { Value = objects[0] });
        demo.FsmVariables.Add(new FsmGameObject("ProduktGO") { Value = objects[1] });
        demo.FsmVariables.Add(new FsmGameObject("ProduktePBGO") { Value = objects[2] });
        // The PB hotspot is reached only through the PB product's own FSM, not through the demo's
        // FSM.
        objects[2].AddComponent<PlayMakerFSM>().FsmVariables.Add(new FsmGameObject("HotspotGO") { Value = objects[3] });
        return objects;
    }

    /// <summary>
    /// Returns a component on an inactive object, so callers can set its fields before activating
    /// it.
    /// </summary>
    static T Inactive<T>(string name) where T : Component
    {
        var go = new GameObject(name);
        go.SetActive(false);
        return go.AddComponent<T>();
    }

    public override void Act(int frame)
    {
        // Frames 4 and 8 switch the texts to French and then to English.
        if (frame == 4) languageMenu.SendLocalize("fr");
        if (frame == 8) languageMenu.SendLocalize("en");
        // Filters run only in frames 2, 6 and 10. Frame 10 uses the segment "leer".
        var choice = frame == 2 ? new[] { "Segment_1", "DE", "zg_1" } : frame == 6 ? new[] { "Segment_1", "FR", "zg_1" } : frame == 10 ? new[] { "leer", "FR", "zg_2" } : null;
        if (choice == null) return;
        var globals = FsmVariables.GlobalVariables;
        globals.GetFsmString("SegmentName").Value = choice[0];
        globals.GetFsmString("Land").Value = choice[1];
        globals.GetFsmString("Zielgruppe").Value = choice[2];
        filter.DoFilter();
        // Lists the active products, each cut to its first ten characters, for example
        // "Produkt_01_Kaffee" becomes "Produkt_01". " with hotspot" is added when the hotspot
        // object is also active.
        shown.Add("filter " + string.Join(" ", choice) + ": " + string.Join(", ", demos.Where(d => d[1].activeSelf).Select(d => d[1].name.Substring(0, 10) + (d[0].activeSelf ? " with hotspot" : ""))));
    }

    public override IEnumerable<string> Show()
    {
        var lines = shown.ToList();
        // Only in the first Show: each loaded table's name and entry count, the start language and
        // LocalizeText.StaticLanguage.
        if (startLanguage != null) lines.Insert(0, "database: " + string.Join(", ", loader.Databases.Values.Select(t => t.Name + " " + t.Entries.Count)) + " rows; start language " + startLanguage + " (" + LocalizeText.StaticLanguage + ")");
        startLanguage = null;
        shown.Clear();
        // Added every frame, so language switches show up in the label texts.
        lines.Add("texts: " + string.Join(" | ", labels.Select(l => l.text)));
        return lines;
    }
}
