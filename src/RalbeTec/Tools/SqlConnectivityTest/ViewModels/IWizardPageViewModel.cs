namespace RalbeTec.Tools.SqlConnectivityTest.ViewModels
{
    /// <summary>
    /// One page of the wizard. Next is allowed when the page is complete, Back when it can return.
    /// </summary>
    public interface IWizardPageViewModel
    {
        bool IsComplete { get; }
        bool CanReturn { get; }
    }
}
