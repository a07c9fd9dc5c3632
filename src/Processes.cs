using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace SpielzeitManager
{
    class Processes
    {
        internal Processes()
        {
        }

        /// <summary>
        /// Prüft ob SM3 schon gestartet ist.
        /// </summary>
        internal void CheckIfSM3IsRunning()
        {
            // Any exception here is swallowed and startup continues as if no other copy ran.
            try
            {
                //prüfen ob Programm schon gestartet ist und ist dies der Fall nachfragen ob es erneut gestartet werden soll
                string processname = Process.GetCurrentProcess().ProcessName;

                // The current instance is counted too, so more than one match means another copy
                // with the same process name.
                bool alreadyrunning = (Process.GetProcessesByName(processname).Length > 1);
                if (alreadyrunning)
                {
                    // Nachfragen ob nochmal gestartet werden soll. Abbruch ist Standard.
                    DialogResult dialogResult = MessageBox.Show(Info.ApplicationName + " läuft bereits. Sie sollten " + Info.ApplicationName + " nicht mehrfach starten." +
                                                                Environment.NewLine + "Soll " + Info.ApplicationName + " trotzdem gestartet werden?"             
                                                                , Info.ApplicationName + " läuft bereits", MessageBoxButtons.YesNo, 
                                                                MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
                    // Button2 makes No the default, so pressing Enter ends this copy.
                    if (dialogResult == DialogResult.No)
                    {
                        // Abbruch
                        Environment.Exit(exitCode: 0);
                    }
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Prüft ob der angegebene Prozess schon gestartet ist.
        /// </summary>
        internal bool CheckIfProcessIsRunningByName(string processname)
        {
            if (processname != null)
            {
                // GetProcessesByName expects the name without the extension, so "game.exe" becomes
                // "game"; only a trailing ".exe" is removed.
                if (processname.EndsWith(".exe"))
                    processname = processname.Substring(0, processname.Length - 4);
            }

            try
            {
                // A null name reaches this call unchanged; any exception shows the error dialog
                // and reports not running.
                return Process.GetProcessesByName(processname).Length != 0;
            }
            catch (Exception ex)
            {
                ErrorForm EF = new ErrorForm(ex, true, true, true);
                EF.ShowDialog();
                return false;
            }
        }
    }
}
