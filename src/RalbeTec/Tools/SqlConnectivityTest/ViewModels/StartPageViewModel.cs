/*
 * Describes the start page, which always reports complete and allows no step back.
 */
namespace RalbeTec.Tools.SqlConnectivityTest.ViewModels
{
    class StartPageViewModel : IWizardPageViewModel
    {
        public bool IsComplete => true;

        public bool CanReturn => false;
    }
}
