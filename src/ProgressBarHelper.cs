/*
 * Drives the main form's progress bar. Increase steps the position up to its maximum, Zero resets
 * it, and End shows a full bar briefly before resetting. Each change redraws through the Refresh
 * overloads, which default to an interval of 10 with no message pumping.
 */
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

namespace ELLATRO.SSQuickTuner.AppMain {
	public class ProgressBarHelper {
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Refresh(MainForm mainForm) {
			Refresh(mainForm, 10);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Refresh(MainForm mainForm, int interval) {
			Refresh(mainForm, interval, false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Refresh(MainForm mainForm, int interval, bool doEvents) {
			// An interval of 1 or less redraws on every call, skips the modulo (so zero never
			// divides) and ignores doEvents.
			if (interval <= 1) {
				mainForm.pb_ProgressBar.Refresh();
				return;
			}

			// Only positions that are a multiple of interval redraw the bar, and pump the
			// message loop as well when doEvents is set; with the default 10,
			// positions 0, 10, 20 qualify.
			if (mainForm.pb_ProgressBar.Position % interval == 0) {
				mainForm.pb_ProgressBar.Refresh();
				if (doEvents)
					Application.DoEvents();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Zero(MainForm mainForm) {
			mainForm.pb_ProgressBar.Position = 0;
			Refresh(mainForm);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Increase(MainForm mainForm) {
			// At PositionMax further calls neither move nor redraw the bar.
			if (mainForm.pb_ProgressBar.Position < mainForm.pb_ProgressBar.PositionMax) {
				mainForm.pb_ProgressBar.Position++;
				Refresh(mainForm);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void End(MainForm mainForm) {
			mainForm.pb_ProgressBar.Position = mainForm.pb_ProgressBar.PositionMax;
			Refresh(mainForm);

			// Blocks the calling thread 50 ms so the full bar stays visible before Zero clears it.
			Thread.Sleep(50);

			Zero(mainForm);
		}
	}
}
