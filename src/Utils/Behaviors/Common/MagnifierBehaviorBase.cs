using System;

namespace DevExpress.Utils.Behaviors.Common {
	public enum ColorFormat {
		RGB
	}
	/// <summary>
	/// A magnifier behavior: its settings are the magnifier properties.
	/// </summary>
	public abstract class MagnifierBehaviorBase<TSource, TProperties> : Behavior
		where TSource : IMagnifierBehaviorSource
		where TProperties : MagnifierBehaviorPropertiesBase {
		protected MagnifierBehaviorBase(Type behaviorSourceType) : base(behaviorSourceType) { }
		public TProperties Properties { get { return (TProperties)PropertiesCore; } }
	}
	/// <summary>
	/// The settings of a magnifier: zoom, whether a click closes it, whether the picked color goes
	/// to the clipboard and in which format, and the pixel grid. Values set between BeginUpdate and
	/// CancelUpdate raise no Changed.
	/// </summary>
	public abstract class MagnifierBehaviorPropertiesBase : BehaviorProperties {
		int lockUpdate;
		public void BeginUpdate() { lockUpdate++; }
		public void CancelUpdate() { lockUpdate--; }
		protected abstract ImageOptions ImageOptionsCore { get; }
		public float InitialZoomFactor {
			get { return GetValue<float>("InitialZoomFactor"); }
			set { SetValue("InitialZoomFactor", value); }
		}
		public bool CloseOnMouseClick {
			get { return GetValue<bool>("CloseOnMouseClick"); }
			set { SetValue("CloseOnMouseClick", value); }
		}
		public bool PickColorToClipboard {
			get { return GetValue<bool>("PickColorToClipboard"); }
			set { SetValue("PickColorToClipboard", value); }
		}
		public ColorFormat ColorFormat {
			get { return GetValue<ColorFormat>("ColorFormat"); }
			set { SetValue("ColorFormat", value); }
		}
		public bool ShowPixelGrid {
			get { return GetValue<bool>("ShowPixelGrid"); }
			set { SetValue("ShowPixelGrid", value); }
		}
		void SetValue<T>(string name, T value) {
			if(lockUpdate != 0) propertyBag[name] = value;
			else SetValueCore(name, value);
		}
	}
}
