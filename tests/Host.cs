namespace BradeVel.Drivers.YAS_BESV.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;

    /// <summary>
    /// What the tests do in the host's and the user's place.
    /// </summary>
    internal static class Host
    {
        public static T Child<T>(Control panel, string name) where T : Control
        {
            return (T)panel.Controls[name];
        }

        /// <summary>
        /// Picks an item as a user does: the selection, then SelectionChangeCommitted.
        /// </summary>
        public static void Pick(ComboBox combo, string item)
        {
            combo.SelectedIndex = combo.Items.IndexOf(item);
            typeof(ComboBox)
                .GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(combo, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Runs the action, closing each modal box it shows; returns the boxes' captions.
        /// </summary>
        public static List<string> CloseNotices(Action action)
        {
            List<string> captions = new List<string>();
            using (Timer timer = new Timer())
            {
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (form.Modal)
                        {
                            captions.Add(form.Text);
                            form.Close();
                        }
                    }
                };
                timer.Start();
                action();
            }
            return captions;
        }
    }
}
