/*
 * Tests saving and loading the stored game list, reading from another path, failing on an empty
 * file, and Main importing a list given as argument.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace SpielzeitManager
{
    /// <summary>
    /// Beide Tests schreiben die Spielstatistik-Datei und laufen daher in einer Klasse, nacheinander.
    /// </summary>
    public class GameStatsTests
    {
        static List<Game> ListOf(params string[] names)
        {
            return names.Select(n => new Game { ProcessName = n }).ToList();
        }

        static string[] Names(List<Game> games)
        {
            return games.Select(g => g.ProcessName).ToArray();
        }

        [Fact]
        public void SaveAndLoad()
        {
            Games.Save(ListOf("a.exe", "b.exe"));
            Assert.Equal(new[] { "a.exe", "b.exe" }, Names(Games.Load()));

            string other = Path.GetTempFileName();
            File.Copy(Info.GameStatsFileFullPath, other, true);
            Games.Save(ListOf("c.exe"));
            // Load(other) still returns a, b after saving c, so it reads the given path.
            Assert.Equal(new[] { "a.exe", "b.exe" }, Names(Games.Load(other)));
            File.Delete(other);

            // An empty file is no XML document, so Load throws; saving d afterwards leaves a
            // loadable file.
            File.WriteAllText(Info.GameStatsFileFullPath, "");
            Assert.Throws<System.InvalidOperationException>(() => Games.Load());
            Games.Save(ListOf("d.exe"));
        }

        [Fact]
        public void MainImportsTheGivenList()
        {
            string list = Path.GetTempFileName();
            Games.Save(ListOf("x.exe", "y.exe"));
            File.Copy(Info.GameStatsFileFullPath, list, true);
            // Storing an empty list first means only Main can put x, y back into the stored file.
            Games.Save(ListOf());

            // Main's string array is wrapped in an object array for Invoke.
            typeof(Game).Assembly.EntryPoint.Invoke(null, new object[] { new[] { list } });

            Assert.Equal(new[] { "x.exe", "y.exe" }, Names(Games.Load()));
            File.Delete(list);
        }
    }
}
