/*
 * Each helper returns a fallback instead of calling the delegate when the input is null: With
 * gives null, Get gives failureValue and Do does nothing.
 */
using System;

namespace DevExpress.XtraBars.Extensions {
	/// <summary>
	/// Null propagation, called either as MayBe.Get(x, ...) or as x.Get(...).
	/// </summary>
	public static class MayBe {
		public static TResult With<TInput, TResult>(this TInput input, Func<TInput, TResult> evaluator) where TInput : class where TResult : class {
			return input == null ? null : evaluator(input);
		}
		/// <summary>
		/// For example, a null string input with s =&gt; s.Length and -1 yields -1 without calling
		/// the delegate.
		/// </summary>
		public static TResult Get<TInput, TResult>(this TInput input, Func<TInput, TResult> evaluator, TResult failureValue) where TInput : class {
			return input == null ? failureValue : evaluator(input);
		}
		public static void Do<TInput>(this TInput input, Action<TInput> action) where TInput : class {
			if(input != null) action(input);
		}
	}
}
