/*
 * Holds an editor's mask pattern and mask type; the pattern starts as an empty string and the type
 * starts at None.
 */
using System.ComponentModel;

namespace DevExpress.XtraEditors.Mask {
	public enum MaskType { None, DateTime }
	public class MaskProperties {
		protected string fEditMask = string.Empty;
		MaskType maskType;
		public virtual string EditMask {
			get { return fEditMask; }
			set { fEditMask = value; }
		}
		public MaskType MaskType {
			get { return maskType; }
			set { maskType = value; }
		}
	}
}
