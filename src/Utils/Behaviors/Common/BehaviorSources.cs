/*
 * Declares behavior-source contracts. Banner sources take an Image and expose SourceImages,
 * file-icon sources take an Image and report Path changes, and path-completion sources raise
 * QueryCompletion and accept CompletePath. IFilePathBehaviorSource joins the last two.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Utils.Behaviors.Common {
	public interface IBannerBehaviorSource : IBehaviorSource {
		Image Image { set; }
		IEnumerable<Image> SourceImages { get; }
	}
	public interface IFileIconBehaviorSource : IBehaviorSource {
		Image Image { set; }
		string Path { get; }
		event EventHandler PathChanged;
	}
	public interface IPathCompletionBehaviorSource : IBehaviorSource {
		event EventHandler<QueryCompletionEventArgs> QueryCompletion;
		void CompletePath(string path, string completion);
	}
	public interface IFilePathBehaviorSource : IFileIconBehaviorSource, IPathCompletionBehaviorSource {
	}
	public interface IStubGlyphBehaviorSource : IBehaviorSource {
		event EventHandler<StubGlyphEventArgs> StubGlyph;
	}
	public interface IMagnifierBehaviorSource : IBehaviorSource {
	}
}
