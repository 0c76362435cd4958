/*
 * Drives the form through Rig: it starts and connects, opens the utilities menu and clicks the
 * working-mode button. Then it checks that register 267 on the rig's device holds 1 and that both
 * mode labels changed.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace PulseCounter.Tests
{
    public class usercontrolUtilsTests
    {
        [Fact]
        public void Working_mode_button_writes_the_mode_and_hides_the_test_mode_banner()
        {
            using (Rig rig = new Rig())
            {
                rig.Start();
                rig.Connect();
                // Red on this label is the baseline the final color check compares against.
                Assert.Equal(Color.Red, rig.On(() => rig.Find<Label>("labelOperationMode").ForeColor));
                rig.Click("buttonMenuUtils");
                Button work_mode = rig.Find<Button>("buttonWorkMode");
                // The test waits until the button is enabled, so the click has an effect.
                Assert.True(rig.Wait(() => work_mode.Enabled));
                Assert.Equal("ТЕСТОВЫЙ РЕЖИМ", rig.On(() => rig.Find<Label>("labelOperatingMode").Text));

                rig.Click("buttonWorkMode");
                // The button turning disabled marks the click as handled, so the register and
                // label checks run only after it.
                Assert.True(rig.Wait(() => !work_mode.Enabled));
                Assert.Equal(1, rig.device.registers[267]);
                Assert.Equal("РАБОЧИЙ РЕЖИМ", rig.On(() => rig.Find<Label>("labelOperatingMode").Text));
                Assert.Equal(SystemColors.ActiveCaption, rig.On(() => rig.Find<Label>("labelOperationMode").ForeColor));
            }
        }
    }
}
