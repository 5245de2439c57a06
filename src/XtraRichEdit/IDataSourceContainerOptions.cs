/*
 * A settable pair of a data source object and a data member name.
 */
using DevExpress.XtraRichEdit;

namespace DevExpress.XtraRichEdit {
  public interface IDataSourceContainerOptions {
    object DataSource { get; set; }
    string DataMember { get; set; }
  }
}
