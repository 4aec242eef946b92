using System;
using System.Linq;
using System.Windows.Forms;
using PellaRex;
using Xunit;

// One form at a time: the program has one window.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PellaRex.Tests
{
    // Drives the program's main form as the operator does: the form shown, fields typed, boxes ticked,
    // buttons clicked, and the results read back from the controls and the log.
    sealed class FormDriver : IDisposable
    {
        public readonly Form_TRF7960 Form = new Form_TRF7960();

        public FormDriver()
        {
            Form.Show();
        }

        public T Get<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }

        public void Type(string name, string text)
        {
            Get<Control>(name).Text = text;
        }

        public void Click(string name)
        {
            Get<Button>(name).PerformClick();
        }

        public string Log
        {
            get { return Get<TextBox>("txtBxMsg").Text; }
        }

        // Picks the command, ticks the given request flags (1 to 5) alone, clears the log, presses
        // Execute, and returns what was logged.
        public string Execute(string command, params int[] flags)
        {
            Get<RadioButton>(command).Checked = true;
            for (int i = 1; i <= 5; i++) Get<CheckBox>("checBxTM_TagFlag" + i).Checked = flags.Contains(i);
            Get<TextBox>("txtBxMsg").Clear();
            Click("btnTM_Execute");
            return Log;
        }

        public void Dispose()
        {
            Form.Dispose();
        }
    }
}
