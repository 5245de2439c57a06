using System;
using System.Collections.Generic;
using DevExpress.Utils.Base;
using System.Runtime.InteropServices;

namespace DevExpress.Utils.VisualEffects
{
	[ComVisible(true)]
	public abstract class AdornerElementProperties : BaseProperties
	{
		/// <summary>
		/// Empties both value bags before dropping the references, and calls base.OnDispose last so
		/// the base class runs its cleanup after this class's own state is released.
		/// </summary>
		protected override void OnDispose()
		{
			propertyBag.Clear();
			defaultValueBag.Clear();
			propertyBag = defaultValueBag = null;
			base.OnDispose();
		}
		protected AdornerElementProperties()
		{
		}
	}
	[ComVisible(true)]
	public abstract class AdornerElementDefaultProperties : BaseDefaultProperties
	{
		/// <summary>
		/// Wraps a parent AdornerElementProperties. Each property here can stay unset, and its
		/// final value is then worked out through a converter.
		/// </summary>
		public AdornerElementDefaultProperties(IBaseProperties parentProperties)
			: base(parentProperties)
		{
		}
		[System.ComponentModel.Browsable(false)]
		public AdornerElementProperties ParentProperties
		{
			// The 'as' cast returns null when no parent is set or when the parent is some other
			// IBaseProperties, so callers must handle null.
			get { return base.ParentProperties as AdornerElementProperties; }
		}
		/// <summary>
		/// Virtual so subclasses can step in when the parent is attached or detached. OnDispose
		/// calls it with null to detach.
		/// </summary>
		public virtual bool EnsureParentProperties(AdornerElementProperties parentProperties)
		{
			return base.EnsureParentProperties(parentProperties);
		}
		protected override void OnDispose()
		{
			propertyBag.Clear();
			defaultValueBag.Clear();
			// Runs after the bags are cleared but before they are set to null, so an override
			// still finds them present but empty.
			EnsureParentProperties(null);
			propertyBag = defaultValueBag = null;
			base.OnDispose();
		}
	}
}

namespace DevExpress.Utils.VisualEffects
{
	using DevExpress.XtraEditors;
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Drawing;
	using System.Collections;
	using System.Drawing.Design;
	using System.Runtime.InteropServices;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.Utils.Serializing;
	[ComVisible(true)]
	public class GuideProperties : AdornerElementProperties
	{
		/// <summary>
		/// Registers a default under each string key. The getters and setters below use the same
		/// literal keys, so renaming a key in one place only breaks the link between a property and
		/// its default.
		/// </summary>
		public GuideProperties()
			: base()
		{

			SetDefaultValueCore<Color>("FlyoutBorderColor", Color.Empty);
			SetDefaultValueCore<Color>("FlyoutBackColor", Color.Empty);
			SetDefaultValueCore<GuideFlyoutLocation>("FlyoutLocation", GuideFlyoutLocation.Default);
			SetDefaultValueCore<double>("FlyoutOpacity", 1.0);
			SetDefaultValueCore<bool>("KeepFlyoutWithinScreenBounds", true);
			SetDefaultValueCore<bool>("AllowFlyoutPanel", true);
			SetDefaultValueCore<KeyShortcut>("ShowGuidesShortcut", KeyShortcut.Empty);
		}

		[Editor("DevExpress.XtraEditors.Design.EditorButtonShortcutEditor, DevExpress.XtraEditors.v18.1.Design", typeof(UITypeEditor)),
		  DevExpressUtilsLocalizedDescription("GuidePropertiesShowGuidesShortcut"),
		  DXCategory("Behavior")]
		public KeyShortcut ShowGuidesShortcut
		{
			get { 
				return GetValue<KeyShortcut>("ShowGuidesShortcut"); 
			}
			set { 
				SetValueCore<KeyShortcut>("ShowGuidesShortcut", value); 
			}
		}

