namespace DevExpress.XtraLayout.HitInfo {
	public class BaseLayoutItemHitInfo {
		public BaseLayoutItemHitInfo(BaseLayoutItem item) {
			Item = item;
			TabPageIndex = -1;
		}
		public BaseLayoutItem Item { get; private set; }
		/// <summary>
		/// The tab header under the point, or -1.
		/// </summary>
		public int TabPageIndex { get; set; }
	}
}
