// Stand-in: the data-store, schema, criteria and logging engine types that the declarations in
// src/Xpo/DB/DataObjects.cs name (data store, tables, stored procedures, SQL formatter, criteria
// operators, aggregate and function kinds, log messages), and the data controller that data
// column infos name. Plain declarations, no behaviour.
namespace DevExpress.Xpo.DB {
	public interface IDataStore { }
	public interface ISqlGeneratorFormatter { }
	public class DBTable { }
	public class DBStoredProcedure { }
}
namespace DevExpress.Data {
	public class DataControllerBase { }
}
namespace DevExpress.Data.Filtering {
	public abstract class CriteriaOperator { }
	public enum Aggregate { }
	public enum FunctionOperatorType { Contains }
}
namespace DevExpress.Xpo.Logger.Transport {
	public class LogMessage { }
}
