/*
 * Interface with no members; Parameter implements it.
 */
namespace DevExpress.XtraReports {
	public interface IParameter {
	}
}
