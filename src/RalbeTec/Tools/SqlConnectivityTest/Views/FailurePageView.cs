/*
 * Shows the failure page: an explanatory label above a read-only, scrollable text box. The box's
 * text is copied from the troubleshooting data once, when the view is built.
 */
using System.Windows.Forms;
using RalbeTec.Tools.SqlConnectivityTest.ViewModels;

namespace RalbeTec.Tools.SqlConnectivityTest.Views
{
    class FailurePageView : UserControl
    {
        public FailurePageView(FailurePageViewModel viewModel)
        {
            Controls.Add(new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Text = viewModel.TroubleshootingData });
            // This label is added after the fill-docked box. WinForms docks the later-added
            // control first, so the label takes the top 48 pixels and the box fills the rest.
            Controls.Add(new Label
            {
                Dock = DockStyle.Top,
                Height = 48,
                Text = "The test failed. Please send the troubleshooting data below to support.\nClick Finish to close the wizard."
            });
        }
    }
}
