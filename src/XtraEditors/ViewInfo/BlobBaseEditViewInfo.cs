using System;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.ViewInfo {
	/// <summary>
	/// The view info of the editors whose value is shown as a short text (memo, image): the text is
	/// set in fDisplayText when the edit value changes.
	/// </summary>
	public class BlobBaseEditViewInfo : BaseEditViewInfo {
		protected string fDisplayText = string.Empty;
		public BlobBaseEditViewInfo(RepositoryItem item) : base(item) { }
		public bool RefreshDisplayText { get; set; }
		public virtual bool IsDataEmpty { get { return EditValue == null || EditValue is DBNull; } }
		public override string DisplayText { get { return fDisplayText; } }
		protected override void OnEditValueChanged() {
			fDisplayText = IsDataEmpty ? string.Empty : EditValue.ToString();
		}
		public virtual int ImageIndex { get { return -1; } }
		public virtual object Images { get { return null; } }
	}
}
