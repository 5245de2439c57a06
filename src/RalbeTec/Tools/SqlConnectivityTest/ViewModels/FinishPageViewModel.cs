/*
 * Describes the finish page, which always reports complete and never allows returning.
 */
namespace RalbeTec.Tools.SqlConnectivityTest.ViewModels
{
    class FinishPageViewModel : IWizardPageViewModel
    {
        public bool IsComplete => true;

        public bool CanReturn => false;
    }
}