		/// <summary>
		/// This ShouldSerialize/Reset pair is found by the designer by name, because the property
		/// has no DefaultValue attribute. KeyShortcut.Empty counts as unset and is not written out.
		/// </summary>
		bool ShouldSerializeShowGuidesShortcut()
		{
			return ShowGuidesShortcut != KeyShortcut.Empty;
		}

		void ResetShowGuidesShortcut()
		{
			// Resets to the same KeyShortcut.Empty registered in the constructor, so
			// ShouldSerializeShowGuidesShortcut returns false afterwards.
			SetValueCore<KeyShortcut>("ShowGuidesShortcut", KeyShortcut.Empty);
		}

		[DXCategory("Behavior"),
		DevExpressUtilsLocalizedDescription("GuidePropertiesAllowFlyoutPanel"),
		DefaultValue(true)]
		public bool AllowFlyoutPanel
		{
			get { return GetValue<bool>("AllowFlyoutPanel"); }
			set { SetValueCore<bool>("AllowFlyoutPanel", value); }
		}

		[
		 DXCategory("Appearance"),
		 DevExpressUtilsLocalizedDescription("GuidePropertiesFlyoutBorderColor")]
		public Color FlyoutBorderColor
		{
			get { return GetValue<Color>("FlyoutBorderColor"); }
			set { SetValueCore<Color>("FlyoutBorderColor", value); }
		}

		/// <summary>
		/// Color.Empty stands for "not set". Any explicit color, even a transparent one, is
		/// serialized because it is not Empty.
		/// </summary>
		bool ShouldSerializeFlyoutBorderColor()
		{
			return !FlyoutBorderColor.IsEmpty;
		}

		void ResetFlyoutBorderColor()
		{
			SetValueCore<Color>("FlyoutBorderColor", Color.Empty);
		}
		
		[
		 DXCategory("Appearance"),
		 DevExpressUtilsLocalizedDescription("GuidePropertiesFlyoutBackColor")]
		public Color FlyoutBackColor
		{
			get { return GetValue<Color>("FlyoutBackColor"); }
			set { SetValueCore<Color>("FlyoutBackColor", value); }
		}

		bool ShouldSerializeFlyoutBackColor()
		{
			return !FlyoutBackColor.IsEmpty;
		}

		void ResetFlyoutBackColor()
		{
			SetValueCore<Color>("FlyoutBackColor", Color.Empty);
		}

		[DXCategory("Behavior"),
		DevExpressUtilsLocalizedDescription("GuidePropertiesFlyoutLocation"),
		DefaultValue(GuideFlyoutLocation.Default)]
		public GuideFlyoutLocation FlyoutLocation
		{
			get { return GetValue<GuideFlyoutLocation>("FlyoutLocation"); }
			set { SetValueCore<GuideFlyoutLocation>("FlyoutLocation", value); }
		}

		[DXCategory("Behavior"),
		DefaultValue(true)]
		public bool KeepFlyoutWithinScreenBounds
		{
			get { return GetValue<bool>("KeepFlyoutWithinScreenBounds"); }
			set { SetValueCore<bool>("KeepFlyoutWithinScreenBounds", value); }
		}

		[DXCategory("Behavior"),
		DevExpressUtilsLocalizedDescription("GuidePropertiesFlyoutOpacity"),
		TypeConverter(typeof(OpacityConverter)),
		DefaultValue(1.0)]
		public double FlyoutOpacity
		{
			get { return GetValue<double>("FlyoutOpacity"); }
			set { SetValueCore<double>("FlyoutOpacity", value); }
		}

		/// <summary>
		/// Returns a new instance built by the constructor, so the clone starts from the defaults
		/// registered there.
		/// </summary>
		protected override IBaseProperties CloneCore()
		{
			return new GuideProperties();
		}
	}

