/*
 * Settings for an image combo box: a list of items that map edit values to descriptions, and a
 * large-image source held as a plain object. The item collection raises CollectionChanged after
 * each insert, removal or clear. So Assign, which clears and refills it, raises one Refresh and
 * then one Add per copied item.
 */
using System.Collections;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository {
	public class RepositoryItemImageComboBox : RepositoryItem {
		readonly ImageComboBoxItemCollection items = new ImageComboBoxItemCollection();
		object largeImages;
		public ImageComboBoxItemCollection Items { get { return items; } }
		public object LargeImages {
			get { return largeImages; }
			set { largeImages = value; }
		}
		public virtual string GetDisplayText(object editValue) {
			// The first item whose Value equals editValue wins, and object.Equals also matches a
			// null value to an item whose Value is null. With no match the value's own ToString is
			// shown, or an empty string for null.
			foreach(ImageComboBoxItem item in Items) {
				if(object.Equals(item.Value, editValue))
					return item.Description;
			}
			return editValue == null ? string.Empty : editValue.ToString();
		}
		public override void Assign(RepositoryItem item) {
			base.Assign(item);
			RepositoryItemImageComboBox source = item as RepositoryItemImageComboBox;
			if(source == null) return;
			largeImages = source.LargeImages;
			items.Clear();
			foreach(ImageComboBoxItem i in source.Items)
				items.Add(i);
		}
	}
}
namespace DevExpress.XtraEditors.Controls {
	public class ImageComboBoxItemCollection : CollectionBase {
		public event CollectionChangeEventHandler CollectionChanged;
		public int Add(ImageComboBoxItem item) { return List.Add(item); }
		public ImageComboBoxItem this[int index] { get { return (ImageComboBoxItem)List[index]; } }
		protected override void OnInsertComplete(int index, object value) {
			RaiseCollectionChanged(new CollectionChangeEventArgs(CollectionChangeAction.Add, value));
		}
		protected override void OnRemoveComplete(int index, object value) {
			RaiseCollectionChanged(new CollectionChangeEventArgs(CollectionChangeAction.Remove, value));
		}
		protected override void OnClearComplete() {
			RaiseCollectionChanged(new CollectionChangeEventArgs(CollectionChangeAction.Refresh, null));
		}
		void RaiseCollectionChanged(CollectionChangeEventArgs e) {
			if(CollectionChanged != null)
				CollectionChanged(this, e);
		}
	}
}
