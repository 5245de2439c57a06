/*
 * Builds the options page as a two-column table. Labels show the machine's addresses and name,
 * text boxes are bound two-way to the user's name, email and institution, and a Test button sits
 * above an output box spanning both columns. Clicking Test runs the view model's test against the
 * configured connection string. It then shows the output and calls the callback the caller passed
 * in.
 */
using System;
using System.Windows.Forms;
using RalbeTec.Tools.SqlConnectivityTest.ViewModels;

namespace RalbeTec.Tools.SqlConnectivityTest.Views
{
    /// <summary>
    /// Shows the machine's details, edits the user's details and runs the test.
    /// </summary>
    public class OptionsPageView : UserControl
    {
        private readonly TableLayoutPanel _table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };

        public OptionsPageView(OptionsPageViewModel viewModel, Action testRun)
        {
            // The caption column is fixed at 110 pixels; the value column takes the remaining
            // width.
            _table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110));
            _table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            AddRow("Local IP:", new Label { Text = viewModel.LocalIP, AutoSize = true });
            AddRow("External IP:", new Label { Text = viewModel.ExternalIP, AutoSize = true });
            AddRow("Machine Name:", new Label { Text = viewModel.MachineName, AutoSize = true });
            AddRow("Name:", Bound(viewModel, nameof(viewModel.Name)));
            AddRow("Email:", Bound(viewModel, nameof(viewModel.Email)));
            AddRow("Institution:", Bound(viewModel, nameof(viewModel.Institution)));

            var output = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Text = viewModel.TestOutput.ToString() };
            var test = new Button { Text = "Test" };
            test.Click += (s, e) =>
            {
                // The test runs on the UI thread, so the form does not respond until RunTest
                // returns; the wait cursor shows this.
                Cursor = Cursors.WaitCursor;
                viewModel.RunTest(Wizard.ConnectionString);
                Cursor = Cursors.Default;
                output.Text = viewModel.TestOutput.ToString();
                // The callback runs after the output is shown. In MainForm it is UpdateButtons, so
                // Next reflects the new result.
                testRun();
            };
            AddRow("", test);
            // This last row is sized at 100 percent, so the output box takes whatever height the
            // auto-sized rows leave.
            _table.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            // RowCount already points past the Test button's row, so the output goes on the row
            // after it.
            _table.Controls.Add(output, 0, _table.RowCount);
            _table.SetColumnSpan(output, 2);
            Controls.Add(_table);
        }

        private static TextBox Bound(OptionsPageViewModel viewModel, string property)
        {
            var box = new TextBox { Dock = DockStyle.Fill };
            // OnPropertyChanged writes every keystroke to the view model, not only when the box
            // loses focus.
            box.DataBindings.Add("Text", viewModel, property, false, DataSourceUpdateMode.OnPropertyChanged);
            return box;
        }

        private void AddRow(string caption, Control value)
        {
            _table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            _table.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left }, 0, _table.RowCount);
            // The caption and value share row RowCount, and the increment comes after use: the
            // first call fills row 0 and leaves RowCount at 1.
            _table.Controls.Add(value, 1, _table.RowCount++);
        }
    }
}
