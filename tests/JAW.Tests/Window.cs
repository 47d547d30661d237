/*
 * Wraps a shown Form1 so that tests can reach its designer controls by field name through
 * reflection and set or read their text and grid cells. Clicks on buttons and menu items run
 * inside Answering, where a 50 ms Windows Forms timer answers each modal dialog while the click
 * blocks. The timer also collects the texts of the message boxes that opened.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JAW.Tests
{
    // The real Form1, shown as the program shows it, driven through its designer's controls.
    public sealed class Window : IDisposable
    {
        public readonly Form1 Form = new Form1();

        public Window()
        {
            // Shown as the program shows it, so the handles exist before tests drive the controls.
            Form.Show();
        }

        public T Get<T>(string name)
        {
            // Private designer fields are read through reflection by the exact field name.
            return (T)typeof(Form1).GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public string Text(string name)
        {
            return Get<Control>(name).Text;
        }

        public void Type(string name, string text)
        {
            Get<Control>(name).Text = text;
        }

        public double Cell(int row, int column)
        {
            // Grid cells hold doubles, so the cast unboxes them directly.
            return (double)Get<DataGridView>("Vout_dataGridView").Rows[row].Cells[column].Value;
        }

        // Runs a user's action: each message box that it opens is closed, each file dialog is accepted
        // with the file name set before (or cancelled), and the message boxes' texts are returned.
        public List<string> Answering(Action action, bool accept = true)
        {
            var texts = new List<string>();
            // A Windows Forms timer ticks on the UI thread, and a modal dialog's message loop
            // keeps it ticking while action is still blocked.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // Only message boxes carry a msgbox_text field, so its presence tells them
                    // apart from file dialogs.
                    var text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                        texts.Add((string)text.GetValue(dialog));
                    if (text == null && accept)
                        ((Button)dialog.AcceptButton).PerformClick();
                    else
                        dialog.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // The timer is disposed even if action throws, so no later dialog is answered by
                // it.
                timer.Dispose();
            }
            return texts;
        }

        public List<string> Click(string button, bool accept = true)
        {
            return Answering(() => Get<Button>(button).PerformClick(), accept);
        }

        public List<string> Menu(string item, string fileDialog, string fileName, bool accept = true)
        {
            // The file name is set before the click so that an accepted dialog returns it.
            Get<FileDialog>(fileDialog).FileName = fileName;
            return Answering(() => Get<ToolStripMenuItem>(item).PerformClick(), accept);
        }

        public void Dispose()
        {
            Form.Dispose();
        }
    }
}
