/*
 * Holds the wizard's current page and a stack of earlier pages. Next pushes the current page and
 * moves from Start to the options page. From the options page it moves to a finish or failure
 * page, chosen by the test result. Back pops the stack. Every change goes through Show, which sets
 * Current and then raises PageChanged so the form redraws.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using RalbeTec.Tools.SqlConnectivityTest.ViewModels;

namespace RalbeTec.Tools.SqlConnectivityTest
{
    /// <summary>
    /// Drives the pages: Start, Options, then Finish when the test passed, else Failure.
    /// </summary>
    public class Wizard
    {
        private readonly Stack<IWizardPageViewModel> _history = new Stack<IWizardPageViewModel>();
        /// <summary>
        /// This is created on the first Next from Start and reused afterward. Going Back and Next
        /// again keeps the entered details and the last test result.
        /// </summary>
        private OptionsPageViewModel _options;

        public Wizard()
        {
            Current = new StartPageViewModel();
        }

        public IWizardPageViewModel Current { get; private set; }

        public bool IsLastPage => Current is FinishPageViewModel || Current is FailurePageViewModel;
        /// <summary>
        /// End pages never allow Next, even when they report themselves complete.
        /// </summary>
        public bool CanGoNext => Current.IsComplete && !IsLastPage;
        /// <summary>
        /// Back also needs earlier pages; on the start page the stack is empty, so Back is off.
        /// </summary>
        public bool CanGoBack => Current.CanReturn && _history.Count > 0;

        /// <summary>
        /// If the config has no connection string named SqlServer, this returns null instead of
        /// throwing.
        /// </summary>
        public static string ConnectionString => ConfigurationManager.ConnectionStrings["SqlServer"]?.ConnectionString;

        public event EventHandler PageChanged;

        public void Next()
        {
            // This guard makes Next do nothing when it is not allowed, whatever the state of the
            // buttons.
            if (!CanGoNext)
            {
                return;
            }

            // The current page is pushed before Show, so Back returns to it.
            _history.Push(Current);
            if (Current is StartPageViewModel)
            {
                Show(_options ?? (_options = new OptionsPageViewModel()));
            }
            else
            {
                // This branch runs only from the options page, because end pages fail CanGoNext,
                // so _options is already set. The troubleshooting text is a snapshot taken at this
                // moment.
                Show(_options.TestSuccessful
                    ? new FinishPageViewModel()
                    : (IWizardPageViewModel)new FailurePageViewModel { TroubleshootingData = TroubleshootingData(_options) });
            }
        }

        public void Back()
        {
            if (CanGoBack)
            {
                // Popping from an end page returns to the same options view model, with its fields
                // intact.
                Show(_history.Pop());
            }
        }

        private void Show(IWizardPageViewModel page)
        {
            Current = page;
            PageChanged?.Invoke(this, EventArgs.Empty);
        }

        private static string TroubleshootingData(OptionsPageViewModel options)
        {
            // Each value goes on its own "Label: value" line, with the test output last, below its
            // own heading line.
            return "Name: " + options.Name + Environment.NewLine
                + "Email: " + options.Email + Environment.NewLine
                + "Institution: " + options.Institution + Environment.NewLine
                + "Local IP: " + options.LocalIP + Environment.NewLine
                + "External IP: " + options.ExternalIP + Environment.NewLine
                + "Machine Name: " + options.MachineName + Environment.NewLine
                + "Test Output:" + Environment.NewLine + options.TestOutput;
        }
    }
}
