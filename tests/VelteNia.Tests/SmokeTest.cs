/*
 * Smoke test: a freshly reset database opens a bill numbered 1, and saving it with no items shows
 * exactly one "No Items to Save!!!" dialog.
 */
using System.Windows.Forms;
using Xunit;

namespace VelteNia.Tests
{
    public class SmokeTest
    {
        [Fact]
        public void Start()
        {
            Harness.FreshDb();
            frmMain main;
            frmRBill bill = Harness.OpenBill(out main);
            Assert.Equal("1", Harness.Get<Label>(bill, "lblBillNo").Text);
            // Only the dialog messages raised by the Save click are compared, so any extra or
            // missing dialog fails the test.
            var msgs = Harness.WithDialogs(() => Harness.Click(Harness.Get<Button>(bill, "btnSave")));
            Assert.Equal(new[] { "No Items to Save!!!" }, msgs);
            main.Close();
        }
    }
}
