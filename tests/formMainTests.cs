/*
 * Drives the main form on its own UI thread through Rig: the port list, the address query, and
 * opening and closing the port along with the menu buttons that follow the connection. Rig.Click
 * posts a click without waiting, while On and Find invoke and wait. Both go through the form's
 * message queue in order, so a read made after a click sees its result, unless the click is still
 * inside a message box that Dialog must answer.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PulseCounter.Tests
{
    public class formMainTests
    {
        [Fact]
        public void Start_lists_the_serial_port_and_shows_the_connect_panel()
        {
            using (Rig rig = new Rig())
            {
                rig.Start();
                Assert.Contains(rig.port, rig.On(() => rig.Find<ComboBox>("comboUartPorts").Items.Cast<string>().ToArray()));
                Assert.True(rig.On(() => rig.Find<GroupBox>("groupConnect").Visible));
                // Nothing is open yet, so the menu stays disabled.
                Assert.False(rig.Find<Button>("buttonMenuDiag").Enabled);
            }
        }

        [Fact]
        public void Refresh_lists_a_port_that_appeared_after_start()
        {
            using (Rig rig = new Rig(plugged: false))
            {
                rig.Start();
                // The pseudo-terminal is linked only after the form has listed the ports, so it
                // can appear only once refresh is pressed.
                rig.Plug();
                ComboBox ports = rig.Find<ComboBox>("comboUartPorts");
                Assert.DoesNotContain(rig.port, rig.On(() => ports.Items.Cast<string>().ToArray()));
                rig.Click("buttonUartRefresh");
                Assert.Contains(rig.port, rig.On(() => ports.Items.Cast<string>().ToArray()));
            }
        }

        [Fact]
        public void Address_query_shows_the_device_address()
        {
            using (Rig rig = new Rig())
            {
                // Register 0 holds the device's address. The query reads it with only the port
                // chosen, and no Open is needed.
                rig.device.registers[0] = 17;
                rig.Start();
                rig.On(() => rig.Find<ComboBox>("comboUartPorts").SelectedItem = rig.port);
                rig.Click("buttonAddressQuery");
                // The first box asks to confirm the query and is answered Yes. The second box
                // shows the answer.
                Assert.StartsWith("Функция определения сетевого адреса", rig.Dialog(DialogResult.Yes));
                Assert.Equal("Сетевой адрес устройства = 17", rig.Dialog());
            }
        }

        [Fact]
        public void Open_turns_the_light_green_shows_test_mode_and_enables_the_menu()
        {
            using (Rig rig = new Rig())
            {
                rig.Start();
                rig.Open(30);
                Assert.True(rig.Wait(() => rig.Find<Label>("labelDeviceStatus").BackColor == Color.Green));
                // Register 267 is left at 0, which the form shows as test mode with a red banner.
                Assert.Equal(Color.Red, rig.On(() => rig.Find<Label>("labelOperationMode").ForeColor));
                Assert.True(rig.Find<Button>("buttonMenuInform").Enabled && rig.Find<Button>("buttonMenuArchiv").Enabled);
                Assert.Equal("Закрыть", rig.On(() => rig.Find<Button>("buttonUartOpen").Text));
            }
        }

        [Fact]
        public void Open_in_working_mode_leaves_the_test_mode_banner_hidden()
        {
            using (Rig rig = new Rig())
            {
                // A 1 in register 267 is working mode, so the banner keeps the caption colour and
                // stays hidden.
                rig.device.registers[267] = 1;
                rig.Start();
                rig.Connect();
                Assert.Equal(SystemColors.ActiveCaption, rig.On(() => rig.Find<Label>("labelOperationMode").ForeColor));
            }
        }

        [Fact]
        public void Open_reports_no_port_a_port_that_will_not_open_and_no_answer()
        {
            using (Rig rig = new Rig())
            {
                rig.Start();
                // No port is chosen yet, so the first click can only report that.
                rig.Click("buttonUartOpen");
                Assert.Equal("Выберите порт управления из списка!", rig.Dialog());

                rig.Open(31);
                Assert.Equal("Нет ответа от устройства!", rig.Dialog());
                Assert.False(rig.Find<Button>("buttonMenuDiag").Enabled);

                // With socat killed and its links deleted, opening the port that is still listed
                // fails.
                rig.Unplug();
                rig.Open(30);
                Assert.Equal("Ошибка открытия порта управления!", rig.Dialog());
            }
        }

        [Fact]
        public void Close_disables_the_menu_and_connect_returns_to_the_connect_panel()
        {
            using (Rig rig = new Rig())
            {
                rig.Start();
                rig.Connect();
                rig.Click("buttonMenuDiag");
                Assert.False(rig.On(() => rig.Find<GroupBox>("groupConnect").Visible));
                rig.Click("buttonMenuConnect");
                Assert.True(rig.On(() => rig.Find<GroupBox>("groupConnect").Visible));

                // After Connect, this same button closes the port.
                rig.Click("buttonUartOpen");
                Assert.False(rig.Find<Button>("buttonMenuDiag").Enabled);
                Assert.Equal(Color.Red, rig.On(() => rig.Find<Label>("labelDeviceStatus").BackColor));
                Assert.Equal("Открыть", rig.On(() => rig.Find<Button>("buttonUartOpen").Text));
            }
        }
    }
}
