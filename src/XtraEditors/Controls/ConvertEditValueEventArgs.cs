/*
 * Event data carrying an edit value that handlers may replace.
 */
using System;

namespace DevExpress.XtraEditors.Controls {
	public class ConvertEditValueEventArgs : EventArgs {
		public ConvertEditValueEventArgs(object value) {
			Value = value;
		}
		public object Value { get; set; }
	}
}
