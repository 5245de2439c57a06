/*
 * Describes the failure page, which always reports complete, never allows going back, and carries
 * a settable troubleshooting text.
 */
namespace RalbeTec.Tools.SqlConnectivityTest.ViewModels
{
    class FailurePageViewModel : IWizardPageViewModel
    {
        public bool IsComplete => true;
        public bool CanReturn => false;

        public string TroubleshootingData { get; set; }
    }
}
