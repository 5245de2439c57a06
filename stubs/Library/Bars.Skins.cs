// Stand-in for the skin manager (office colour scheme hook, skin lookup), the form look-and-feel and
// colour-scheme provider interfaces, and the bar manager's window-message hook result of src/XtraBars.
// Nothing here paints, applies a skin or hooks a window.
using System.Windows.Forms;

namespace DevExpress.Skins {
	public interface IOfficeColorSchemeProvider {
		string GetColorSchemeName();
	}
	public class SkinManager {
		static readonly SkinManager defaultManager = new SkinManager();
		public static SkinManager Default { get { return defaultManager; } }
		public void ApplyOfficeColorScheme(IOfficeColorSchemeProvider provider) { }
		public Skin GetSkin(SkinProductId productId, string skinName) { return null; }
	}
}
namespace DevExpress.LookAndFeel {
	public interface IFormLookAndFeel {
		bool IsUserControl { get; }
	}
}
namespace DevExpress.XtraBars.MessageFilter {
	public enum BarManagerHookResult { NotProcessed, Processed }
}
