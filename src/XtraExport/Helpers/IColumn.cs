/*
 * Declares one read-only member, ColumnType, which returns a System.Type.
 */
using System;

namespace DevExpress.XtraExport.Helpers {
	public interface IColumn {
		Type ColumnType { get; }
	}
}
