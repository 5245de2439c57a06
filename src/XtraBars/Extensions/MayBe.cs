using System;

namespace DevExpress.XtraBars.Extensions {
	public static class MayBe {
		public static TResult Get<TInput, TResult>(TInput input, Func<TInput, TResult> evaluator, TResult failureValue) where TInput : class {
			return input == null ? failureValue : evaluator(input);
		}
	}
}
