// Stand-in for the behaviors that the editors' behavior sources serve (banner slide show, file
// icon, file path completion, stub glyphs): they only name the behavior a source is registered
// for. Nothing is attached or run.
using System;

namespace DevExpress.Utils.Behaviors.Common {
	public class BannerBehavior : Behavior {
		public BannerBehavior(Type behaviorSourceType) : base(behaviorSourceType) { }
		protected override BehaviorProperties CreateProperties() { return null; }
		protected override Behavior Clone() { return null; }
	}
	public class FileIconBehavior : Behavior {
		public FileIconBehavior(Type behaviorSourceType) : base(behaviorSourceType) { }
		protected override BehaviorProperties CreateProperties() { return null; }
		protected override Behavior Clone() { return null; }
	}
	public class FilePathBehavior : Behavior {
		public FilePathBehavior(Type behaviorSourceType) : base(behaviorSourceType) { }
		protected override BehaviorProperties CreateProperties() { return null; }
		protected override Behavior Clone() { return null; }
	}
	public class StubGlyphBehavior : Behavior {
		public StubGlyphBehavior(Type behaviorSourceType) : base(behaviorSourceType) { }
		protected override BehaviorProperties CreateProperties() { return null; }
		protected override Behavior Clone() { return null; }
	}
}
