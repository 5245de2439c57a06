// Stand-in for the synchronized delayer that the obsolete DispatcherTimerDelayer points callers to.
namespace DevExpress.XtraPrinting {
	public class SynchronizedDelayer { }
}
