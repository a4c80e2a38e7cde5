// Product data: the Galtelio database read from JSON and served by table components, the generated
// Google2u tables, the needed files per product and language, the product filter and localization.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Galtelio;
using Google2u;
using HutongGames.PlayMaker;
using HutongGames.PlayMaker.Actions;
using Newtonsoft.Json;
using UnityEngine;
using Xunit;

public class ProductDataTests : SceneTest
{
    /// <summary>A sheet from "col,col" and rows "id,cell,cell"; the columns get their leading underscore.</summary>
    static GaltelioSheet Sheet(string name, string cols, params string[] rows) => new GaltelioSheet
    {
        Name = name,
        ColNames = cols.Split(',').Select(c => "_" + c).ToList(),
        Rows = rows.Select(r => r.Split(',')).Select(c => new GaltelioSheetRow { Id = c[0], Cols = c.Skip(1).ToList() }).ToList(),
    };

    /// <summary>
    /// Writes the sheets as a JSON array to a temp file and builds the database tables from it, so
    /// each test gets its own data.
    /// </summary>
    GaltelioDatabase Database(params GaltelioSheet[] sheets)
    {
        var db = ScriptableObject.CreateInstance<GaltelioDatabase>();
        db.JSONFile = Path.Combine(TempDir, "db.json");
        File.WriteAllText(db.JSONFile, JsonConvert.SerializeObject(sheets));
        db.GenerateDatabase();
        return db;
    }

    /// <summary>An object named after the sheet that serves its rows, as the scene holds each table.</summary>
    static GameObject Table(GaltelioDatabase db, string name)
    {
        var go = new GameObject(name);
        var table = go.AddComponent<GaltelioDatabaseComponent>();
        // Both fields are private and set by name; the component looks up its table under
        // tableName.
        Host.SetField(table, "database", db);
        Host.SetField(table, "tableName", name);
        return go;
    }

    /// <summary>
    /// Passes "db" as the table name and returns the cell text, or null whenever TryGetValue
    /// reports failure.
    /// </summary>
    static string Cell(IGoogle2uDB db, string column, string row)
    {
        string value = null;
        return GetDataByRowAndColumn.TryGetValue(db, "db", column, row, ref value) ? value : null;
    }

    /// <summary>
    /// Builds the row id followed by count cells numbered from 1, so Cells("leer", 20, …) gives 21
    /// strings.
    /// </summary>
    static List<string> Cells(string id, int count, Func<int, string> cell) => new[] { id }.Concat(Enumerable.Range(1, count).Select(cell)).ToList();

    [Fact]
    public void GaltelioDatabaseReadsSheetsServesRowsAndSkipsABadRow()
    {
        // The Bad row has three cells for two columns, so it is logged with its JSON and left out
        // of the table.
        var db = Database(Sheet("Text", "de,en", "Hello,Hallo,Hello", "Bad,a,b,c", "Bye,Tschüss,Bye"));
        Assert.Contains(Host.Logs, l => l.Type == LogType.Error && l.Message.Contains("Sheet Text Row: {\"Id\":\"Bad\""));
        var text = Table(db, "Text").GetComponent<IGoogle2uDB>();
        // The lookups come after a frame, once the component has picked up its table.
        Host.Frame();
        // The skipped row's cell comes back null, as a missing row's would.
        Assert.Equal(new[] { "Hallo", "Bye", null }, new[] { Cell(text, "de", "Hello"), Cell(text, "en", "Bye"), Cell(text, "en", "Bad") });
    }

    [Fact]
    public void GaltelioDatabaseLoaderReadsTheShippedStreamingAssetsFileIntoTheSameTablesAsTheShippedDatabase()
    {
        var db = ScriptableObject.CreateInstance<GaltelioDatabase>();
        // The JSON file next to the test binaries and the one under StreamingAssets are expected
        // to hold the same data.
        db.JSONFile = Path.Combine(AppContext.BaseDirectory, "GaltelioDatabase.json");
        db.GenerateDatabase();
        Host.StreamingAssetsPath = Path.Combine(AppContext.BaseDirectory, "StreamingAssets");
        var go = new GameObject("Loader");
        // Inactive until JsonFileName is set, so the loader reads Galtelio.json when it is
        // activated.
        go.SetActive(false);
        var loader = go.AddComponent<GaltelioDatabaseLoader>();
        Host.SetField(loader, "JsonFileName", "Galtelio.json");
        go.SetActive(true);
        // Table names come back in this order, and the entry counts are compared table by table in
        // each dictionary's order.
        Assert.Equal(new[] { "Text", "Images", "Factsheets", "Videos", "Products" }, loader.Databases.Keys);
        Assert.Equal(db.Tables.Values.Select(t => t.Entries.Count), loader.Databases.Values.Select(t => t.Entries.Count));
        Assert.Equal("Bienvenue dans le showroom", Cell(loader.Databases["Text"], "fr", "Startscreen"));
    }

