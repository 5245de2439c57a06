/*
 * Holds ribbon image and scaling settings for a BarAndDockingController and reports every
 * effective change to it through OnChanged. ScaleEditors and ScaleGalleryItems are nullable. While
 * unset, they follow WindowsFormsSettings.DefaultSettingsCompatibilityMode and are true only when
 * its integer value exceeds 2. The matching ShouldSerialize and Reset methods let the designer
 * persist only values set explicitly and clear them back to null. Glyph sizes default to 16 and
 * 32.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace DevExpress.XtraBars {
	[TypeConverter(typeof(ExpandableObjectConverter)), ComVisible(true)]
	public class RibbonProperties {
		private BarAndDockingController controller;
		private bool? scaleGalleryItems;
		private bool scaleIcons = true;
		private bool? scaleEditors = null;
		private int glyphSize = 16;
		private int largeGlyphSize = 32;
		public RibbonProperties(BarAndDockingController controller) {
			this.controller = controller;
		}
		protected BarAndDockingController Controller { get { return controller; } }
		[DefaultValue(true), Category("Appearance"),
		DevExpressXtraBarsLocalizedDescription("RibbonPropertiesScaleIcons")]
		public bool ScaleIcons {
			get { return scaleIcons; }
			set {
				if(ScaleIcons == value)
					return;
				scaleIcons = value;
				OnChanged();
			}
		}
		/// <summary>
		/// Found by name by the designer: the value is written only when set explicitly, and reset
		/// restores the fallback.
		/// </summary>
		bool ShouldSerializeScaleEditors() { return scaleEditors != null; }
		void ResetScaleEditors() { scaleEditors = null; }
		[Category("Appearance"), 
		DevExpressXtraBarsLocalizedDescription("RibbonPropertiesScaleEditors")]
		public bool ScaleEditors {
			get { return scaleEditors ?? ((int)DevExpress.XtraEditors.WindowsFormsSettings.DefaultSettingsCompatibilityMode > 2); }
			set {
				// The comparison uses the effective value, so assigning what the fallback already
				// returns leaves the field null and the property keeps following the global
				// setting.
				if(ScaleEditors == value)
					return;
				scaleEditors = value;
				OnChanged();
			}
		}
		/// <summary>
		/// Virtual so a subclass can intercept changes; the base version only forwards to the
		/// controller, which must not be null.
		/// </summary>
		protected virtual void OnChanged() {
			Controller.OnChanged();
		}
		[DefaultValue(16),
		Category("Appearance"),
		DevExpressXtraBarsLocalizedDescription("RibbonPropertiesDefaultGlyphSize"),
		NotifyParentProperty(true)]
		public virtual int DefaultGlyphSize {
			get { return glyphSize; }
			set {
				if(DefaultGlyphSize == value) 
					return;
				glyphSize = value;
				OnChanged();
			}
		}
		[DefaultValue(32),
		Category("Appearance"), NotifyParentProperty(true),
		DevExpressXtraBarsLocalizedDescription("RibbonPropertiesDefaultLargeGlyphSize")]
		public virtual int DefaultLargeGlyphSize {
			get { return largeGlyphSize; }
			set {
				if(DefaultLargeGlyphSize == value)
					return;
				largeGlyphSize = value;
				OnChanged();
			}
		}
		/// <summary>
		/// Overridable hooks that by default return the configured glyph sizes, 32 and 16 unless
		/// changed.
		/// </summary>
		protected internal virtual int GetDefaultLargeImageSize() {
			return DefaultLargeGlyphSize;
		}
		protected internal virtual int GetDefaultImageSize() {
			return DefaultGlyphSize;
		}
		bool ShouldSerializeScaleGalleryItems() { return scaleGalleryItems != null; }
		void ResetScaleGalleryItems() { scaleGalleryItems = null; }
		[Category("Appearance"), NotifyParentProperty(true),
		DevExpressXtraBarsLocalizedDescription("RibbonPropertiesScaleGalleryItems")]
		public bool ScaleGalleryItems {
			get { return scaleGalleryItems ?? ((int)DevExpress.XtraEditors.WindowsFormsSettings.DefaultSettingsCompatibilityMode > 2); }
			set {
				if(ScaleGalleryItems == value)
					return;
				scaleGalleryItems = value;
				OnChanged();
			}
		}
	}
}
