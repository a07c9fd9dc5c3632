/*
 * Builds one exception's text, with optional type, stack trace and inner exception, and shows it
 * read-only above an OK button that closes the dialog.
 */
using System;
using System.Windows.Forms;

namespace SpielzeitManager
{
    /// <summary>
    /// Zeigt eine Ausnahme; die Schalter fügen ihren Typ, den Stacktrace und die innere Ausnahme hinzu.
    /// </summary>
    class ErrorForm : Form
    {
        internal ErrorForm(Exception ex, bool showType, bool showStackTrace, bool showInnerException)
        {
            string text = ex.Message;
            // The type prefix makes a message m read "System.IO.IOException: m".
            if (showType)
                text = ex.GetType().FullName + ": " + text;
            if (showStackTrace)
                text += Environment.NewLine + ex.StackTrace;
            // Appending the inner exception uses its ToString, so its type, message and stack
            // trace all appear.
            if (showInnerException && ex.InnerException != null)
                text += Environment.NewLine + ex.InnerException;

            Text = Info.ApplicationName + " - Fehler";
            Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(new TextBox { Text = text, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill });
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
