using System;
using System.Collections.Generic;

namespace DevExpress.Utils.Behaviors {
	/// <summary>
	/// The registry of behavior sources: for a component type and a behavior type, the source type
	/// and the factory that builds the source for a component. A component also gets the sources
	/// registered for its base types, unless the source was suppressed for its type.
	/// </summary>
	public static class BehaviorManager {
		sealed class Registration {
			public Type SourceType;
			public Func<object, IBehaviorSource> Factory;
		}
		static readonly Dictionary<Tuple<Type, Type>, Registration> registrations = new Dictionary<Tuple<Type, Type>, Registration>();
		static readonly HashSet<Tuple<Type, Type>> suppressed = new HashSet<Tuple<Type, Type>>();
		public static void Register<TComponent, TBehavior, TSource>(Func<TComponent, TSource> factory)
			where TBehavior : Behavior
			where TSource : IBehaviorSource {
			lock(registrations) {
				registrations[Tuple.Create(typeof(TComponent), typeof(TBehavior))] = new Registration {
					SourceType = typeof(TSource),
					Factory = component => factory((TComponent)component)
				};
			}
		}
		public static void Suppress(Type componentType, Type sourceType) {
			lock(registrations) {
				suppressed.Add(Tuple.Create(componentType, sourceType));
			}
		}
		/// <summary>
		/// The source for component and behaviorType from the nearest registration along the
		/// component's type and its base types; null when there is none or it is suppressed.
		/// </summary>
		internal static IBehaviorSource CreateSource(object component, Type behaviorType) {
			Registration registration = null;
			lock(registrations) {
				for(Type type = component.GetType(); type != null && registration == null; type = type.BaseType)
					registrations.TryGetValue(Tuple.Create(type, behaviorType), out registration);
				if(registration == null || IsSuppressed(component.GetType(), registration.SourceType)) return null;
			}
			return registration.Factory(component);
		}
		static bool IsSuppressed(Type componentType, Type sourceType) {
			for(Type type = componentType; type != null; type = type.BaseType) {
				if(suppressed.Contains(Tuple.Create(type, sourceType))) return true;
			}
			return false;
		}
	}
}
