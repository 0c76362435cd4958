using System.Windows.Forms;
using Xunit;

namespace PulseCounter.Tests
{
    public class usercontrolParamTests
    {
        [Fact]
        public void Written_settings_reach_the_device_and_a_new_address_brings_back_the_connect_panel()
        {
            using (Rig rig = new Rig())
            {
                new ushort[] { 1, 0, 0, 0, 1, 0, 0 }.CopyTo(rig.device.registers, 207);
                rig.device.registers[256] = 1;
                rig.Start();
                rig.Connect();
                rig.Click("buttonMenuParam");
                CheckBox namur_1 = rig.Find<CheckBox>("checkNamur_1");
                // The panel reads the device after it opens, so the boxes are checked only once
                // NAMUR shows as set.
                Assert.True(rig.Wait(() => namur_1.Checked));
                Assert.True(rig.On(() => rig.Find<CheckBox>("checkChannel_1").Checked && !rig.Find<CheckBox>("checkChannel_2").Checked));

                // Turning channel 3 on and NAMUR off, then writing, changes only registers 209 and
                // 256, and the menu stays usable.
                rig.On(() => rig.Find<CheckBox>("checkChannel_3").Checked = true);
                rig.On(() => namur_1.Checked = false);
                rig.Click("buttonParamWrite");
                Assert.True(rig.Wait(() => rig.device.registers[256] == 0));
                Assert.Equal(new ushort[] { 1, 0, 1, 0, 1, 0, 0 }, new System.ArraySegment<ushort>(rig.device.registers, 207, 7));
                Assert.True(rig.Find<Button>("buttonMenuParam").Enabled);

                // Writing a new address ends the connection: the connect panel returns and the
                // menu is disabled.
                rig.On(() => rig.Find<NumericUpDown>("numericNetAddress").Value = 45);
                rig.Click("buttonParamWrite");
                Assert.True(rig.Wait(() => rig.Find<GroupBox>("groupConnect").Visible));
                Assert.Equal(45, rig.device.registers[0]);
                Assert.False(rig.Find<Button>("buttonMenuParam").Enabled);
            }
        }
    }
}
