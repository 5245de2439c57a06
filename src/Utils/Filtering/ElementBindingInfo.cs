/*
 * Plain holders of column options and annotation data, including an optional order.
 */
namespace DevExpress.Utils.Filtering {
	public class ElementBindingInfo {
		public object ColumnOptions { get; set; }
		public AnnotationAttributes AnnotationAttributes { get; set; }
	}
	public class AnnotationAttributes {
		public int? Order { get; set; }
	}
}
