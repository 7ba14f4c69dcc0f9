using System.Windows.Forms;
using Xunit;

namespace Pritelor.Suite.Tests.Forms
{
    public class SuiteFormTests
    {
        /// <summary>
        /// A dialog that its own button hides or disposes while it is shown (as the point of sale's
        /// dialogs do) gives its owner back enabled.
        /// </summary>
        [Fact]
        public void ADialogHiddenOrDisposedByItsOwnButtonLeavesItsOwnerEnabled()
        {
            foreach (bool dispose in new[] { false, true })
            {
                using (Form owner = new Form())
                {
                    owner.Show();
                    global::Pritelor.Suite.Forms.SuiteForm dialog = new global::Pritelor.Suite.Forms.SuiteForm();
                    Timer timer = new Timer();
                    timer.Interval = 100;
                    timer.Tick += delegate
                    {
                        timer.Stop();
                        if (dispose)
                            dialog.Dispose();
                        else
                            dialog.Hide();
                    };
                    dialog.Load += delegate { timer.Start(); };
                    dialog.ShowDialog(owner);
                    Assert.True(owner.Enabled, dispose ? "disposed" : "hidden");
                    dialog.Dispose();
                }
            }
        }
    }
}
