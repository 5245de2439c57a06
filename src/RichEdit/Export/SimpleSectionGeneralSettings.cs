/*
 * Exposes section general settings as pass-through properties over a GeneralSectionInfo from the
 * ModelPropertiesWrapper base, with the GetDefaultValue override naming
 * DefaultProperties.DefaultGeneralSectionInfo as the default. Unlike the paragraph wrappers, the
 * setters record no Use flag; they only change InnerProperties.
 */
using DevExpress.Office;
using DevExpress.XtraRichEdit.Model;

namespace DevExpress.RichEdit.Export {
	#region SimpleSectionGeneralSettings 
	public class SimpleSectionGeneralSettings : ModelPropertiesWrapper<GeneralSectionInfo>, ISectionGeneralSettings, IResettable {
		#region Properties
		public bool DifferentFirstPage { get { return InnerProperties.DifferentFirstPage; } set { InnerProperties.DifferentFirstPage = value; } }
		/// <summary>
		/// Paper sources are plain ints, passed through without validation in this wrapper.
		/// </summary>
		public int FirstPagePaperSource { get { return InnerProperties.FirstPagePaperSource; } set { InnerProperties.FirstPagePaperSource = value; } }
		public bool OnlyAllowEditingOfFormFields { get { return InnerProperties.OnlyAllowEditingOfFormFields; } set { InnerProperties.OnlyAllowEditingOfFormFields = value; } }
		public int OtherPagePaperSource { get { return InnerProperties.OtherPagePaperSource; } set { InnerProperties.OtherPagePaperSource = value; } }
		public SectionStartType StartType { get { return InnerProperties.StartType; } set { InnerProperties.StartType = value; } }
		public TextDirection TextDirection { get { return InnerProperties.TextDirection; } set { InnerProperties.TextDirection = value; } }
		public VerticalAlignment VerticalTextAlignment { get { return InnerProperties.VerticalTextAlignment; } set { InnerProperties.VerticalTextAlignment = value; } }
		/// <summary>
		/// Has no flag, unlike the paragraph-level RightToLeft.
		/// </summary>
		public bool RightToLeft { get { return InnerProperties.RightToLeft; } set { InnerProperties.RightToLeft = value; } }
		#endregion
		/// <summary>
		/// Construction only calls the inherited Reset, so the initial state comes from the base
		/// class and GetDefaultValue.
		/// </summary>
		public SimpleSectionGeneralSettings() {
			Reset();
		}
		protected override GeneralSectionInfo GetDefaultValue() {
			return DefaultProperties.DefaultGeneralSectionInfo;
		}
	}
	#endregion
}
