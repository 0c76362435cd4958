/*
 * Checks the information panel: the address from register 0, the mode from register 267, and a
 * ВКЛ. or ОТКЛ. word for each of the seven inputs whose presence flags sit in registers 207-213.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PulseCounter.Tests
{
    public class usercontrolInformTests
    {
        [Fact]
        public void Information_shows_the_address_the_mode_and_the_channels_present()
        {
            using (Rig rig = new Rig())
            {
                rig.device.registers[267] = 1;
                new ushort[] { 1, 0, 1, 0, 0, 1, 0 }.CopyTo(rig.device.registers, 207);
                rig.Start();
                rig.Connect();
                rig.Click("buttonMenuInform");
                string[] names = { "labelChannel_1", "labelChannel_2", "labelChannel_3", "labelChannel_4", "labelAlarm_1", "labelAlarm_2", "labelAlarm_3" };
                // The labels fill once answers arrive, and the last input's label turning
                // non-empty is taken as the sign that all of them are filled.
                Assert.True(rig.Wait(() => rig.Find<Label>("labelAlarm_3").Text != ""));
                Assert.Equal("30", rig.On(() => rig.Find<Label>("labelNetAddress").Text));
                Assert.Equal("РАБОЧИЙ", rig.On(() => rig.Find<Label>("labelOperatingMode").Text));
                Assert.Equal(new[] { "ВКЛ.", "ОТКЛ.", "ВКЛ.", "ОТКЛ.", "ОТКЛ.", "ВКЛ.", "ОТКЛ." }, rig.On(() => names.Select(n => rig.Find<Label>(n).Text).ToArray()));
            }
        }
    }
}
