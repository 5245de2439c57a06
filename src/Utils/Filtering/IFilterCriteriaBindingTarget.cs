/*
 * Holds a settable CriteriaOperator filter and raises change notice both on demand and through
 * INotifyPropertyChanged. Lock returns an IDisposable that fits a using block.
 */
namespace DevExpress.Utils.Filtering
{
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using DevExpress.Data.Filtering;

    [ComVisible(true)]
    public interface IFilterCriteriaBindingTarget : INotifyPropertyChanged
	{
		CriteriaOperator FilterCriteria { get; set; }
		void RaiseFilterCriteriaChanged();
		System.IDisposable Lock();
	}
}
