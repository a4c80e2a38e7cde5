// The start: it does the host's part that Unity plays in the app. It builds the showroom's scene in
// code, each part placed and wired as the app uses it, runs frames, and prints what the scene shows.
// Usage: dotnet run --project example [database.json]
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Tests")]

/// <summary>A part of the scene: it builds its objects, acts as the user in given frames and says what it shows.</summary>
abstract class ScenePart
{
    public abstract void Build();
    public virtual void Act(int frame) { }
    public abstract IEnumerable<string> Show();
}

static class Program
{
    public const float DeltaTime = 0.1f;
    public static string[] Args;

    static int Main(string[] args)
    {
        Args = args;
        Host.Clear();
        Host.PersistentDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Program");
        Host.StreamingAssetsPath = Path.Combine(AppContext.BaseDirectory, "StreamingAssets");
        Host.EchoLogs = true;

        var parts = new List<ScenePart>
        {
            new Basics(),
            new Settings(),
            new Menus(),
            new ProductData(),
            new Navigation(),
            new Pdf(),
            new Vr(),
            new Streaming(),
            new Analytics(),
            new Cutscene(),
        };
        foreach (var part in parts) part.Build();

        for (int frame = 1; frame <= 12; frame++)
        {
            foreach (var part in parts) part.Act(frame);
            Console.WriteLine("--- frame " + frame + " (t=" + (frame * DeltaTime).ToString("0.0") + "s)");
            Host.Frame(DeltaTime);
            foreach (var part in parts)
                foreach (var line in part.Show()) Console.WriteLine("  " + line);
        }
        return 0;
    }
}
