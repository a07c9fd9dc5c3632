using System;
using System.IO;

namespace SpielzeitManager
{
    /// <summary>
    /// Name des Programms und Ort der gespeicherten Spieleliste.
    /// </summary>
    static class Info
    {
        internal const string ApplicationName = "SM3";

        /// <summary>
        /// GameStats.xml im Ordner des Programms, damit beim Speichern kein Ordner anzulegen ist.
        /// </summary>
        static internal readonly string GameStatsFileFullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GameStats.xml");
    }
}
