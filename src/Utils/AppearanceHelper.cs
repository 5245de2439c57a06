namespace DevExpress.Utils {
	public static class AppearanceHelper {
		/// <summary>
		/// As Combine(destination, appearances); the defaults give no values of their own.
		/// </summary>
		public static void Combine(AppearanceObject destination, AppearanceObject[] appearances, AppearanceDefault defaults) {
			Combine(destination, appearances);
		}
		/// <summary>
		/// Layers appearances, nearest first: for each value, the first appearance whose Options
		/// flag is set gives it to destination, which gets that flag too. Values that no appearance
		/// uses are left as they are; null entries are skipped.
		/// </summary>
		public static void Combine(AppearanceObject destination, params AppearanceObject[] appearances) {
			bool font = false, backColor = false, textOptions = false;
			foreach(AppearanceObject appearance in appearances) {
				if(appearance == null) continue;
				if(!font && appearance.Options.UseFont) {
					destination.Font = appearance.Font;
					destination.Options.UseFont = font = true;
				}
				if(!backColor && appearance.Options.UseBackColor) {
					destination.BackColor = appearance.BackColor;
					destination.Options.UseBackColor = backColor = true;
				}
				if(!textOptions && appearance.Options.UseTextOptions) {
					destination.TextOptions.Assign(appearance.TextOptions);
					destination.Options.UseTextOptions = textOptions = true;
				}
			}
		}
	}
}
