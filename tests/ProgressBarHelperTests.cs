/*
 * Tests for ProgressBarHelper, driving the MainForm bar's Position through Increase, End, Zero and
 * Refresh.
 */
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.AppMain;
using Xunit;

public class ProgressBarHelperTests {
	[Fact]
	public void IncreaseStopsAtPositionMax() {
		var mainForm = new MainForm();
		var bar = mainForm.pb_ProgressBar;
		// The default maximum of 100 gives 101 calls, one past full, so Increase must stop at
		// PositionMax.
		for (int i = 0; i <= bar.PositionMax; i++)
			ProgressBarHelper.Increase(mainForm);
		Assert.Equal(bar.PositionMax, bar.Position);
	}

	[Fact]
	public void EndAndZeroEmptyTheBar() {
		var mainForm = new MainForm();
		var bar = mainForm.pb_ProgressBar;
		bar.Position = 50;
		ProgressBarHelper.End(mainForm);
		Assert.Equal(0, bar.Position);
		bar.Position = bar.PositionMax;
		ProgressBarHelper.Zero(mainForm);
		Assert.Equal(0, bar.Position);
	}

	[Theory]
	[InlineData(20, 10, true, true)]
	[InlineData(20, 10, false, false)]
	[InlineData(15, 10, true, false)]
	[InlineData(20, 1, true, false)]
	public void RefreshPumpsOnlyAtMultiplesOfInterval(int position, int interval, bool doEvents, bool pumped) {
		var mainForm = new MainForm();
		// Showing the form creates the window handle that BeginInvoke needs.
		mainForm.Show();
		mainForm.pb_ProgressBar.Position = position;
		bool ran = false;
		// The queued delegate runs only if Refresh pumps window messages, so ran records whether
		// it did.
		mainForm.BeginInvoke((MethodInvoker)delegate { ran = true; });
		ProgressBarHelper.Refresh(mainForm, interval, doEvents);
		Assert.Equal(pumped, ran);
	}
}