    [Fact]
    public void GeneratedTablesFindRowsByNameAndIdAndConvertCells()
    {
        var text = Add<Text>();
        // Twenty cells fill the Text columns; the padding spaces are expected to be trimmed, so
        // _de reads text1.
        text.AddRowGeneric(Cells("leer", 20, i => " text" + i + " "));
        text.AddRowGeneric(Cells("Segmente", 20, i => "seg" + i));
        Assert.Equal("text1", text.GetRow(Text.rowIds.leer)._de);
        Assert.Equal("seg2", text.GetRow("Segmente")._en);
        // The first cell is _de, the second _en, the third _fr and the twentieth _ja.
        Assert.Equal("seg3", text.GetGenRow(Text.rowIds.Segmente).GetStringData("_fr"));
        Assert.Equal("seg20", Cell(text, "ja", "Segmente"));
        Assert.Null(text.GetGenRow("Nope"));
        // An unknown row id returns null and logs a warning that names it.
        Assert.Contains(Host.Logs, l => l.Type == LogType.Warning && l.Message == "Nope is not a member of the rowIds enumeration.");
        text.Clear();
        Assert.Null(text.GetRow("leer"));

        var products = Add<Products>();
        // The cells alternate "true" and "FALSE", with "ja" in the second; mixed case parses, but
        // "ja" does not.
        products.AddRowGeneric(Cells("Funktio_01", 31, i => i == 2 ? "ja" : i % 2 == 0 ? "true" : "FALSE"));
        var product = products.GetRow(Products.rowIds.Funktio_01);
        Assert.Equal((false, false, true), (product._GL, product._DE, product._CH));
        // A failed bool conversion logs an error and leaves the field false.
        Assert.Contains(Host.Logs, l => l.Type == LogType.Error && l.Message == "Failed To Convert _DE string: ja to bool");
        // Bool cells read through the generic path come back as "True", not as the stored text.
        Assert.Equal("True", Cell(products, "zg_1", "Funktio_01"));

        var images = Add<Images>();
        // The Size cell "1,024" parses to 1024 despite its thousands separator.
        images.AddRowGeneric(Cells("ID1", 125, i => i == 1 ? "a.jpg" : i == 2 ? "a_t.jpg" : i == 3 ? "1,024" : "true"));
        images.AddRowGeneric(Cells("ID2", 125, i => i == 3 ? "big" : "false"));
        Assert.Equal((1024, true, "a_t.jpg"), (images.GetRow("ID1")._Size, images.GetRow(Images.rowIds.ID1)._Produkt_102, images.GetGenRow("ID1").GetStringData("_Thumb")));
        // "big" in the Size cell leaves the size at 0.
        Assert.Equal((0, "False"), (images.GetRow("ID2")._Size, Cell(images, "Produkt_07", "ID2")));

        var factsheets = Add<Factsheets>();
        // In Factsheets the size is the fourth cell, not the third as in Images.
        factsheets.AddRowGeneric(Cells("ID1", 127, i => i == 1 ? "f.pdf" : i == 4 ? "12" : "true"));
        Assert.Equal(("f.pdf", 12), (factsheets.GetRow(Factsheets.rowIds.ID1)._Name, factsheets.GetRow("ID1")._Size));
        Assert.Equal("True", factsheets.GetGenRow(Factsheets.rowIds.ID1).GetStringData("_Produkt_50"));

        // VideoClipsRow is built through its constructor with 127 strings, the id plus 126 cells,
        // passed as an object array; "x" as Size leaves the size at 0.
        var video = (VideoClipsRow)Activator.CreateInstance(typeof(VideoClipsRow), Cells("ID1", 126, i => i == 1 ? "v.mp4" : i == 2 ? "yt" : i == 4 ? "x" : "true").ToArray<object>());
        Assert.Equal(("v.mp4", "yt", 0, "True"), (video._Name, video._YTID, video._Size, video.GetStringData("_Produkt_01")));
    }