	[ComVisible(true)]
	public class GuideDefaultProperties : AdornerElementDefaultProperties
	{
		/// <summary>
		/// Stores tri-state or nullable raw values. The converters registered below get true,
		/// GuideFlyoutLocation.Default and 1.0, and the Actual* getters and IsFlyoutPanelEnabled
		/// use them to turn a raw value into a concrete one.
		/// </summary>
		public GuideDefaultProperties(GuideProperties parentProperties)
			: base(parentProperties)
		{
			SetDefaultValueCore<Color>("FlyoutBorderColor", Color.Empty);
			SetDefaultValueCore<Color>("FlyoutBackColor", Color.Empty);
			SetDefaultValueCore<DefaultBoolean>("AllowFlyoutPanel", DefaultBoolean.Default);
			// The converter maps a DefaultBoolean raw value to the bool that IsFlyoutPanelEnabled
			// returns. It is built with true as its argument.
			SetConverter<DefaultBoolean, bool>("AllowFlyoutPanel", BaseDefaultProperties.GetDefaultBooleanConverter(true));
			// FlyoutLocation and FlyoutOpacity get a converter but no SetDefaultValueCore entry
			// here. Their getters use GetValueCore, and the raw value is null until one is
			// assigned.
			SetConverter<Nullable<GuideFlyoutLocation>, GuideFlyoutLocation>("FlyoutLocation", BaseDefaultProperties.GetNullableValueConverter<GuideFlyoutLocation>(GuideFlyoutLocation.Default));
			SetConverter<Nullable<double>, double>("FlyoutOpacity", BaseDefaultProperties.GetNullableValueConverter<double>(1.0));
		}

		[DXCategory("Appearance"),
		DevExpressUtilsLocalizedDescription("GuideDefaultPropertiesAllowFlyoutPanel"),
		DefaultValue(DefaultBoolean.Default)]
		public DefaultBoolean AllowFlyoutPanel
		{
			get { return GetValue<DefaultBoolean>("AllowFlyoutPanel"); }
			set { SetValueCore<DefaultBoolean>("AllowFlyoutPanel", value); }
		}

		[
		 DevExpressUtilsLocalizedDescription("GuideDefaultPropertiesFlyoutBorderColor"),
		 DXCategory("Appearance")]
		public Color FlyoutBorderColor
		{
			get { return GetValue<Color>("FlyoutBorderColor"); }
			set { SetValueCore<Color>("FlyoutBorderColor", value); }
		}
		bool ShouldSerializeFlyoutBorderColor()
		{
			return !FlyoutBorderColor.IsEmpty;
		}

		void ResetFlyoutBorderColor()
		{
			SetValueCore<Color>("FlyoutBorderColor", Color.Empty);
		}
		
		[
		DXCategory("Appearance"),
		DevExpressUtilsLocalizedDescription("GuideDefaultPropertiesFlyoutBackColor")]
		public Color FlyoutBackColor
		{
			get { return GetValue<Color>("FlyoutBackColor"); }
			set { SetValueCore<Color>("FlyoutBackColor", value); }
		}
		bool ShouldSerializeFlyoutBackColor()
		{
			return !FlyoutBackColor.IsEmpty;
		}

		void ResetFlyoutBackColor()
		{
			SetValueCore<Color>("FlyoutBackColor", Color.Empty);
		}

		[DXCategory("Appearance"),
		DevExpressUtilsLocalizedDescription("GuideDefaultPropertiesFlyoutLocation"),
		DefaultValue(null),
		TypeConverter(typeof(Utils.Design.NullableTypeConverter))]
		public GuideFlyoutLocation? FlyoutLocation
		{
			get { return GetValueCore<Nullable<GuideFlyoutLocation>>("FlyoutLocation"); }
			set { SetValueCore<Nullable<GuideFlyoutLocation>>("FlyoutLocation", value); }
		}

		[DXCategory("Appearance"),
		DevExpressUtilsLocalizedDescription("GuideDefaultPropertiesFlyoutOpacity"),
		DefaultValue(null),
		TypeConverter(typeof(OpacityConverter))]
		public double? FlyoutOpacity
		{
			get { return GetValueCore<Nullable<double>>("FlyoutOpacity"); }
			set { SetValueCore<Nullable<double>>("FlyoutOpacity", value); }
		}

