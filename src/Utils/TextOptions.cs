namespace DevExpress.Utils {
	/// <summary>
	/// Text layout settings of an appearance; they take part in AppearanceHelper.Combine only
	/// when the appearance's Options.UseTextOptions is set.
	/// </summary>
	public class TextOptions {
		public HorzAlignment HAlignment { get; set; }
		public VertAlignment VAlignment { get; set; }
		public WordWrap WordWrap { get; set; }
		public Trimming Trimming { get; set; }
		public bool RightToLeft { get; set; }
		internal void Assign(TextOptions source) {
			HAlignment = source.HAlignment;
			VAlignment = source.VAlignment;
			WordWrap = source.WordWrap;
			Trimming = source.Trimming;
			RightToLeft = source.RightToLeft;
		}
	}
	/// <summary>
	/// Which values of an appearance are in use.
	/// </summary>
	public class AppearanceOptions {
		public static readonly AppearanceOptions Empty = new AppearanceOptions();
		public bool UseFont { get; set; }
		public bool UseBackColor { get; set; }
		public bool UseTextOptions { get; set; }
	}
}
