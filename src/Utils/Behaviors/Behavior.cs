using System;
using DevExpress.Utils.Base;

namespace DevExpress.Utils.Behaviors {
	/// <summary>
	/// A behavior that can be attached to a component through a source of BehaviorSourceType. Its
	/// settings are in properties created on first use by CreateProperties.
	/// </summary>
	public abstract class Behavior : IDisposable {
		readonly Type behaviorSourceType;
		BehaviorProperties properties;
		protected Behavior(Type behaviorSourceType) {
			this.behaviorSourceType = behaviorSourceType;
		}
		public Type BehaviorSourceType { get { return behaviorSourceType; } }
		protected BehaviorProperties PropertiesCore {
			get {
				if(properties == null) properties = CreateProperties();
				return properties;
			}
		}
		protected abstract BehaviorProperties CreateProperties();
		protected abstract Behavior Clone();
		/// <summary>
		/// Creates a behavior of behaviorType through its constructor that takes the source type
		/// followed by parameters.
		/// </summary>
		public static Behavior Create(Type behaviorType, Type behaviorSourceType, params object[] parameters) {
			object[] args = new object[(parameters != null ? parameters.Length : 0) + 1];
			args[0] = behaviorSourceType;
			if(parameters != null) parameters.CopyTo(args, 1);
			return (Behavior)Activator.CreateInstance(behaviorType, args);
		}
		public void Dispose() {
			if(properties != null) properties.Dispose();
			properties = null;
		}
	}
	/// <summary>
	/// The settings of a behavior.
	/// </summary>
	public abstract class BehaviorProperties : BaseProperties {
		/// <summary>
		/// The constructor arguments, after the source type, that rebuild the behavior with these
		/// settings.
		/// </summary>
		protected internal virtual object[] GetSerializerParameters() { return new object[0]; }
	}
}
