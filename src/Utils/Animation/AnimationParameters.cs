namespace DevExpress.Utils.Animation {
	/// <summary>
	/// Frame interval and frame count of a transition; an unset value is taken from the defaults
	/// given to Combine.
	/// </summary>
	public class AnimationParameters : IAnimationParameters {
		public AnimationParameters() { }
		public AnimationParameters(int? frameInterval, int? frameCount) {
			FrameInterval = frameInterval;
			FrameCount = frameCount;
		}
		public int? FrameInterval { get; set; }
		public int? FrameCount { get; set; }
		public void Combine(IAnimationParameters defaultParameters) {
			if(FrameInterval == null) FrameInterval = defaultParameters.FrameInterval;
			if(FrameCount == null) FrameCount = defaultParameters.FrameCount;
		}
	}
}
