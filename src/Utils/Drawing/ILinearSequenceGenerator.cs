/*
 * Internal contract with Reset and two queries, ticks and a speed-based position, both returned as
 * long values.
 */
namespace DevExpress.Utils.Drawing {
	interface ILinearSequenceGenerator {
		void Reset();
		long GetCurrentTicks();
		long GetCurrentPosition(int speed);
	}
}
