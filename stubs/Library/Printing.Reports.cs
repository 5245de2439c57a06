// Stand-in for the report engine: data container contracts and parameter look-up value lists.
namespace DevExpress.XtraReports.Native {
	public interface IDataContainerBase { }
	public interface IDataContainerBase2 { }
}
namespace DevExpress.XtraReports.Parameters.Native {
	public class ParameterLookUpValuesContainer { }
}
