/*
 * A search box for the accordion control, registered with the editor registrator under
 * CustomEditName so that control, repository item, view info and painter are created as one set.
 * The accordion view type set on the control is passed to the view info, which passes it to the
 * skin button painter. In the hamburger menu view, that painter swaps the clear button for the
 * hamburger skin's element. The repository item adds a prompt fore colour, which the view info and
 * painter use for the prompt and for tinting the search image.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraBars.Navigation
{

	[ToolboxItem(false)]
	internal class AccordionSearchInnerControl : SearchControl {
		/// <summary>
		/// Registration runs before the first instance is built, so the editor type name below
		/// already resolves to the full set of types.
		/// </summary>
		static AccordionSearchInnerControl() {
			RepositoryItemAccordionInner.RegisterAccordionInner();
		}

		/// <summary>
		/// This name is the key RegisterAccordionInner stores the class info under, which is how
		/// the framework finds the matching repository item, view info and painter.
		/// </summary>
		public override string EditorTypeName {
			get { return RepositoryItemAccordionInner.CustomEditName; }
		}
		[DXCategory(CategoryName.Properties), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemAccordionInner Properties { get { return base.Properties as RepositoryItemAccordionInner; } }
		AccordionControlViewType accordionViewType;
		protected internal AccordionControlViewType AccordionViewType {
			get { return accordionViewType; }
			set {
				// An unchanged value returns early, so the painter is not touched again.
				if(accordionViewType == value)
					return;
				accordionViewType = value;
				// When no accordion view info exists yet, only the field is stored;
				// CreateButtonPainter reads it from the control later.
				var vi = ViewInfo as AccordionSearchInnerViewInfo;
				if(vi != null)
					vi.UpdateAccordionViewType(value);
			}
		}
	}
	internal class AccordionSearchInnerViewInfo : SearchControlViewInfo {
		RepositoryItemAccordionInner inner;
		public AccordionSearchInnerViewInfo(RepositoryItem item) : base(item) {
			inner = item as RepositoryItemAccordionInner;
		}

		protected internal override Color NullValuePromptForeColor {
			get {
				// Color.Empty means no colour was set, so the search control's default prompt
				// colour is used instead.
				if(object.Equals(inner.NullValuePromptForeColor, Color.Empty))
					return base.NullValuePromptForeColor;
				return inner.NullValuePromptForeColor;
			}
		}
		protected override EditorButtonPainter CreateButtonPainter() {
			// Only skin styles get the accordion painter; without an owner accordion control the
			// view type defaults to Standard.
			if(LookAndFeel != null && LookAndFeel.ActiveStyle == DevExpress.LookAndFeel.ActiveLookAndFeelStyle.Skin) {
				var control = OwnerControl as AccordionSearchInnerControl;
				var viewType = control == null ? AccordionControlViewType.Standard : control.AccordionViewType;
				return new AccordionSearchButtonPainter(viewType, LookAndFeel);
			}
			return base.CreateButtonPainter();
		}
		internal void UpdateAccordionViewType(AccordionControlViewType viewType) {
			// If the current painter is not the accordion one, as with non-skin styles, the update
			// is dropped.
			var painter = EditorButtonPainter as AccordionSearchButtonPainter;
			if (painter != null)
				painter.AccordionViewType = viewType;
		}
	}
	internal class AccordionSearchButtonPainter : SkinEditorButtonPainter {
		public AccordionSearchButtonPainter(AccordionControlViewType accordionViewType, DevExpress.Skins.ISkinProvider provider)
			: base(provider) {
			this.accordionViewType = accordionViewType;
		}
		protected override DevExpress.Skins.SkinElement GetSkinElement(EditorButtonObjectInfoArgs e, DevExpress.XtraEditors.Controls.ButtonPredefines kind) {
			// Only the Clear button in the HamburgerMenu view is swapped; if the hamburger skin or
			// its clear element is missing, the regular skin element is used.
			if (kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Clear && AccordionViewType == AccordionControlViewType.HamburgerMenu) {
				var locSkin = DevExpress.Skins.HamburgerMenuSkins.GetSkin(Provider);
				if (locSkin != null) {
					var res = locSkin[DevExpress.Skins.HamburgerMenuSkins.SkinClearButton];
					if (res != null)
						return res;
				}
			}
			return base.GetSkinElement(e, kind);
		}
		AccordionControlViewType accordionViewType;
		internal AccordionControlViewType AccordionViewType {
			get { return accordionViewType; }
			set { accordionViewType = value; }
		}

	}
	[DevExpress.XtraEditors.Registrator.UserRepositoryItem("RegisterAccordionInner")]
	internal class RepositoryItemAccordionInner : RepositoryItemSearchControl {
		public const string CustomEditName = "RepositoryItemAccordionInner";
		static RepositoryItemAccordionInner() {
			RegisterAccordionInner();
		}
		public RepositoryItemAccordionInner() {
		}
		public override BaseEditPainter CreatePainter() {
			return new AccordionSearchInnerPainter();
		}
		/// <summary>
		/// Binds CustomEditName to the control, item and view info types and a painter instance.
		/// </summary>
		public static void RegisterAccordionInner() {
			DevExpress.XtraEditors.Registrator.EditorRegistrationInfo.Default.Editors.Add(new DevExpress.XtraEditors.Registrator.EditorClassInfo(CustomEditName,
					typeof(AccordionSearchInnerControl), typeof(RepositoryItemAccordionInner), typeof(AccordionSearchInnerViewInfo),
					new AccordionSearchInnerPainter(), false));
		}
		/// <summary>
		/// Defaults to Color.Empty, which the view info treats as unset.
		/// </summary>
		public Color NullValuePromptForeColor { get; set; }

		/// <summary>
		/// The try/finally keeps BeginUpdate and EndUpdate paired even if base.Assign throws; the
		/// colour is copied only from another item of this type.
		/// </summary>
		public override void Assign(RepositoryItem item) {
			BeginUpdate();
			try {
				base.Assign(item);
				RepositoryItemAccordionInner source = item as RepositoryItemAccordionInner;
				if (source == null) return;
				this.NullValuePromptForeColor = source.NullValuePromptForeColor;
			}
			finally {
				EndUpdate();
			}
		}

		public override BaseEditViewInfo CreateViewInfo() {
			return new AccordionSearchInnerViewInfo(this);
		}
	}

	internal class AccordionSearchInnerPainter : ButtonEditPainter {
		/// <summary>
		/// Draws nothing, and does not call the base method, unless the view info is the accordion
		/// type and a context image exists.
		/// </summary>
		protected override void DrawContextImage(ControlGraphicsInfoArgs info) {
			var inner = info.ViewInfo as AccordionSearchInnerViewInfo;
			if (inner != null) {
				var repo = inner.Item as RepositoryItemAccordionInner;
				// The magnifier is tinted with the view info's prompt colour to match the prompt text;
				// the appearance fore colour is used only when the item is another type.
				var color = repo != null ? inner.NullValuePromptForeColor : inner.Appearance.ForeColor;
				var img = inner.ContextImage;
				if (img != null) {
					info.Cache.Paint.DrawImageWithColorMatrix(info.Graphics, img, inner.ContextImageBounds, new Rectangle(Point.Empty, inner.ContextImageBounds.Size),
						ColorizedImagePaintHelper.CreateColorMatrix(color));
				}
			}
		}
	}
}
