/*
 * Builds a small window with a text box on top and an OK button below, and gives back what was
 * typed through ITSDialogResponse. ReturnValue reads the box by its control name through GetValue,
 * and Main shows the form modally, then prints either a no-answer message or the result with the
 * text.
 */
using System;
using System.Windows.Forms;
using Sage.Messaging;

namespace Sage.ApplicationServices.UI.Example
{
    /// <summary>
    /// A custom form that hands its answer back to its caller through ITSDialogResponse.
    /// </summary>
    public class NameForm : Form, ITSDialogResponse
    {
        public NameForm()
        {
            var ok = new Button { Text = "OK", Dock = DockStyle.Bottom };
            // Clicking OK is the only path that sets Result, so closing the window any other way
            // leaves the -1 marker.
            ok.Click += (sender, e) => { Result = DialogResult.OK; Close(); };
            Controls.Add(new TextBox { Name = "Name", Dock = DockStyle.Top });
            Controls.Add(ok);
        }

        public DialogResult Result { get; private set; } = (DialogResult)(-1);

        public string ReturnValue => GetValue("Name");

        /// <summary>
        /// An unknown control name gives null instead of an exception.
        /// </summary>
        public string GetValue(string prop) => Controls[prop]?.Text;

        public void ThrowExceptionIfErrorExists() { }

        // No matching/validation ran, so there are no responses.
        public IMessageResponses Responses => null;

        public void InitializeFromXML(string xmlMessageResponses) { }

        [STAThread]
        static void Main()
        {
            using (var form = new NameForm())
            {
                form.ShowDialog();
                Console.WriteLine((int)form.Result == -1 ? "No answer: the form was closed without OK." : form.Result + ": " + form.ReturnValue);
            }
        }
    }
}
