/*
 * Shows the success page as one fill-docked label saying the test passed and that Finish closes
 * the wizard.
 */
using System.Windows.Forms;

namespace RalbeTec.Tools.SqlConnectivityTest.Views
{
    public class FinishPageView : UserControl
    {
        public FinishPageView()
        {
            Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                Text = "The test passed: this computer can connect to the SQL server.\n\nClick Finish to close the wizard."
            });
        }
    }
}
