/*
 * Holds WindowsUI content container settings as string-keyed values in the BaseDefaultProperties
 * store. Each setting has a raw property for the designer and serializer, and most also have a
 * read-only resolved property that callers use. Raw properties go through GetValueCore and
 * SetValueCore, and resolved properties read the same key through GetActualValue or
 * GetActualValueFromNullable. Because of this, each key string must be spelled identically
 * everywhere it appears.
 */
using DevExpress.Utils;
using DevExpress.Utils.Base;
using DevExpress.Utils.Serializing;
using DevExpress.XtraBars.Docking2010.Base;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI {
	[ComVisible(true)]
	public abstract class ContentContainerDefaultProperties : BaseDefaultProperties, IContentContainerDefaultProperties {
		/// <summary>
		/// Registers a stored default and a bool converter for each of the three DefaultBoolean
		/// keys. The converters are built with true, true and false, which is how
		/// ShowContextActionBarOnActivating differs from DestroyOnRemovingChildren and ShowCaption
		/// when resolved. Nullable keys get no registration here.
		/// </summary>
		public ContentContainerDefaultProperties(IContentContainerProperties parentProperties) : base(parentProperties) {
			SetDefaultValueCore<DefaultBoolean>("DestroyOnRemovingChildren", DefaultBoolean.Default);
			SetDefaultValueCore<DefaultBoolean>("ShowContextActionBarOnActivating", DefaultBoolean.Default);
			SetDefaultValueCore<DefaultBoolean>("ShowCaption", DefaultBoolean.Default);
			SetConverter<DefaultBoolean, bool>("DestroyOnRemovingChildren", GetDefaultBooleanConverter(true));
			SetConverter<DefaultBoolean, bool>("ShowContextActionBarOnActivating", GetDefaultBooleanConverter(false));
			SetConverter<DefaultBoolean, bool>("ShowCaption", GetDefaultBooleanConverter(true));
		}
		/// <summary>
		/// Null means unset. DefaultValue(null) lets the designer skip serializing an unset value
		/// and offer Reset.
		/// </summary>
		[TypeConverter(typeof(DevExpress.Utils.Design.NullableTypeConverter)), DefaultValue(null), XtraSerializableProperty(XtraSerializationFlags.DefaultValue), System.ComponentModel.Category("Layout")]
		public int? Capacity {
			get { return GetValueCore<int?>("Capacity"); }
			set { SetValueCore<int?>("Capacity", value); }
		}
		[TypeConverter(typeof(DevExpress.Utils.Design.NullableTypeConverter)), DefaultValue(null), XtraSerializableProperty(XtraSerializationFlags.DefaultValue), System.ComponentModel.Category("Layout")]
		public int? HeaderOffset {
			get { return GetValueCore<int?>("HeaderOffset"); }
			set { SetValueCore<int?>("HeaderOffset", value); }
		}
		[DefaultValue(DevExpress.Utils.DefaultBoolean.Default), XtraSerializableProperty(XtraSerializationFlags.DefaultValue), System.ComponentModel.Category("Layout")]
		public DefaultBoolean ShowCaption {
			get { return GetValueCore<DefaultBoolean>("ShowCaption"); }
			set { SetValueCore<DefaultBoolean>("ShowCaption", value); }
		}
		/// <summary>
		/// This property has no DefaultValue attribute, so the designer decides serialization and
		/// reset through the ShouldSerialize and Reset methods below it.
		/// </summary>
		[XtraSerializableProperty(XtraSerializationFlags.DefaultValue), System.ComponentModel.Category("Behavior")]
		public DevExpress.Utils.DefaultBoolean DestroyOnRemovingChildren {
			get { return GetValueCore<DevExpress.Utils.DefaultBoolean>("DestroyOnRemovingChildren"); }
			set { SetValueCore<DevExpress.Utils.DefaultBoolean>("DestroyOnRemovingChildren", value); }
		}
		/// <summary>
		/// Designers find this method and the Reset method by the property name. Renaming the
		/// property without renaming both methods breaks them.
		/// </summary>
		bool ShouldSerializeDestroyOnRemovingChildren() { return IsDefault("DestroyOnRemovingChildren") == false; }
		void ResetDestroyOnRemovingChildren() { Reset("DestroyOnRemovingChildren"); }
		[DefaultValue(DevExpress.Utils.DefaultBoolean.Default), XtraSerializableProperty(XtraSerializationFlags.DefaultValue), System.ComponentModel.Category("Behavior")]
		public DevExpress.Utils.DefaultBoolean ShowContextActionBarOnActivating {
			get { return GetValueCore<DevExpress.Utils.DefaultBoolean>("ShowContextActionBarOnActivating"); }
			set { SetValueCore<DevExpress.Utils.DefaultBoolean>("ShowContextActionBarOnActivating", value); }
		}
		[TypeConverter(typeof(DevExpress.Utils.Design.NullableTypeConverter)), DefaultValue(null), XtraSerializableProperty(XtraSerializationFlags.DefaultValue), System.ComponentModel.Category("Layout")]
		public Orientation? Orientation {
			get { return GetValueCore<Orientation?>("Orientation"); }
			set { SetValueCore<Orientation?>("Orientation", value); }
		}
		[TypeConverter(typeof(DevExpress.Utils.Design.NullableTypeConverter)), DefaultValue(null), XtraSerializableProperty(XtraSerializationFlags.DefaultValue), System.ComponentModel.Category("Layout")]
		public Padding? Margin {
			get { return GetValueCore<Padding?>("Margin"); }
			set { SetValueCore<Padding?>("Margin", value); }
		}
		/// <summary>
		/// Resolved values are hidden from the property grid, so only the raw settings are edited
		/// and serialized.
		/// </summary>
		[Browsable(false)]
		public bool ActualDestroyOnRemovingChildren { get { return GetActualValue<DefaultBoolean, bool>("DestroyOnRemovingChildren"); } }
		[Browsable(false)]
		public bool CanShowContextActionBarOnActivating { get { return GetActualValue<DefaultBoolean, bool>("ShowContextActionBarOnActivating"); } }
		[Browsable(false)]
		public int ActualCapacity { get { return GetActualValueFromNullable<int>("Capacity"); } }
		[Browsable(false)]
		public Orientation ActualOrientation { get { return GetActualValueFromNullable<Orientation>("Orientation"); } }
		[Browsable(false)]
		public Padding ActualMargin { get { return GetActualValueFromNullable<Padding>("Margin"); } }
		[Browsable(false)]
		public int ActualHeaderOffset { get { return GetActualValueFromNullable<int>("HeaderOffset"); } }
		/// <summary>
		/// ActualMargin returns a Padding whether or not Margin was set. HasMargin is the way to
		/// tell an unset value from an explicit one, and HasHeaderOffset does the same for
		/// HeaderOffset.
		/// </summary>
		[Browsable(false)]
		public bool HasMargin { get { return HasValue("Margin"); } }
		[Browsable(false)]
		public bool HasHeaderOffset { get { return HasValue("HeaderOffset"); } }
		[Browsable(false)]
		public bool CanShowCaption { get { return GetActualValue<DefaultBoolean, bool>("ShowCaption"); } }
	}
	[ComVisible(true)]
	public abstract class DocumentGroupDefaultProperties : ContentContainerDefaultProperties, IDocumentGroupDefaultProperties {
		/// <summary>
		/// Adds no settings. It only narrows the constructor parameter to IDocumentGroupProperties
		/// and passes it to the base.
		/// </summary>
		public DocumentGroupDefaultProperties(IDocumentGroupProperties parentProperties) : base(parentProperties) { }
	}
}