    [Fact]
    public void TryGetValueIsFalseForAMissingRowOrCellAnEmptyCellOrABadBool()
    {
        // DE holds a valid bool, FR is empty and AT holds text that is not a bool.
        var db = Database(Sheet("Products", "DE,FR,AT", "Produkt_01,true,,vielleicht"));
        var galtelio = Table(db, "Products").GetComponent<IGoogle2uDB>();
        var products = Add<Products>();
        products.AddRowGeneric(Cells("Funktio_01", 31, i => "true"));
        IGoogle2uDB generated = products;
        bool ok;
        // The bool overload returns true only when the cell exists and parses, with the parsed
        // value in ok.
        Assert.True(GetDataByRowAndColumn.TryGetValue(galtelio, "Products", "DE", "Produkt_01", out ok) && ok);
        Assert.True(GetDataByRowAndColumn.TryGetValue(generated, "Products", "DE", "Funktio_01", out ok) && ok);
        // Each case fails: an empty cell, a non-bool cell, a missing column, a missing row in both
        // table kinds, and a null database.
        foreach (var (db2, column, row) in new[] { (galtelio, "FR", "Produkt_01"), (galtelio, "AT", "Produkt_01"), (galtelio, "CH", "Produkt_01"),
            (galtelio, "DE", "Produkt_09"), (generated, "XX", "Funktio_01"), (generated, "DE", "Funktio_02"), (null, "DE", "Funktio_01") })
            Assert.False(GetDataByRowAndColumn.TryGetValue(db2, "Products", column, row, out ok), column + " " + row);
        string value = "kept";
        // The string overload also fails on the empty cell and leaves the ref value as it was.
        Assert.False(GetDataByRowAndColumn.TryGetValue(galtelio, "Products", "FR", "Produkt_01", ref value));
        Assert.Equal("kept", value);
    }

    [Fact]
    public void NeededFilesPerProductAndLanguageFillTheListAndTellWhetherThereAreAny()
    {
        // In each sheet the de, en and product columns mark where a file is used, and Name and
        // Thumb give the file names.
        var db = Database(
            Sheet("Images", "Name,Thumb,de,en,Produkt_01,Produkt_02", "ID1,a.jpg,a_t.jpg,true,true,true,false", "ID2,b.jpg,b_t.jpg,true,false,true,true", "ID3,c.jpg,c_t.jpg,false,true,false,true"),
            Sheet("Factsheets", "Name,Thumb,de,en,Produkt_01,Produkt_02", "ID1,f.pdf,f.png,false,true,true,false"),
            Sheet("Videos", "Name,Thumb,de,en,Produkt_01,Produkt_02", "ID1,v.mp4,,true,true,true,TRUE", "ID2,w.mp4,w.png,true,true,true,true", "ID3,,,true,true,true,true"));
        var needed = Add<CalculateNeededFiles>();
        needed.Languages = new[] { "de", "en" };
        needed.ImagesDBGo = Table(db, "Images");
        needed.FactsheetGBGo = Table(db, "Factsheets");
        needed.VideoDBGo = Table(db, "Videos");
        // The frame lets the table components load before the lists are computed.
        Host.Frame();
        needed.GenerateNeededFiles();
        // For en, ID1 and ID3 qualify; each image is stored as its thumb and then its name, joined
        // by ";".
        Assert.Equal(new[] { "a_t.jpg;a.jpg", "c_t.jpg;c.jpg" }, needed.LanguageFileInfos["en"].Images);
        // Videos are listed by name alone; "TRUE" counts, and ID3, which has no name, is left out.
        Assert.Equal(new[] { "v.mp4", "w.mp4" }, needed.ProductFileInfos["Produkt_02"].Videos);

        var fsm = Add<PlayMakerFSM>();
        var proxy = fsm.gameObject.AddComponent<PlayMakerArrayListProxy>();
        // An old entry that ClearListBefore must remove.
        proxy.arrayList.Add("old");
        // An empty reference and a default owner point the action at the FSM's own array list
        // proxy.
        var get = new GetNeededFiles { gameObject = new FsmOwnerDefault(), reference = "", ClearListBefore = true, ProductKey = "Produkt_01", LanguageKey = "de", Images = true, Factsheets = true, Videos = true };
        var has = new HasNeededFiles { ProductKey = "Produkt_01", LanguageKey = "de", Images = true, Factsheets = true, Videos = false, Result = new FsmBool() };
        // Both actions run on entering one state, GetNeededFiles first.
        fsm.EnterState(get, has);
        // A file must match both the product and the language: for Produkt_01 and de that means
        // images ID1 and ID2 and videos ID1 and ID2, while the factsheet is off for de.
        Assert.Equal(new object[] { "a_t.jpg;a.jpg", "b_t.jpg;b.jpg", "v.mp4", "w.mp4" }, proxy.arrayList.ToArray());
        // No factsheet matches de, and Result is false even though images do match.
        Assert.False(has.Result.Value);
        has.LanguageKey = "en";
        // For en the factsheet matches as well, and Result turns true.
        fsm.EnterState(has);
        Assert.True(has.Result.Value && get.Finished);
    }

