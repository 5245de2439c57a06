/*
 * Lists animation choices; Default is first, so it is zero.
 */
namespace DevExpress.XtraEditors {
	public enum AnimationType { Default, NoAnimation, Simple }
}
