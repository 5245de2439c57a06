namespace DevExpress.Utils.Animation {
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using System.Collections;
	using System.ComponentModel.Design.Serialization;
	using DevExpress.Utils.Base;
	using DevExpress.Utils.Animation.Helpers;
	using System.Windows.Forms;
	using System.Drawing;
	using System.Drawing.Drawing2D;

	/// <summary>
	/// Represents a set of properties, which define the appearance and behavior of a <see cref="DevExpress.Utils.Animation.BarWaitingIndicator"/> instance.
	/// </summary>
	[ComVisible(true)]
	public class BarWaitingIndicatorProperties : WaitingIndicatorProperties, IBarWaitingIndicatorProperties {
		AppearanceObject appearanceCore;
		/// <summary>
		/// Initializes a new instance of the 
		/// BarWaitingIndicatorProperties class.
		/// </summary>
		public BarWaitingIndicatorProperties()
			: this((IWaitingIndicatorProperties)null) {
		}
		/// <summary>
		/// Initializes a new instance of the 
		/// BarWaitingIndicatorProperties class with the specified parent properties.
		/// </summary>
		/// <param name="parentProperties">An IWaitingIndicatorProperties object providing parent options.</param>
		public BarWaitingIndicatorProperties(IWaitingIndicatorProperties parentProperties) {
			// A parent that is not a WaitingIndicatorProperties becomes null here, and the
			// parameterless constructor passes null, so this instance then uses only its own
			// defaults.
			EnsureParentPropertiesCore((object)parentProperties as WaitingIndicatorProperties);
		}
		/// <summary>
		/// Releases the resources used by the DevExpress.Utils.Animation.BarWaitingIndicatorProperties.
		/// </summary>
		public override void Dispose() {
			// Unsubscribes only if the appearance was ever created. Going through the Appearance
			// getter here would create an object just to detach from it.
			if(appearanceCore != null)
				appearanceCore.Changed -= OnAppearanceChanged;
			base.Dispose();
		}
		/// <summary>
		/// Assigns property values from its parent (the WaitingIndicatorProperties instance).
		/// </summary>
		/// <param name="parentProperties">A WaitingIndicatorProperties object to take property values from.</param>
		protected override void EnsureParentPropertiesCore(WaitingIndicatorProperties parentProperties) {
			// With no parent the base step is skipped and the property bag keeps its own defaults.
			if (parentProperties == null) return;
			base.EnsureParentPropertiesCore(parentProperties);
		}
		/// <summary>
		/// Calls before the PropertyBag is initialized and allows a backing structure to setup its initial values.
		/// </summary>
		/// <param name="properties">A Hashtable object that is the PropertyBag containing property values for the current instance.</param>	 
		protected override void FillPropertyBagWithDefaultValues(ref Hashtable properties) {
			// Base defaults go in first. Hashtable.Add throws on a duplicate key, so the base must
			// not add any of these keys.
			base.FillPropertyBagWithDefaultValues(ref properties);
			// Each key must match its property's name string, and each value must match that
			// property's DefaultValue attribute, or the designer will misjudge what to serialize.
			properties.Add("FrameCount", 38000);
			properties.Add("FrameInterval", 1000);
			properties.Add("Padding", Padding.Empty);
			properties.Add("Thickness", 2);
			properties.Add("Length", 80);
			properties.Add("ContentAlignment", ContentAlignment.TopCenter);
			properties.Add("MotionType", MotionType.Default);
		}
		/// <summary>
		/// Gets the appearance settings.
		/// </summary>
		/// <value>An AppearanceObject object, containing the appearance settings of the indicators.</value>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Category("Appearance")]
		public AppearanceObject Appearance {
			get {
				// The appearance is created on first access, so the Changed handler is attached
				// exactly once.
				if (appearanceCore == null) {
					appearanceCore = new AppearanceObject();
					appearanceCore.Changed += OnAppearanceChanged;
				}
				return appearanceCore;
			}
		}
		/// <summary>
		/// Calling Appearance here creates the appearance object if it does not exist yet.
		/// </summary>
		bool ShouldSerializeAppearance() { return Appearance.ShouldSerialize(); }
		void ResetAppearance() { Appearance.Reset(); }
		/// <summary>
		/// Gets or sets the alignment of an animation area.
		/// </summary>
		/// <value>The animation area alignment.</value>
		[Category("Layout"), DefaultValue(ContentAlignment.TopCenter)]
		public ContentAlignment ContentAlignment {
			get { return GetValueCore<ContentAlignment>("ContentAlignment"); }
			set { SetValue("ContentAlignment", value); }
		}
		/// <summary>
		/// Gets or sets the indicator's motion characteristics.
		/// </summary>
		/// <value>The indicator's motion characteristics.</value>
		[Category("Behavior"), DefaultValue(MotionType.Default)]
		public MotionType MotionType {
			get { return GetValueCore<MotionType>("MotionType"); }
			set { SetValue("MotionType", value); }
		}
		/// <summary>
		/// Gets or sets a number of animation frames.
		/// </summary>
		/// <value>An interger value, specifying the number of animation frames.</value>
		[Category("Behavior"), DefaultValue(38000)]
		public int FrameCount {
			get { return GetValueCore<int>("FrameCount"); }
			set { SetValue("FrameCount", value); }
		}
		/// <summary>
		/// Gets or sets the interval between animation frames.
		/// </summary>
		/// <value>The interval between animation frames expressed in milliseconds.</value>
		[Category("Behavior"), DefaultValue(1000)]
		public int FrameInterval {
			get { return GetValueCore<int>("FrameInterval"); }
			set { SetValue("FrameInterval", value); }
		}
		/// <summary>
		/// Gets or sets the animation area thickness.
		/// </summary>
		/// <value>An integer value expressed in pixels.</value>
		[Category("Layout"), DefaultValue(2)]
		public int Thickness {
			get { return GetValueCore<int>("Thickness"); }
			set { SetValue("Thickness", value); }
		}
		/// <summary>
		/// Gets or sets the area length.
		/// </summary>
		/// <value>An integer value, expressed in pixels.</value>
		[Category("Layout"), DefaultValue(80)]
		public int Length {
			get { return GetValueCore<int>("Length"); }
			set { SetValue("Length", value); }
		}
		/// <summary>
		/// Gets or sets the indicator's border margins.
		/// </summary>
		/// <value>A Padding structure, described the indicator's border margins.</value>
		public Padding Padding {
			get { return GetValueCore<Padding>("Padding"); }
			set { SetValue("Padding", value); }
		}
		/// <summary>
		/// Padding carries no DefaultValue attribute, so this ShouldSerialize/Reset pair tells the
		/// designer what its default is.
		/// </summary>
		bool ShouldSerializePadding() { return Padding != Padding.Empty; }
		void ResetPadding() { Padding = Padding.Empty; }


		/// <summary>
		/// A value in this instance's own bag wins; the parent's value is read only for a key
		/// this bag lacks.
		/// </summary>
		protected internal override object GetValue(string propertyName) {
			if(ParentProperties != null && !PropertyBag.ContainsKey(propertyName))
				return ParentProperties.GetValue(propertyName);
			// The Hashtable indexer returns null for a missing key.
			return PropertyBag[propertyName];
		}
		protected virtual T GetValueCore<T>(string propertyName) {
			// Unboxing needs the exact stored type. A boxed long read as int throws
			// InvalidCastException, and a null read as a value type throws NullReferenceException.
			return (T)GetValue(propertyName);
		}
	}
}
