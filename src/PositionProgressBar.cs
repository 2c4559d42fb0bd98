/*
 * ProgressBar exposing Value and Maximum as Position and PositionMax, with the base range checks
 * unchanged.
 */
using System.Windows.Forms;

namespace ELLATRO.SSQuickTuner.AppMain {
	public class PositionProgressBar : ProgressBar {
		public int Position {
			get { return Value; }
			set { Value = value; }
		}

		public int PositionMax {
			get { return Maximum; }
			set { Maximum = value; }
		}
	}
}
