namespace DevExpress.XtraEditors.Popups {
	/// <summary>
	/// The items of one wheel of a touch calendar.
	/// </summary>
	public interface IItemsProvider {
		int ItemsCount { get; }
	}
	public class ItemsProviderBase : IItemsProvider {
		readonly int itemsCount;
		public ItemsProviderBase(int itemsCount) {
			this.itemsCount = itemsCount;
		}
		public int ItemsCount { get { return itemsCount; } }
	}
	public class HoursItemsProvider : ItemsProviderBase {
		public HoursItemsProvider(int itemsCount) : base(itemsCount) { }
		public int StartIndex { get; set; }
		public bool HasNegativeValue { get; set; }
	}
	public class MinsItemsProvider : ItemsProviderBase {
		public MinsItemsProvider(int itemsCount) : base(itemsCount) { }
	}
	public class SecondsItemsProvider : ItemsProviderBase {
		public SecondsItemsProvider(int itemsCount) : base(itemsCount) { }
	}
	/// <summary>
	/// One wheel: its items and the position it is turned to.
	/// </summary>
	public class PickItemsPanel {
		public PickItemsPanel(IItemsProvider provider, int selectedIndex) {
			Provider = provider;
			SelectedIndex = selectedIndex;
		}
		public IItemsProvider Provider { get; private set; }
		public int SelectedIndex { get; set; }
	}
	public interface IPickItemsContainer {
		System.Collections.Generic.IList<PickItemsPanel> Panels { get; }
	}
}
