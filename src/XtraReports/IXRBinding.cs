/*
 * Describes a data binding: the name of the bound property, the data source and the data member.
 */
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.Runtime.InteropServices; 

namespace DevExpress.XtraReports
{
	[ComVisible(true)]
	public interface IXRBinding {
		string PropertyName { get; }
		object DataSource { get; }
		string DataMember { get; }
	}
}
