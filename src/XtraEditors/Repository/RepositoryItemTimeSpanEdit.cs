/*
 * Time span editor settings: a nullable value for empty input, copied by Assign.
 */
using System;

namespace DevExpress.XtraEditors.Repository {
	public class RepositoryItemTimeSpanEdit : RepositoryItem {
		TimeSpan? nullTimeSpan;
		public TimeSpan? NullTimeSpan {
			get { return nullTimeSpan; }
			set { nullTimeSpan = value; }
		}
		/// <summary>
		/// Only null and DBNull count as empty; TimeSpan.Zero does not.
		/// </summary>
		public virtual bool IsNullValue(object editValue) {
			return editValue == null || editValue is DBNull;
		}
		public override void Assign(RepositoryItem item) {
			base.Assign(item);
			RepositoryItemTimeSpanEdit source = item as RepositoryItemTimeSpanEdit;
			if(source != null)
				nullTimeSpan = source.NullTimeSpan;
		}
	}
}
