/*
 * Loads the game list, prints for each game whether its process runs, and saves the list back, so
 * a list given as argument replaces the stored one.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace SpielzeitManager
{
    static class Program
    {
        /// <summary>
        /// Lädt die Spieleliste (aus der angegebenen Datei oder der gespeicherten), zeigt welche Spiele laufen, und speichert sie.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Processes processes = new Processes();
            // This call runs outside the try, so a failure here is not shown in the ErrorForm.
            processes.CheckIfSM3IsRunning();

            try
            {
                // With no argument and no stored file, the run starts from an empty list.
                List<Game> games = args.Length > 0 ? Games.Load(args[0])
                    : File.Exists(Info.GameStatsFileFullPath) ? Games.Load() : new List<Game>();
                Console.WriteLine();
                foreach (Game game in games)
                    Console.WriteLine(game.ProcessName + ": " + (processes.CheckIfProcessIsRunningByName(game.ProcessName) ? "läuft" : "läuft nicht"));
                Games.Save(games);
            }
            catch (Exception ex)
            {
                new ErrorForm(ex, true, true, true).ShowDialog();
            }
        }
    }
}
