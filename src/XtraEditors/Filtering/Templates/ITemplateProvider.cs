using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Filtering.Templates {
	/// <summary>
	/// Builds the template control of a filter editor kind; RegisterTemplate sets the factory of a kind.
	/// </summary>
	public interface ITemplateProvider {
		Control GetTemplate(object editorType);
		void RegisterTemplate(object editorType, Func<Control> factoryMethod);
	}
}
