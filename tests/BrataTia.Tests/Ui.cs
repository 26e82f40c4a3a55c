using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The forms share one display and one registry key.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BrataTia.Tests
{
    /// <summary>Drives the forms as a user would: shows them, reaches their designer fields and
    /// answers the modal dialogs they open.</summary>
    internal static class Ui
    {
        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        public static T Shown<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>The header texts of the grid, in the order shown.</summary>
        public static string[] Headers(DataGridView grid)
        {
            return grid.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText).ToArray();
        }

        /// <summary>The texts of one column, one per grid row.</summary>
        public static string[] Column(DataGridView grid, string header)
        {
            var index = Array.IndexOf(grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray(), header);
            return grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[index].Value).ToArray();
        }

        /// <summary>Presses, lets go and clicks the mouse on a cell (row -1: the header).</summary>
        public static void Click(DataGridView grid, int row, string header)
        {
            foreach (var handler in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" }) Mouse(grid, handler, row, header);
        }

        /// <summary>Raises one mouse event (OnMouseDown, OnMouseUp...) on the middle of a cell.</summary>
        public static void Mouse(DataGridView grid, string handler, int row, string header)
        {
            var column = grid.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == header).Index;
            var bounds = grid.GetCellDisplayRectangle(column, row, false);
            var args = new MouseEventArgs(MouseButtons.Left, 1, bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2, 0);
            typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { args });
        }

        /// <summary>Runs the action; a save dialog it opens gets saveAs as its file name and Save
        /// (Cancel when saveAs is null), a message box the button named answer (or its only one).
        /// Returns the message boxes' captions.</summary>
        public static List<string> Answering(Action action, string saveAs = null, string answer = "No")
        {
            var captions = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) => {
                timer.Stop();
                foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    var buttons = dialog.Controls.OfType<Button>().ToList();
                    var save = buttons.FirstOrDefault(b => b.Text == "Save");
                    if (save == null)
                    {
                        captions.Add(dialog.Text);
                        (buttons.FirstOrDefault(b => b.Text == answer) ?? buttons[0]).PerformClick();
                    }
                    else if (saveAs == null) buttons.First(b => b.Text == "Cancel").PerformClick();
                    else
                    {
                        dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = saveAs;
                        save.PerformClick();
                    }
                }
                timer.Start();
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return captions;
        }
    }
}
