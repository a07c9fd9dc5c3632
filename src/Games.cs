/*
 * Stores a list of Game objects as XML in the game stats file and reads it back. Load can read
 * from another path instead, and echoes the loaded list as XML to the console.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace SpielzeitManager
{
    static class Games
    {
        static internal void Save(List<Game> games)
        {
            XmlSerializer xs = new XmlSerializer(games.GetType());
            // FileMode.Create truncates an existing file, so each save replaces the whole stored
            // list.
            using (FileStream fs = new FileStream(Info.GameStatsFileFullPath, FileMode.Create))
                xs.Serialize(fs, games);
        }

        static internal List<Game> Load(string path = null)
        {
            if (path == null)
                path = Info.GameStatsFileFullPath;

            XmlSerializer xs = new XmlSerializer(typeof(List<Game>));
            // FileMode.Open throws if the file is missing.
            using (FileStream fs = new FileStream(path, FileMode.Open))
            {
                List<Game> l = (List<Game>)xs.Deserialize(fs);
                xs.Serialize(Console.Out, l);
                return l;
            }
        }
    }
}
