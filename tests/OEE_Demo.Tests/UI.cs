using System;
using System.Diagnostics;
using System.Windows.Forms;
using Xunit;

// Mono's WinForms runs one message loop; the tests take turns on it.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OEE_Demo.Tests
{
    static class UI
    {
        /// <summary>
        /// Runs the message loop for the given time, so timers tick and bindings refresh.
        /// </summary>
        public static void Pump(double seconds)
        {
            var watch = Stopwatch.StartNew();
            while (watch.Elapsed.TotalSeconds < seconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Answers the next modal dialog: once it is open, picks the choice of the given index in
        /// its list.
        /// </summary>
        public static void ChooseInNextDialog<TForm>(string listName, int index) where TForm : Form
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form is TForm && form.Visible)
                    {
                        timer.Stop();
                        Find<ListBox>(form, listName).SelectedIndex = index;
                        return;
                    }
                }
            };
            timer.Start();
        }
    }
}
