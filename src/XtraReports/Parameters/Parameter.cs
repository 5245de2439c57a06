/*
 * Class that implements IParameter and adds no members.
 */
namespace DevExpress.XtraReports.Parameters {
	public class Parameter : IParameter {
	}
}
