/*
 * Runs one action once after a fixed delay on a WPF dispatcher timer. Execute hooks the tick
 * handler and starts the timer, and the first tick unhooks it and runs the action. Abort cancels a
 * pending run, and only one request may be pending at a time.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Threading;
using DevExpress.Portable;

namespace DevExpress.XtraPrinting
{
	[Obsolete("Use the " + nameof(SynchronizedDelayer) + " class instead."), ComVisible(true)]
	public class DispatcherTimerDelayer : IDelayer
	{
		readonly DispatcherTimer timer;
		Action action;

		public DispatcherTimerDelayer(TimeSpan interval)
		{
			timer = new DispatcherTimer() { Interval = interval };
		}

		public void Execute(Action action)
		{
			if(action == null)
				throw new ArgumentNullException(nameof(action));
			if(timer.IsEnabled)
				throw new InvalidOperationException("Another execute request is pending already");

			this.action = action;
			timer.Tick += Timer_Tick;
			timer.Start();
		}

		public void Abort()
		{
			StopTimer();
		}

		void StopTimer()
		{
			timer.Stop();
			timer.Tick -= Timer_Tick;
		}

		void Timer_Tick(object sender, object e)
		{
			// The timer is stopped before the action runs, so the action can call Execute again
			// without hitting the pending-request check.
			StopTimer();
			action();
		}
	}
}
