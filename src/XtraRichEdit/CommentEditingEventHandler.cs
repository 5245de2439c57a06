/*
 * Delegate for comment-editing events, taking the sender and a CommentEditingEventArgs.
 */
namespace DevExpress.XtraRichEdit {
	public delegate void CommentEditingEventHandler(object sender, CommentEditingEventArgs e);
}
