/*
 * Describes a data column: its field name, type, caption, child columns, owning controller and
 * unbound expression.
 */
using System;
using System.Collections.Generic;

namespace DevExpress.Data {
	public interface IDataColumnInfo {
		string FieldName { get; }
		Type FieldType { get; }
		string Caption { get; }
		List<IDataColumnInfo> Columns { get; }
		DataControllerBase Controller { get; }
		string UnboundExpression { get; }
	}
}