		protected override IBaseProperties CloneCore()
		{
			// Passes the current parent on to the clone. If the parent is not a GuideProperties,
			// the 'as' cast gives null and the clone is built with no parent.
			return new GuideDefaultProperties(ParentProperties as GuideProperties);
		}

		[System.ComponentModel.Browsable(false)]
		public Color ActualFlyoutBorderColor
		{
			get { return GetActualValueFromNullable<Color>("FlyoutBorderColor"); }
		}

		[System.ComponentModel.Browsable(false)]
		public Color ActualFlyoutBackColor
		{
			get { return GetActualValueFromNullable<Color>("FlyoutBackColor"); }
		}

		[System.ComponentModel.Browsable(false)]
		public GuideFlyoutLocation ActualFlyoutLocation
		{
			get { return GetActualValueFromNullable<GuideFlyoutLocation>("FlyoutLocation"); }
		}

		[System.ComponentModel.Browsable(false)]
		public double ActualFlyoutOpacity
		{
			get { return GetActualValueFromNullable<double>("FlyoutOpacity"); }
		}

		[System.ComponentModel.Browsable(false)]
		public bool IsFlyoutPanelEnabled
		{
			// Reads the raw DefaultBoolean and passes it through the converter registered in the
			// constructor to get a bool.
			get { return GetActualValue<DefaultBoolean, bool>("AllowFlyoutPanel"); }
		}
	}
}

