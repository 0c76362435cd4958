using System;
using System.Windows.Forms;
using Xunit;

namespace PulseCounter.Tests
{
    public class usercontrolDiagTests
    {
        private static Rig Diagnostics(params int[] presence)
        {
            Rig rig = new Rig();
            // Registers 207-213: counting channels 1-4, alarm inputs 1, 2 and the Hall sensor.
            Array.Copy(Array.ConvertAll(presence, v => (ushort)v), 0, rig.device.registers, 207, 7);
            return rig;
        }

        [Fact]
        public void Diagnostics_shows_counts_disables_absent_channels_and_save_and_clear_reaches_the_device()
        {
            using (Rig rig = Diagnostics(1, 0, 0, 0, 0, 0, 0))
            {
                // Channel 1: current count 123456 (low word first), total 70000.
                rig.device.registers[220] = 57920; rig.device.registers[221] = 1;
                rig.device.registers[222] = 4464; rig.device.registers[223] = 1;
                rig.Start();
                rig.Connect();
                rig.Click("buttonMenuDiag");
                Label count_1 = rig.Find<Label>("labelAccount_1_Count");
                // Counts are shown with the current culture's group separator, so the expected
                // text is built the same way.
                Assert.True(rig.Wait(() => count_1.Text == string.Format("{0:#,0}", 123456)));
                Assert.Equal(string.Format("{0:#,0}", 70000), rig.On(() => rig.Find<Label>("labelAccount_1_Full").Text));
                Assert.False(rig.On(() => rig.Find<Label>("labelAccount_3_Count").Enabled));
                Assert.Equal("ОТКЛ.", rig.On(() => rig.Find<Label>("labelAccount_3_LineState").Text));

                rig.device.registers[220] = 5; rig.device.registers[221] = 0;
                // 5 has no separator, and the panel's polling must pick up the new value within 3
                // seconds.
                Assert.True(rig.Wait(() => count_1.Text == "5", 3000));

                rig.Click("buttonClearAccountChannel");
                Assert.True(rig.Wait(() => count_1.Text == "0", 3000));
                // Clearing writes 1 to registers 236-239, one for each counting channel.
                Assert.Equal(new ushort[] { 1, 1, 1, 1 }, new ArraySegment<ushort>(rig.device.registers, 236, 4));
            }
        }

        [Fact]
        public void Line_and_alarm_states_show_in_words_and_accept_all_writes_zero()
        {
            using (Rig rig = Diagnostics(1, 1, 0, 0, 1, 1, 0))
            {
                rig.device.registers[256] = 1;      // NAMUR check on channel 1 only
                rig.device.registers[257] = 0;
                rig.device.registers[260] = 2;      // ЗАМЫК
                rig.device.registers[264] = 1;      // ТРЕВОГА
                rig.device.registers[265] = 3;      // ПРИНЯТА
                rig.Start();
                rig.Connect();
                rig.Click("buttonMenuDiag");
                Label line_1 = rig.Find<Label>("labelAccount_1_LineState");
                Label alarm_1 = rig.Find<Label>("labelAlarm_1_State");
                Assert.True(rig.Wait(() => line_1.Text == "ЗАМЫК" && alarm_1.Text == "ТРЕВОГА"));
                // Channel 2 is present, with its NAMUR check off, and still shows ОТКЛ.
                Assert.Equal("ОТКЛ.", rig.On(() => rig.Find<Label>("labelAccount_2_LineState").Text));
                Assert.Equal("ПРИНЯТА", rig.On(() => rig.Find<Label>("labelAlarm_2_State").Text));
                Assert.Equal("ОТКЛ.", rig.On(() => rig.Find<Label>("labelAlarm_3_State").Text));

                rig.Click("buttonClearAlarmChannel");
                Assert.True(rig.Wait(() => line_1.Text == "НОРМА" && alarm_1.Text == "НОРМА", 3000));
                // Accepting all clears registers 260-266, which hold four line states and three
                // alarm states, to 0.
                Assert.Equal(new ushort[7], new ArraySegment<ushort>(rig.device.registers, 260, 7));
            }
        }

        [Fact]
        public void Each_button_is_enabled_only_while_a_channel_of_its_kind_is_present()
        {
            // Only the Hall sensor is present, and it counts as an alarm input for the alarm
            // button.
            using (Rig rig = Diagnostics(0, 0, 0, 0, 0, 0, 1))
            {
                rig.Start();
                rig.Connect();
                rig.Click("buttonMenuDiag");
                Assert.True(rig.Wait(() => !rig.Find<Button>("buttonClearAccountChannel").Enabled));
                Assert.True(rig.Find<Button>("buttonClearAlarmChannel").Enabled);
            }
        }
    }
}
