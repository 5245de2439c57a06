/*
 * Hosts the wizard in one window. A panel shows a view built for the current page, and a bottom
 * row holds Back, Next and Finish. Back and Next call into the Wizard, which raises PageChanged.
 * The form then rebuilds the page view and sets which buttons are enabled from the wizard's state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RalbeTec.Tools.SqlConnectivityTest.ViewModels;

namespace RalbeTec.Tools.SqlConnectivityTest.Views
{
    /// <summary>
    /// Shows the wizard's current page above the Back, Next and Finish buttons.
    /// </summary>
    public class MainForm : Form
    {
        private readonly Wizard _wizard;
        private readonly Panel _page = new Panel { Dock = DockStyle.Fill, Padding = new Padding(12) };
        private readonly Button _back = new Button { Text = "< Back" };
        private readonly Button _next = new Button { Text = "Next >" };
        private readonly Button _finish = new Button { Text = "Finish" };

        public MainForm(Wizard wizard)
        {
            _wizard = wizard;
            Text = "SQL Connectivity Test";
            ClientSize = new Size(560, 420);
            StartPosition = FormStartPosition.CenterScreen;

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(6) };
            // The row flows right to left, so buttons added as Finish, Next, Back appear as Back,
            // Next, Finish from left to right.
            buttons.Controls.AddRange(new Control[] { _finish, _next, _back });
            // The page is added before the button row. Docking handles the later-added row first,
            // so the row takes the bottom 40 pixels and the fill panel gets the rest.
            Controls.Add(_page);
            Controls.Add(buttons);

            _back.Click += (s, e) => _wizard.Back();
            _next.Click += (s, e) => _wizard.Next();
            _finish.Click += (s, e) => Close();
            _wizard.PageChanged += (s, e) => ShowPage();
            // The first page is shown here directly, because no PageChanged event fires for the
            // page the wizard starts on.
            ShowPage();
        }

        private void ShowPage()
        {
            _page.Controls.Clear();
            _page.Controls.Add(CreateView(_wizard.Current));
            UpdateButtons();
        }

        private Control CreateView(IWizardPageViewModel page)
        {
            Control view;
            if (page is OptionsPageViewModel options)
            {
                // The options view gets UpdateButtons as a callback, so Next can be enabled after
                // a test run even though the page itself does not change.
                view = new OptionsPageView(options, UpdateButtons);
            }
            else if (page is FailurePageViewModel failure)
            {
                view = new FailurePageView(failure);
            }
            else if (page is FinishPageViewModel)
            {
                view = new FinishPageView();
            }
            else
            {
                // Any other page, including the start page, gets the welcome view.
                view = new StartPageView();
            }
            view.Dock = DockStyle.Fill;
            return view;
        }

        private void UpdateButtons()
        {
            _back.Enabled = _wizard.CanGoBack;
            _next.Enabled = _wizard.CanGoNext;
            // Finish is enabled only on the finish or failure page.
            _finish.Enabled = _wizard.IsLastPage;
        }
    }
}
