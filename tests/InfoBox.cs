using System;
using System.Windows.Forms;
using CBase;
using Xunit;

// The forms and LanHelp.iLanguage are shared by the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CBase.Tests
{
    /// <summary>
    /// What a CsBotInfoForm opened during an action showed. A timer, ticking in the box's own modal
    /// loop, reads it and closes it with its OK button.
    /// </summary>
    internal sealed class InfoBox
    {
        public string Text;
        public bool TopMost;

        /// <summary>
        /// Runs the action and returns the box it opened, or null when it opened none.
        /// </summary>
        public static InfoBox During(Action action)
        {
            InfoBox seen = null;
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f is CsBotInfoForm && f.Visible)
                    {
                        timer.Stop();
                        seen = new InfoBox { Text = f.Controls.Find("lb_Info", true)[0].Text, TopMost = f.TopMost };
                        ((Button)f.Controls.Find("bt_OK", true)[0]).PerformClick();
                        return;
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return seen;
        }
    }
}
