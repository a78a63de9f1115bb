/*
 * The test walks up from the test output folder to the folder holding RenveRio.sln and loads the
 * English translations JSON found there. It then scans every .cs file under src in three projects
 * for single-argument Translate or GetText calls, skipping files the project's .csproj lists in
 * Compile Remove. Each key found is looked up in the English texts. The unknown keys are gathered
 * in a SortedSet, so the failure lists each missing key once, in alphabetical order.
 */
using System.Text.Json;
using System.Text.RegularExpressions;

namespace RenveRio.Mobile.Tests.Ui;

/// <summary>
/// Every key the built code reads literally (Translate("Key"), GetText("Key"), Translate(nameof(X.Key)))
/// has a text in the app's shipped English translations.
/// </summary>
public class TranslationKeysTests
{
    [Fact]
    public void EveryLiteralKeyHasAnEnglishText()
    {
        var root = AppContext.BaseDirectory;
        // If no folder up to the filesystem root holds the solution file, GetDirectoryName returns
        // null at the root and the next Path.Combine throws.
        while (!File.Exists(Path.Combine(root, "RenveRio.sln")))
        {
            root = Path.GetDirectoryName(root)!;
        }
        var english = JsonSerializer.Deserialize<Dictionary<string, string>>(
            File.ReadAllText(Path.Combine(root, "RenveRio.Mobile.Ui", "Resources", "Raw", "translations_en.json")))!;
        // Group 1 catches a string literal key and group 2 catches the inside of nameof(...). An
        // optional "key:" argument name is allowed. Calls with any further argument do not match,
        // because the pattern needs the closing bracket right after the key.
        var call = new Regex(@"\b(?:Translate|GetText)\(\s*(?:key:\s*)?(?:""([^""]+)""|nameof\(([\w.\s]+)\))\s*\)");

        var missing = new SortedSet<string>();
        foreach (var project in new[] { "RenveRio.Mobile.Business", "RenveRio.Mobile.Ui", "RenveRio.Mobile.ViewModel" })
        {
            var folder = Path.Combine(root, project);
            // Files the project leaves out of the build (its Compile Remove list) read nothing.
            var removed = Regex.Matches(File.ReadAllText(Directory.GetFiles(folder, "*.csproj")[0]), @"Compile Remove=""([^""]+)""")
                .Select(m => Path.GetFullPath(Path.Combine(folder, m.Groups[1].Value))).ToHashSet();
            foreach (var file in Directory.GetFiles(Path.Combine(folder, "src"), "*.cs", SearchOption.AllDirectories).Where(f => !removed.Contains(f)))
            {
                foreach (Match match in call.Matches(File.ReadAllText(file)))
                {
                    // For nameof, whitespace is removed and the last dotted part is kept, as
                    // nameof itself would produce. Example: "AppTexts . Title" becomes
                    // "AppTexts.Title", which becomes "Title".
                    var key = match.Groups[1].Success ? match.Groups[1].Value : Regex.Replace(match.Groups[2].Value, @"\s", "").Split('.')[^1];
                    if (!english.ContainsKey(key))
                    {
                        missing.Add(key);
                    }
                }
            }
        }

        Assert.Empty(missing);
    }
}
