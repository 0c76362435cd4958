using System;
using System.Windows.Forms;

namespace PulseCounter
{
    public partial class usercontrolInform : UserControl
    {
        System.Windows.Threading.Dispatcher dispatcher_ui;
        private ModbusProvider modbus_provider = null;

        public usercontrolInform(ModbusProvider provider, formMain main)
        {
            InitializeComponent();
            dispatcher_ui = System.Windows.Threading.Dispatcher.CurrentDispatcher;

            modbus_provider = provider;
        }

        private void usercontrolInform_EnabledChanged(object sender, EventArgs e)
        {
            // The designer creates the control disabled, so the device is read once it is enabled.
            if (this.Enabled)
            {
                // Сетевой адрес
                modbus_provider.ModbusAddRequest(3, 0, 1, new ModbusResponceProc(UpdateUINetAddress));
                // Режим работы
                modbus_provider.ModbusAddRequest(3, 267, 1, new ModbusResponceProc(UpdateUIOperatingMode));
                // Наличие каналов
                modbus_provider.ModbusAddRequest(3, 207, 7, new ModbusResponceProc(UpdateUIChannels));
            }
        }

        private async void UpdateUINetAddress(int[] result, ModbasParam param)
        {
            await dispatcher_ui.InvokeAsync(() =>
            {
                labelNetAddress.Text = result[0].ToString();
            });
        }

        private async void UpdateUIOperatingMode(int[] result, ModbasParam param)
        {
            await dispatcher_ui.InvokeAsync(() =>
            {
                labelOperatingMode.Text = (result[0] == 0) ? "ТЕСТОВЫЙ" : "РАБОЧИЙ";
            });
        }

        private async void UpdateUIChannels(int[] result, ModbasParam param)
        {
            await dispatcher_ui.InvokeAsync(() =>
            {
                // Registers 207-210 are the counting channels, 211-213 the alarm inputs; 1 = present.
                Label[] labels = { labelChannel_1, labelChannel_2, labelChannel_3, labelChannel_4, labelAlarm_1, labelAlarm_2, labelAlarm_3 };
                for (int i = 0; i < labels.Length; i++)
                    labels[i].Text = (result[i] == 1) ? "ВКЛ." : "ОТКЛ.";
            });
        }
    }
}
