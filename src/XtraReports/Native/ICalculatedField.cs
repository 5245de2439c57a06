/*
 * Read-only description of a calculated field: its name, display name, expression, FieldType, and
 * its data source and data member.
 */
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Runtime.InteropServices;

namespace DevExpress.XtraReports.Native {
 [ComVisible(true)]
 public interface ICalculatedField {
  string Name { get; }
  string DisplayName { get; }
  string Expression { get; }
  FieldType FieldType { get; }
  object DataSource { get; }
  string DataMember { get; }
 }
}
