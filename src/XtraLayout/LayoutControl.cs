/*
 * Defines the owner contract that items reach through BaseLayoutItem.Owner, and a control that
 * implements it. The control builds its root group in the constructor and makes itself that
 * group's owner, so every item added under the root resolves to this control through the parent
 * chain. The Should… flags are plain stored values, and SetIsModified is the only way to change
 * IsModified. Default values, view options and print options are created once per control and
 * never replaced.
 */
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;
using Padding = DevExpress.XtraLayout.Utils.Padding;

namespace DevExpress.XtraLayout {
	/// <summary>
	/// The owner of a layout tree, as the items and options see it.
	/// </summary>
	public interface ILayoutControl {
		Control Control { get; }
		LayoutControlGroup RootGroup { get; }
		LayoutDefaultValues DefaultValues { get; }
		LayoutStyleManager LayoutStyleManager { get; }
		OptionsView OptionsView { get; }
		bool ShouldUpdateConstraints { get; set; }
		bool ShouldArrangeTextSize { get; set; }
		bool ShouldUpdateLookAndFeel { get; set; }
		void SetIsModified(bool value);
	}
	/// <summary>
	/// The control that owns a layout tree rooted at RootGroup; property-grid edits mark it
	/// modified.
	/// </summary>
	public class LayoutControl : Control, ILayoutControl {
		readonly LayoutControlGroup rootGroup;
		readonly LayoutDefaultValues defaultValues = new LayoutDefaultValues();
		readonly OptionsView optionsView = new OptionsView();
		readonly OptionsPrintControl optionsPrint = new OptionsPrintControl();
		public LayoutControl() {
			rootGroup = new LayoutControlGroup();
			// Must follow creating the group; without it, RootGroup.Owner would be null, and so
			// would the Owner of every nested item.
			rootGroup.Owner = this;
		}
		public bool IsModified { get; private set; }
		public void SetIsModified(bool value) { IsModified = value; }
		public LayoutControlGroup RootGroup { get { return rootGroup; } }
		public LayoutDefaultValues DefaultValues { get { return defaultValues; } }
		public OptionsView OptionsView { get { return optionsView; } }
		public OptionsPrintControl OptionsPrint { get { return optionsPrint; } }
		/// <summary>
		/// Returns null in this class, so callers must handle a missing style manager.
		/// </summary>
		public virtual LayoutStyleManager LayoutStyleManager { get { return null; } }
		public bool ShouldUpdateConstraints { get; set; }
		public bool ShouldArrangeTextSize { get; set; }
		public bool ShouldUpdateLookAndFeel { get; set; }
		/// <summary>
		/// The explicit implementation exposes the control itself; LayoutGroup passes it on as its
		/// animation owner control.
		/// </summary>
		Control ILayoutControl.Control { get { return this; } }
		public void EndLockPaint() { }
	}
	public class LayoutDefaultValues {
		/// <summary>
		/// Starts at 5 on all four sides.
		/// </summary>
		Padding textToControlDistance = new Padding(5);
		/// <summary>
		/// The text-to-control distance for each text location.
		/// </summary>
		public Padding TextToControlDistance { get { return textToControlDistance; } set { textToControlDistance = value; } }
	}
	public class OptionsView {
		/// <summary>
		/// Starts at 450.
		/// </summary>
		int expandAnimationSpeed = 450;
		public int ExpandAnimationSpeed { get { return expandAnimationSpeed; } set { expandAnimationSpeed = value; } }
	}
}
