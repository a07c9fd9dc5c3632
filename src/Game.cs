namespace SpielzeitManager
{
    /// <summary>
    /// Ein Spiel der Liste; öffentlich, weil XmlSerializer die Liste schreibt und liest.
    /// </summary>
    public class Game
    {
        /// <summary>
        /// Die ausführbare Datei des Spiels, z. B. "game.exe".
        /// </summary>
        public string ProcessName { get; set; }
    }
}
