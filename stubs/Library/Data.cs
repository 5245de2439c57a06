// Stand-in: the data-store, schema, criteria and logging engine types that the declarations in
// src/Xpo/DB/DataObjects.cs name (data store, tables, stored procedures, SQL formatter, criteria
// operators, aggregate and function kinds, log messages). Plain declarations, no behaviour.
namespace DevExpress.Xpo.DB {
	public interface IDataStore { }
	public interface ISqlGeneratorFormatter { }
	public class DBTable { }
	public class DBStoredProcedure { }
}
namespace DevExpress.Data.Filtering {
	public abstract class CriteriaOperator { }
	public enum Aggregate { }
	public enum FunctionOperatorType { }
}
namespace DevExpress.Xpo.Logger.Transport {
	public class LogMessage { }
}
