// Stand-in for the editors' localized property descriptions (the resource keys that designers
// show as property descriptions). Each constant holds its own key.
namespace DevExpress.XtraEditors.Localization {
	public class DevExpressXtraEditorsLocalizer {
		public class DevExpressXtraEditorsSR {
			public class DevExpressXtraEditorsLocalizedDescriptions {
				public const string SimpleButtonImageOptions_Location = "SimpleButtonImageOptions_Location";
				public const string SimpleButtonImageOptions_ImageToTextAlignment = "SimpleButtonImageOptions_ImageToTextAlignment";
				public const string SimpleButtonImageOptions_ImageToTextIndent = "SimpleButtonImageOptions_ImageToTextIndent";
			}
		}
	}
}