    [Fact]
    public void FilterShowsDemosOfTheCountryTargetGroupAndSegment()
    {
        // DE, FR and the target group zg_1 mark where each product may be shown.
        var products = Table(Database(Sheet("Products", "DE,FR,zg_1", "Produkt_01,true,true,true", "Produkt_02,true,false,true", "Produkt_03,false,true,true")), "Products");
        var filter = Add<FilterProducts>();
        filter.ProductsDbGo = products;
        var shown = new List<GameObject[]>();
        foreach (var (id, segment) in new[] { ("Produkt_01", "Seg1"), ("Produkt_02", "Seg2"), ("Produkt_03", "Seg1") })
        {
            // Each demo's third object carries the FSM whose Show variable the filter sets.
            var objects = ProductData.Demo(id, segment);
            objects[2].GetComponent<PlayMakerFSM>().FsmVariables.Add(new FsmBool("Show"));
            shown.Add(objects);
        }
        var globals = FsmVariables.GlobalVariables;
        foreach (var (name, value) in new[] { ("SegmentName", "Seg1"), ("Land", "DE"), ("Zielgruppe", "zg_1") }) globals.Add(new FsmString(name) { Value = value });
        Host.Frame();
        // One group per demo: 1 or 0 for each object's active state, then + or − for Show.
        Func<string> seen = () => string.Join(" ", shown.Select(o => string.Concat(o.Select(g => g.activeSelf ? "1" : "0"))
            + (o[2].GetComponent<PlayMakerFSM>().FsmVariables.FindFsmBool("Show").Value ? "+" : "-")));
        filter.DoFilter();
        // Only Produkt_01 matches country DE, target group zg_1 and segment Seg1; Produkt_02 is in
        // another segment, and Produkt_03 is not for DE.
        Assert.Equal("1111+ 0000- 0000-", seen());
        globals.GetFsmString("SegmentName").Value = "leer";
        globals.GetFsmString("Land").Value = "FR";
        filter.DoFilter();
        // With segment "leer" and country FR, Produkt_01 and Produkt_03 are shown, each with its
        // first object inactive.
        Assert.Equal("0111+ 0000- 0111+", seen());
    }

    static UILabel Label(string key)
    {
        var label = Add<UILabel>(key);
        label.gameObject.AddComponent<LocalizeText>().Key = key;
        return label;
    }

    [Fact]
    public void LabelsShowTheSystemSavedOrChosenLanguage()
    {
        var text = Table(Database(Sheet("Text", "de,en,fr", "Start,Start DE,Start EN,Start FR", "Ende,Ende,End,Fin")), "Text");
        var labels = new[] { Label("Start"), Label("Ende") };
        Func<string> shown = () => string.Join("|", labels.Select(l => l.text));
        var culture = CultureInfo.CurrentUICulture;
        CultureInfo.CurrentUICulture = new CultureInfo("fr-CH");
        // The culture is switched only while the setter is added and is restored in finally, so
        // later steps and other tests keep the old one; fr-CH selects the fr column.
        try { text.AddComponent<LocalizeDatabaseSetter>(); }
        finally { CultureInfo.CurrentUICulture = culture; }
        Assert.Equal("Start FR|Fin", shown());

        var go = new GameObject("LanguageMenu");
        // Inactive until DatabaseTarget is set, so the menu works on the Text table once it is
        // activated.
        go.SetActive(false);
        var menu = go.AddComponent<SendLocalizeEvent>();
        menu.DatabaseTarget = text;
        go.SetActive(true);
        labels = labels.Append(Label("Start")).ToArray();
        Host.Frame();
        // After the frame every label, including the one added after the menu, shows the de
        // column.
        Assert.Equal("Start DE|Ende|Start DE", shown());

        menu.SendLocalize("en");
        // Without the global the choice still applies, and a warning is logged.
        Assert.Contains(Host.Logs, l => l.Type == LogType.Warning && l.Message == "No Global Segment Name");
        Assert.Equal("Start EN|End|Start EN", shown());
        // A setter added after the choice does not switch the labels away from en.
        text.AddComponent<LocalizeDatabaseSetter>();
        Assert.Equal("Start EN|End|Start EN", shown());

        var global = FsmVariables.GlobalVariables.Add(new FsmString("Sprache"));
        menu.SendLocalize("fr");
        // Once the global exists, the choice is written to it, to the Sprache pref and to the
        // labels.
        Assert.Equal(("fr", "fr", "Start FR|Fin|Start FR"), (global.Value, PlayerPrefs.GetString("Sprache"), shown()));
    }
}
