/*
 * Extension methods that fetch the view model behind a filtering template, typed to the interface
 * the caller expects. Each public method only picks that interface and passes it to the private
 * core lookup.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.Utils.Filtering.Internal;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
namespace DevExpress.Utils.Filtering {
	[ComVisible(true)]
	public static class FilteringUICustomizeTemplateEventArgsExtension {
        /// <summary>
        /// Goes from the template to its parent editor and reads the editor's EditValue. It returns
        /// null if Template is null, if Parent is not a BaseEdit, or if EditValue is not a
        /// TViewModel. A wrong type argument therefore gives null, not an exception.
        /// </summary>
        static TViewModel GetValueViewModelCore<TViewModel>(this FilteringUICustomizeTemplateEventArgs args) where TViewModel : class, IValueViewModel {
            BaseEdit editor = args.Template != null ? args.Template.Parent as BaseEdit : null;
            return editor == null ? null : editor.EditValue as TViewModel;
        }

        public static IValueViewModel GetValueViewModel(this FilteringUICustomizeTemplateEventArgs args) {
            return args.GetValueViewModelCore<IValueViewModel>();
        }
        /// <summary>
        /// Asking for the wrong element type returns null. For example, a range model of int
        /// requested as GetRangeValueViewModel&lt;double&gt;.
        /// </summary>
        public static IRangeValueViewModel<T> GetRangeValueViewModel<T>(this FilteringUICustomizeTemplateEventArgs args) where T : struct {
            return args.GetValueViewModelCore<IRangeValueViewModel<T>>();
        }
        public static ICollectionValueViewModel<T> GetCollectionValueViewModel<T>(this FilteringUICustomizeTemplateEventArgs args) {
            return args.GetValueViewModelCore<ICollectionValueViewModel<T>>();
        }
        public static IEnumValueViewModel<T> GetEnumValueViewModel<T>(this FilteringUICustomizeTemplateEventArgs args) where T : struct {
            return args.GetValueViewModelCore<IEnumValueViewModel<T>>();
        }
        public static IBooleanValueViewModel GetBooleanValueViewModel(this FilteringUICustomizeTemplateEventArgs args) {
            return args.GetValueViewModelCore<IBooleanValueViewModel>();
        }
	}
}
