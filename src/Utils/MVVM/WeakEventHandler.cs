/*
 * Keeps handlers as a method plus a weak reference to the target, so subscribing does not keep
 * targets alive; Raise calls each handler by reflection.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace DevExpress.Utils.MVVM {
	public abstract class WeakEventHandler<TEventArgs, THandler> where TEventArgs : EventArgs where THandler : class {
		sealed class Entry {
			public WeakReference Target;
			public MethodInfo Method;
		}
		readonly List<Entry> entries = new List<Entry>();
		public void Add(THandler handler) {
			Delegate d = handler as Delegate;
			if(d == null) return;
			// Static handlers have no target and are stored with a null reference, so Raise always
			// calls them.
			entries.Add(new Entry { Target = d.Target == null ? null : new WeakReference(d.Target), Method = d.Method });
		}
		public void Remove(THandler handler) {
			Delegate d = handler as Delegate;
			// Every matching entry is removed, so one call removes a handler that was added twice.
			if(d != null) entries.RemoveAll(e => e.Method == d.Method && GetTarget(e) == d.Target);
		}
		public void Purge() {
			entries.RemoveAll(e => e.Target != null && !e.Target.IsAlive);
		}
		public void Raise(object sender, TEventArgs args) {
			// Iterates over a copy, so handlers may add or remove entries during Raise.
			foreach(Entry e in entries.ToArray()) {
				object target = GetTarget(e);
				// Entries whose target was collected are skipped but kept until Purge.
				if(target != null || e.Target == null)
					e.Method.Invoke(target, new object[] { sender, args });
			}
		}
		static object GetTarget(Entry e) {
			return e.Target == null ? null : e.Target.Target;
		}
	}
}
