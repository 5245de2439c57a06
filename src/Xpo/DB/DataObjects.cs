/*
 * Declares COM-visible XPO data-layer contracts: schema exploration of tables, views and stored
 * procedures, and SQL stores that expose an IDbConnection and create commands. It also holds SQL
 * formatter extensions and option enums for joins, sorting, parameters and schema creation.
 * Delegates build an IDataStore from a connection or from a connection string. The remaining
 * pieces are a command channel and a WCF source of log messages. Most of the enums pin explicit
 * numbers.
 */
using System;
using System.Runtime.InteropServices;
namespace DevExpress.Xpo.DB {
	[ComVisible(true)]
	public interface IDataStoreSchemaExplorer {
		string[] GetStorageTablesList(bool includeViews);
		DBTable[] GetStorageTables(params string[] tables);
	}
	[ComVisible(true)]
	public interface IDataStoreSchemaExplorerSp : IDataStoreSchemaExplorer {
		DBStoredProcedure[] GetStoredProcedures();
	}
	[ComVisible(true)]
	public interface ISqlDataStore : IDataStore {
		System.Data.IDbConnection Connection { get; }
		System.Data.IDbCommand CreateCommand();
	}
	[ComVisible(true)]
	public enum JoinType {
		Inner = 0,
		LeftOuter = 1
	}
	[ComVisible(true)]
	public enum SortingDirection {
		Ascending = 0,
		Descending = 1
	}
	/// <summary>
	/// The values match System.Data.ParameterDirection member for member (Input 1, Output 2,
	/// InputOutput 3, ReturnValue 6), so a numeric cast lands on the same-named member.
	/// </summary>
	[ComVisible(true)]
	public enum SprocParameterDirection {
		Input = 1,
		Output = 2,
		InputOutput = 3,
		ReturnValue = 6
	}
	/// <summary>
	/// The members take the implicit values 0, 1 and 2, so In is 0 while
	/// SprocParameterDirection.Input is 1. Converting between the two enums needs a name-by-name
	/// mapping, not a cast.
	/// </summary>
	[ComVisible(true)]
	public enum DBStoredProcedureArgumentDirection { 
		In,
		Out,
		InOut
	}
	[Serializable]
	[ComVisible(true)]
	public enum UpdateSchemaResult {
		SchemaExists,
		FirstTableNotExists
	}
	[Serializable]
	[ComVisible(true)]
	public enum AutoCreateOption {
		DatabaseAndSchema = 0,
		SchemaOnly = 1,
		None = 2,
		SchemaAlreadyExists = 3
	}
}
namespace DevExpress.Xpo.DB.Helpers {
	[ComVisible(true)]
	public interface ISqlGeneratorFormatterEx : DevExpress.Xpo.DB.ISqlGeneratorFormatter {
		string FormatFunction(ProcessParameter processParameter, DevExpress.Data.Filtering.FunctionOperatorType operatorType, params object[] operands);
	}
	[ComVisible(true)]
	public interface ISqlGeneratorFormatterSupportOuterApply : DevExpress.Xpo.DB.ISqlGeneratorFormatter {
		bool NativeOuterApplySupported { get; }
		string FormatOuterApply(string sql, string alias);
	}
	/// <summary>
	/// Maps a parameter object to a string. FormatFunction receives one of these as its first
	/// argument.
	/// </summary>
	[ComVisible(true)]
	public delegate string ProcessParameter(object parameter);
	/// <summary>
	/// This is a value type with public fields, so each copy is independent. Changing a copy taken
	/// from an array element or list item leaves the stored one unchanged.
	/// </summary>
	[ComVisible(true)]
	public struct SubSelectAggregateInfo {
		public DevExpress.Data.Filtering.CriteriaOperator Property;
		public DevExpress.Data.Filtering.Aggregate AggregateType;
		public string Alias;
	}
	[ComVisible(true)]
	public interface IDataStoreForTests : IDataStore {
		void ClearDatabase();
	}
	[ComVisible(true)]
	public delegate void ExecMethodDelegate(object argument);
	[ComVisible(true)]
	public delegate object GetPropertyValueDelegate(object instance);
	[ComVisible(true)]
	public delegate void SetPropertyValueDelegate(object instance, object value);
	[ComVisible(true)]
	public enum DataCacheConfigurationCaching {
		All = 0,
		InList = 1,
		NotInList = 2
	}
	[ComVisible(true)]
	public delegate IDataStore DataStoreCreationFromConnectionDelegate(System.Data.IDbConnection connection, AutoCreateOption autoCreateOption);
	/// <summary>
	/// Because objectsToDisposeOnDisconnect is an out parameter, every implementation must assign
	/// it before returning.
	/// </summary>
	[ComVisible(true)]
	public delegate IDataStore DataStoreCreationFromStringDelegate(string connectionString, AutoCreateOption autoCreateOption, out System.IDisposable[] objectsToDisposeOnDisconnect);
}
namespace DevExpress.Xpo.Helpers {
	[ComVisible(true)]
	public interface ICommandChannel {
		object Do(string command, object args);
	}
}
namespace DevExpress.Xpo.Logger {
	[ComVisible(true)]
	public enum LogMessageType {
		DbCommand = 0, 
		LoggingEvent = 1, 
		Statement = 2, 
		SessionEvent = 3, 
		Exception = 4, 
		Text = 5
	}
}
namespace DevExpress.Xpo.Logger.Transport {
	[System.ServiceModel.ServiceContract]
	[ComVisible(true)]
	public interface ILogSource {
		[System.ServiceModel.OperationContract]
		DevExpress.Xpo.Logger.Transport.LogMessage GetMessage();
		[System.ServiceModel.OperationContract]
		DevExpress.Xpo.Logger.Transport.LogMessage[] GetMessages(Int32 messageAmount);
		[System.ServiceModel.OperationContract]
		DevExpress.Xpo.Logger.Transport.LogMessage[] GetCompleteLog();
	}
}
