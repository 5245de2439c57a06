/*
 * Holds print settings for layout items and groups: whether to print, the caption-to-control
 * distance and caption appearances. Item and group options work out an effective print appearance
 * by walking from the owner up through Parent links and collecting each level's caption
 * appearance, then the layout control's own. They combine these into a new object and take
 * right-to-left from the control. PrintAppearanceCreator builds preset caption appearances.
 */
namespace DevExpress.XtraLayout {
	using System.Linq;
	using System.Collections;
	using DevExpress.Utils;
	using System.ComponentModel;
	using DevExpress.Utils.Serializing;
	using System.Drawing;
	using DevExpress.Utils.Controls;
	using DevExpress.XtraEditors;

	public class OptionsPrintBase : BaseOptions {
		protected BaseLayoutItem owner;
		bool allowPrint;
		DevExpress.Utils.AppearanceObject printAppearanceCaptionCore;
		/// <summary>
		/// -1 is the declared default and the smallest value the setter accepts; setting -5, for
		/// example, leaves the current value unchanged.
		/// </summary>
		int textToControlDistance = -1;
		public OptionsPrintBase(BaseLayoutItem owner) {
			this.allowPrint = true;
			this.owner = owner;
			this.printAppearanceCaptionCore = new DevExpress.Utils.AppearanceObject();
		}
		[XtraSerializableProperty, DefaultValue(-1), DevExpressXtraLayoutLocalizedDescription("OptionsPrintBaseTextToControlDistance")]
		public int TextToControlDistance {
			get { return textToControlDistance; }
			set {
				if(value < -1) return;
				textToControlDistance = value;
			}
		}
		[XtraSerializableProperty, DefaultValue(true), DevExpressXtraLayoutLocalizedDescription("OptionsPrintBaseAllowPrint")]
		public bool AllowPrint {
			get { return this.allowPrint; }
			set { this.allowPrint = value; }
		}
		/// <summary>
		/// These private methods follow the component-model ShouldSerialize/Reset naming pattern,
		/// which designers and serializers discover by name.
		/// </summary>
		bool ShouldSerializeAppearanceItemCaption() { return this.AppearanceItemCaption.ShouldSerialize(); }
		void ResetAppearanceItemCaption() { this.AppearanceItemCaption.Reset(); }
		[XtraSerializableProperty(XtraSerializationVisibility.Content), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), DevExpressXtraLayoutLocalizedDescription("OptionsPrintBaseAppearanceItemCaption")]
		public DevExpress.Utils.AppearanceObject AppearanceItemCaption { get { return this.printAppearanceCaptionCore; } }
	}
	public class OptionsPrintItem : OptionsPrintBase {
		public OptionsPrintItem(BaseLayoutItem owner) : base(owner) { }
		/// <summary>
		/// A new object is built on each call, so callers can change the result without touching
		/// the stored appearances. RightToLeft is set only when the owner and its Owner both exist.
		/// </summary>
		internal AppearanceObject GetItemAppearance() {
			AppearanceObject result = new AppearanceObject();
			DevExpress.Utils.AppearanceHelper.Combine(result, AppearanceArray(owner));
			if (owner != null && owner.Owner != null) result.TextOptions.RightToLeft = WindowsFormsSettings.GetIsRightToLeft(owner.Owner.Control);
			return result;
		}
		/// <summary>
		/// Levels are listed from the nearest outward, for example item, enclosing group, root
		/// group, then the LayoutControl. Item types other than LayoutControlItem and LayoutGroup
		/// add nothing.
		/// </summary>
		AppearanceObject[] AppearanceArray(BaseLayoutItem owner) {
			ArrayList array = new ArrayList();
			for(BaseLayoutItem currentItem = owner; currentItem != null; currentItem = GetNextParent(currentItem)) {
				if(currentItem is LayoutControlItem) array.Add((currentItem as LayoutControlItem).OptionsPrint.AppearanceItemCaption);
				if(currentItem is LayoutGroup) array.Add((currentItem as LayoutGroup).OptionsPrint.AppearanceItemCaption);
			}
			if(owner.Owner != null && owner.Owner is LayoutControl) array.Add((owner.Owner as LayoutControl).OptionsPrint.AppearanceItemCaption);
			return array.ToArray(typeof(AppearanceObject)) as AppearanceObject[];
		}
		private BaseLayoutItem GetNextParent(BaseLayoutItem currentItem) {
			return currentItem.Parent;
		}
	}
	public class OptionsPrintGroup : OptionsPrintBase {
		/// <summary>
		/// This field is separate from the base class's private appearance, so
		/// AppearanceGroupCaption and AppearanceItemCaption are two distinct objects.
		/// </summary>
		DevExpress.Utils.AppearanceObject printAppearanceCaptionCore;
		bool allowPrintGroupCaptionCore = true;
		public OptionsPrintGroup(BaseLayoutItem owner) : base(owner) {
			this.owner = owner;
			this.printAppearanceCaptionCore = new DevExpress.Utils.AppearanceObject();
		}
		bool ShouldSerializeAppearanceGroupCaption() { return AppearanceGroupCaption.ShouldSerialize(); }
		void ResetAppearanceGroupCaption() { AppearanceGroupCaption.Reset(); }
		[XtraSerializableProperty(XtraSerializationVisibility.Content), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), DevExpressXtraLayoutLocalizedDescription("OptionsPrintGroupAppearanceGroupCaption")]
		public DevExpress.Utils.AppearanceObject AppearanceGroupCaption { get { return this.printAppearanceCaptionCore; } }
		[XtraSerializableProperty, DefaultValue(true), DevExpressXtraLayoutLocalizedDescription("OptionsPrintGroupAllowPrintGroupCaption")]
		public bool AllowPrintGroupCaption {
			get { return this.allowPrintGroupCaptionCore; }
			set { this.allowPrintGroupCaptionCore = value; }
		}
		/// <summary>
		/// Works like GetItemAppearance, but it combines group caption appearances instead of item
		/// caption ones.
		/// </summary>
		internal AppearanceObject GetGroupAppearance() {
			AppearanceObject result = new AppearanceObject();
			DevExpress.Utils.AppearanceHelper.Combine(result, AppearanceArray(owner));
			if(owner != null && owner.Owner != null) result.TextOptions.RightToLeft = WindowsFormsSettings.GetIsRightToLeft(owner.Owner.Control);
			return result;
		}
		/// <summary>
		/// Only LayoutGroup levels add a group caption appearance, and plain items in the chain are
		/// skipped. A LayoutGroup therefore adds a different property here than it adds in the item
		/// chain.
		/// </summary>
		AppearanceObject[] AppearanceArray(BaseLayoutItem owner) {
			ArrayList array = new ArrayList();
			for(BaseLayoutItem currentItem = owner; currentItem != null; currentItem = GetNextParent(currentItem)) {
				if(currentItem is LayoutGroup) array.Add((currentItem as LayoutGroup).OptionsPrint.AppearanceGroupCaption);
			}
			if(owner.Owner != null && owner.Owner is LayoutControl) array.Add((owner.Owner as LayoutControl).OptionsPrint.AppearanceGroupCaption);
			return array.ToArray(typeof(AppearanceObject)) as AppearanceObject[];
		}
		BaseLayoutItem GetNextParent(BaseLayoutItem currentItem) {
			return currentItem.Parent;
		}
	}
	/// <summary>
	/// Factories for preset print caption appearances. The Use flags are set so that the assigned
	/// values take effect.
	/// </summary>
	internal static class PrintAppearanceCreator {
		internal static AppearanceObject ItemCaptionAppearance() {
			AppearanceObject res = new AppearanceObject();
			res.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			res.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			res.Options.UseTextOptions = true;
			return res;
		}
		internal static AppearanceObject GroupCaptionAppearance() {
			AppearanceObject res = new AppearanceObject();
			res.BackColor = Color.LightGray;
			res.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			res.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			// Keeps the family of the appearance's current font and changes only the size to
			// 10.25.
			res.Font = new Font(res.Font.FontFamily, 10.25f);
			res.Options.UseTextOptions = true;
			res.Options.UseFont = true;
			res.Options.UseBackColor = true;
			return res;
		}
	}
}
