/*
 * Pairs a formatting info object with its matching options object, once for paragraphs and once
 * for frames, as read-only holders. They keep the references they are given, with no copying or
 * null checks, so later changes to either object show through.
 */
namespace DevExpress.XtraRichEdit.Model {
	public class MergedParagraphProperties {
		readonly ParagraphFormattingInfo info;
		readonly ParagraphFormattingOptions options;
		public MergedParagraphProperties(ParagraphFormattingInfo info, ParagraphFormattingOptions options) {
			this.info = info;
			this.options = options;
		}
		public ParagraphFormattingInfo Info { get { return info; } }
		public ParagraphFormattingOptions Options { get { return options; } }
	}
	public class MergedFrameProperties {
		readonly ParagraphFrameFormattingInfo info;
		readonly ParagraphFrameFormattingOptions options;
		public MergedFrameProperties(ParagraphFrameFormattingInfo info, ParagraphFrameFormattingOptions options) {
			this.info = info;
			this.options = options;
		}
		public ParagraphFrameFormattingInfo Info { get { return info; } }
		public ParagraphFrameFormattingOptions Options { get { return options; } }
	}
}
