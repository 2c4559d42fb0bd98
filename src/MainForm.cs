/*
 * Main window, which holds one PositionProgressBar exposed as a public field.
 */
using System.Windows.Forms;

namespace ELLATRO.SSQuickTuner.AppMain {
	public class MainForm : Form {
		public PositionProgressBar pb_ProgressBar = new PositionProgressBar();

		public MainForm() {
			Controls.Add(pb_ProgressBar);
		}
	}
}