namespace DevExpress.Utils.VisualEffects
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Collections;
	using DevExpress.Utils.Serializing;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Keeps one properties object and one appearance collection per adorner element type, keyed by
	/// Type. Changes from any of them are forwarded through a single PropertyChanged event.
	/// </summary>
	[ComVisible(true)]
	public class AdornerUIPropertiesStorage : IDisposable
	{
		/// <summary>
		/// Maps element Type to AdornerElementProperties. Hashtable returns null for a missing key,
		/// and the getters below depend on that.
		/// </summary>
		Hashtable propertiesStoradge;
		Hashtable appearancesStoradge;
		EventHandler onPropertyChanged;

		public AdornerUIPropertiesStorage()
		{
			this.propertiesStoradge = new Hashtable();
			this.appearancesStoradge = new Hashtable();
			// Populate is virtual and called from the constructor, so an override runs before the
			// body of any derived constructor.
			this.Populate();
		}
		/// <summary>
		/// Storing under a key that already has an entry replaces that entry in the Hashtable. Each
		/// stored object is subscribed so its Changed event reaches PropertyChanged.
		/// </summary>
		protected void Add(Type key, AdornerElementProperties properties, AdornerAppearanceCollection appearances)
		{
			if (this.propertiesStoradge != null)
			{
				this.propertiesStoradge[key] = properties;
				properties.Changed += new EventHandler(OnPropertyChanged);
			}
			if (appearances != null)
			{
				this.appearancesStoradge[key] = appearances;
				appearances.Changed += new EventHandler(OnPropertyChanged);
			}
		}
		/// <summary>
		/// Looks up both entries first so they can be unsubscribed and disposed, then removes the
		/// keys. For an unknown key both lookups return null, the helpers return early, and
		/// Hashtable.Remove does nothing.
		/// </summary>
		protected void Remove(Type key)
		{
			AdornerElementProperties properties = GetProperties<AdornerElementProperties>(key);
			RemoveProperties(properties);
			propertiesStoradge.Remove(key);
			AdornerAppearanceCollection appearances = GetAppearances<AdornerAppearanceCollection>(key);
			RemoveAppearances(appearances);
			appearancesStoradge.Remove(key);
		}
		void RemoveProperties(AdornerElementProperties properties) {
			if (properties == null) return;
			// Unsubscribing with a new delegate works because delegates compare equal by target
			// and method, so this removes the handler added in Add.
			properties.Changed -= new EventHandler(OnPropertyChanged);
			properties.Dispose();
		}
		void RemoveAppearances(AdornerAppearanceCollection appearances) {
			if (appearances == null) return;
			appearances.Changed -= new EventHandler(OnPropertyChanged);
			appearances.Dispose();
		}
		protected virtual void Populate()
		{
			// Registers the three element types that a fresh storage holds, each with its own new
			// properties and appearance objects.
			Add(typeof(Badge), new BadgeProperties(), new BadgesAppearances());
			Add(typeof(Guide), new GuideProperties(), new GuidesAppearances());
			Add(typeof(ValidationHint), new ValidationHintProperties(), new ValidationHintsAppearances());
		}
		/// <summary>
		/// Passes on the original sender, the properties or appearance collection that changed, so
		/// subscribers can tell which element raised it.
		/// </summary>
		void OnPropertyChanged(object sender, EventArgs e)
		{
			if (onPropertyChanged == null) return;
			onPropertyChanged(sender, e);
		}
		public event EventHandler PropertyChanged
		{
			add { onPropertyChanged += value; }
			remove { onPropertyChanged -= value; }
		}
		
		public AdornerElementProperties GetProperties(Type key)
		{
			return GetProperties<AdornerElementProperties>(key);
		}
		public AdornerAppearanceCollection GetAppearances(Type key)
		{
			return GetAppearances<AdornerAppearanceCollection>(key);
		}
		/// <summary>
		/// Returns null when no collection is stored for the key. Otherwise lookup by name is left
		/// to the collection.
		/// </summary>
		public AppearanceObject GetAppearance(Type key, string name)
		{
			AdornerAppearanceCollection collection = GetAppearances(key);
			if (collection == null) return null;
			return collection.GetAppearance(name);
		}
		/// <summary>
		/// Returns null for a missing key, and also when the stored object is not a T because of
		/// the 'as' cast. For example, GetProperties&lt;GuideProperties&gt;(typeof(Guide)) returns
		/// the instance added by Populate.
		/// </summary>
		public T GetProperties<T>(Type key) where T : AdornerElementProperties
		{
			object res = propertiesStoradge[key];
			if (res == null) return null; return res as T;
		}
		public T GetAppearances<T>(Type key) where T : AdornerAppearanceCollection
		{
			object res = appearancesStoradge[key];
			if (res == null) return null;
			return res as T;
		}

		/// <summary>
		/// Guards against running OnDispose twice. A second Dispose call returns at once.
		/// </summary>
		bool isDisposing;
		/// <summary>
		/// Implemented explicitly, so callers must go through an IDisposable reference to dispose
		/// the storage.
		/// </summary>
		void IDisposable.Dispose()
		{
			if (isDisposing) return;
			isDisposing = true;
			OnDispose();
		}
		void DestroyAppearanceStoradge()
		{
			if (this.appearancesStoradge == null) return;
			// The loop only unsubscribes and disposes each collection and leaves the Hashtable
			// alone. Clear runs after the loop because changing a Hashtable while enumerating it
			// throws.
			foreach (AdornerAppearanceCollection collection in appearancesStoradge.Values)
			{
				RemoveAppearances(collection);
			}
			this.appearancesStoradge.Clear();
		}
		void DestroyPropertiesStoradge()
		{
			if (this.propertiesStoradge == null) return;
			foreach (AdornerElementProperties properties in propertiesStoradge.Values)
			{
				RemoveProperties(properties);
			}
			this.propertiesStoradge.Clear();
		}
		/// <summary>
		/// Properties are torn down before appearances. The Hashtables are cleared but kept, so
		/// lookups after disposal return null instead of throwing.
		/// </summary>
		protected virtual void OnDispose()
		{
			DestroyPropertiesStoradge();
			DestroyAppearanceStoradge();
		}
	}
}
