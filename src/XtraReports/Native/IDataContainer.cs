/*
 * Data container that combines both base contracts and adds a settable data adapter and a getter
 * for a serializable data source.
 */
using DevExpress.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Runtime.InteropServices;

namespace DevExpress.XtraReports.Native {
  [ComVisible(true)]
  public interface IDataContainer : IDataContainerBase, IDataContainerBase2 {
    object DataAdapter { get; set; }
    object GetSerializableDataSource();
  }
 }
