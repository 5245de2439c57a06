/*
 * Shows the welcome page as one fill-docked label. It explains that the wizard tests the
 * connection to the SQL server and that Next continues.
 */
using System.Windows.Forms;

namespace RalbeTec.Tools.SqlConnectivityTest.Views
{
    public class StartPageView : UserControl
    {
        public StartPageView()
        {
            Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                Text = "Welcome.\n\nThis wizard checks whether this computer can connect to the SQL server. "
                    + "On the next page, enter your details and run the test.\n\nClick Next to continue."
            });
        }
    }
}
