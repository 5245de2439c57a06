/*
 * Holds the state every node of a layout tree shares: geometry, caption settings, visibility
 * flags, option objects and data bindings. Owner lookup climbs through Parent until it reaches an
 * item with its own owner, so only the root needs one assigned. ViewInfo is built lazily through
 * the virtual CreateViewInfo, which subclasses override to supply their own view info type.
 * Visitors reach items through Accept, and Dispose releases the binding provider behind
 * DataBindings and BindingContext.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout.ViewInfo;
using Padding = DevExpress.XtraLayout.Utils.Padding;

namespace DevExpress.XtraLayout {
	/// <summary>
	/// A node of the layout tree: bounds relative to the parent group, text settings and options.
	/// Owner is taken from the parent when the item has none of its own.
	/// </summary>
	public abstract class BaseLayoutItem : Component, ISupportPropertyGridWrapper, IBindableComponent {
		/// <summary>
		/// Explicitly assigned owner; while it is null, the Owner getter falls back to the parent
		/// chain.
		/// </summary>
		ILayoutControl ownerCore;
		/// <summary>
		/// Assigned through the internal Parent setter by LayoutGroup.AddItem and
		/// TabbedGroup.AddTabPage.
		/// </summary>
		LayoutGroup parentCore;
		/// <summary>
		/// Filled on the first read of ViewInfo and kept from then on; nothing here resets it, so
		/// the view info type is fixed once it is created.
		/// </summary>
		BaseLayoutItemViewInfo viewInfoCore;
		BaseBindableProvider bindableProvider;
		BaseLayoutItemOptionsToolTip optionsToolTip;
		BaseLayoutItemCustomizationOptions optionsCustomization;
		AppearanceObject appearanceItemCaption;
		string text = string.Empty, customizationFormText = string.Empty;
		bool textVisible = true, allowHide = true, showInCustomizationForm = true;
		Locations textLocation = Locations.Default;
		LayoutVisibility visibility = LayoutVisibility.Always;
		Point location;
		Size size, textSize, minSize, maxSize;
		Padding padding, spacing;
		/// <summary>
		/// Starts at 5, the same value LayoutDefaultValues uses on each side, but the two are not
		/// linked here, so changing one leaves the other as it is.
		/// </summary>
		int textToControlDistance = 5;
		internal bool actualVisibilityStatus = true;
		internal bool shouldResetBorderInfoCore;

		protected BaseLayoutItem() {
			this.bindableProvider = new BaseBindableProvider(this);
			this.optionsToolTip = new BaseLayoutItemOptionsToolTip();
			this.optionsCustomization = new BaseLayoutItemCustomizationOptions(this);
			this.appearanceItemCaption = new AppearanceObject();
		}
		public string Name { get; set; }
		public ILayoutControl Owner {
			get {
				// The parent's Owner may itself defer to its own parent, so this recursion reaches
				// the first ancestor with an owner. For example, LayoutControl sets
				// RootGroup.Owner, and every item added below the root then reports that control.
				// A detached item with no owner and no parent returns null.
				if(ownerCore == null && parentCore != null) return parentCore.Owner;
				return ownerCore;
			}
			// Assigning null restores the fallback to the parent's owner rather than leaving the
			// item permanently without one.
			set { ownerCore = value; }
		}
		public LayoutGroup Parent {
			get { return parentCore; }
			internal set { parentCore = value; }
		}
		public virtual string Text { get { return text; } set { text = value; } }
		public bool TextVisible { get { return textVisible; } set { textVisible = value; } }
		public Locations TextLocation { get { return textLocation; } set { textLocation = value; } }
		public Size TextSize { get { return textSize; } set { textSize = value; } }
		public virtual int TextToControlDistance { get { return textToControlDistance; } set { textToControlDistance = value; } }
		public string CustomizationFormText { get { return customizationFormText; } set { customizationFormText = value; } }
		public AppearanceObject AppearanceItemCaption { get { return appearanceItemCaption; } }
		public Point Location { get { return location; } set { location = value; } }
		public Size Size { get { return size; } set { size = value; } }
		/// <summary>
		/// Built fresh from Location and Size on each read, in the parent group's coordinates;
		/// LayoutGroup.CalcHitInfo tests points against it.
		/// </summary>
		public Rectangle Bounds { get { return new Rectangle(location, size); } }
		public Size MinSize { get { return minSize; } set { minSize = value; } }
		public Size MaxSize { get { return maxSize; } set { maxSize = value; } }
		public Padding Padding { get { return padding; } set { padding = value; } }
		public Padding Spacing { get { return spacing; } set { spacing = value; } }
		public bool AllowHide { get { return allowHide; } set { allowHide = value; } }
		public LayoutVisibility Visibility { get { return visibility; } set { visibility = value; } }
		public bool ShowInCustomizationForm { get { return showInCustomizationForm; } set { showInCustomizationForm = value; } }
		public bool StartNewLine { get; set; }
		public BaseLayoutItemOptionsToolTip OptionsToolTip { get { return optionsToolTip; } }
		public BaseLayoutItemCustomizationOptions OptionsCustomization { get { return optionsCustomization; } }
		internal bool RequiredItemVisibility {
			// True for Always and OnlyInRuntime; Never and OnlyInCustomization give false.
			get { return visibility == LayoutVisibility.Always || visibility == LayoutVisibility.OnlyInRuntime; }
		}
		public bool ShouldUpdateConstraints { get; set; }
		public bool ShouldArrangeTextSize { get; set; }
		public BaseLayoutItemViewInfo ViewInfo {
			get {
				// The virtual factory runs on the first read rather than in the constructor, so a
				// subclass override is called only when the view info is first needed.
				if(viewInfoCore == null) viewInfoCore = CreateViewInfo();
				return viewInfoCore;
			}
		}
		protected virtual BaseLayoutItemViewInfo CreateViewInfo() {
			return new BaseLayoutItemViewInfo(this);
		}
		public void BeginInit() { }
		public void EndInit() { }
		public virtual void ComplexUpdate(bool updateLayout, bool updateConstraints, bool updateViewInfo) { }
		public void ComplexUpdate(bool updateLayout, bool updateConstraints) {
			// Forwards with updateViewInfo set to true, so every caller of the two-argument form
			// requests a view info update.
			ComplexUpdate(updateLayout, updateConstraints, true);
		}
		/// <summary>
		/// Calls the visitor for this item; groups go on to their nested items.
		/// </summary>
		public virtual void Accept(BaseVisitor visitor) {
			// Visits only this item. The group overrides call this first and then descend, so an
			// item is visited before anything nested in it.
			visitor.Visit(this);
		}
		/// <summary>
		/// DataBindings and BindingContext both forward to the provider created in the constructor.
		/// </summary>
		public ControlBindingsCollection DataBindings { get { return bindableProvider.DataBindings; } }
		public BindingContext BindingContext {
			get { return bindableProvider.BindingContext; }
			set { bindableProvider.BindingContext = value; }
		}
		protected override void Dispose(bool disposing) {
			// Only an explicit Dispose (disposing true) releases the binding provider, and it does
			// so before Component's own cleanup runs.
			if(disposing) bindableProvider.Dispose();
			base.Dispose(disposing);
		}
	}
}
