using System;
using System.Windows.Forms;

namespace PulseCounter
{
    public partial class usercontrolParam : UserControl
    {
        System.Windows.Threading.Dispatcher dispatcher_ui;
        private ModbusProvider modbus_provider = null;
        private formMain main_form;
        private int net_address;

        public usercontrolParam(ModbusProvider provider, formMain main)
        {
            InitializeComponent();
            dispatcher_ui = System.Windows.Threading.Dispatcher.CurrentDispatcher;

            modbus_provider = provider;
            main_form = main;
        }

        private void usercontrolParam_EnabledChanged(object sender, EventArgs e)
        {
            if (this.Enabled)
            {
                // Сетевой адрес
                modbus_provider.ModbusAddRequest(3, 0, 1, new ModbusResponceProc(UpdateUINetAddress));
                // Наличие каналов
                modbus_provider.ModbusAddRequest(3, 207, 7, new ModbusResponceProc(UpdateUIChannels));
                // Контроль линии NAMUR
                modbus_provider.ModbusAddRequest(3, 256, 4, new ModbusResponceProc(UpdateUINamurSetting));
            }
        }

        private async void UpdateUINetAddress(int[] result, ModbasParam param)
        {
            await dispatcher_ui.InvokeAsync(() =>
            {
                net_address = result[0];
                numericNetAddress.Value = net_address;
            });
        }

        private async void UpdateUIChannels(int[] result, ModbasParam param)
        {
            await dispatcher_ui.InvokeAsync(() =>
            {
                CheckBox[] boxes = ChannelBoxes();
                for (int i = 0; i < boxes.Length; i++)
                    boxes[i].Checked = result[i] == 1;
            });
        }

        private async void UpdateUINamurSetting(int[] result, ModbasParam param)
        {
            await dispatcher_ui.InvokeAsync(() =>
            {
                CheckBox[] boxes = NamurBoxes();
                for (int i = 0; i < boxes.Length; i++)
                    boxes[i].Checked = result[i] == 1;
            });
        }

        private CheckBox[] ChannelBoxes()
        {
            return new CheckBox[] { checkChannel_1, checkChannel_2, checkChannel_3, checkChannel_4, checkAlarm_1, checkAlarm_2, checkAlarm_3 };
        }

        private CheckBox[] NamurBoxes()
        {
            return new CheckBox[] { checkNamur_1, checkNamur_2, checkNamur_3, checkNamur_4 };
        }

        private void buttonParamWrite_Click(object sender, EventArgs e)
        {
            CheckBox[] channels = ChannelBoxes();
            for (int i = 0; i < channels.Length; i++)
                modbus_provider.ModbusAddRequest(6, (ushort)(207 + i), (ushort)(channels[i].Checked ? 1 : 0));
            CheckBox[] namur = NamurBoxes();
            for (int i = 0; i < namur.Length; i++)
                modbus_provider.ModbusAddRequest(6, (ushort)(256 + i), (ushort)(namur[i].Checked ? 1 : 0));

            // The device answers at its new address after this write, so it goes last and the
            // connection is then dropped: the user opens the device at the new address.
            if ((int)numericNetAddress.Value != net_address)
                modbus_provider.ModbusAddRequest(6, 0, (ushort)numericNetAddress.Value, new ModbusResponceProc(NetAddressWritten));
        }

        private async void NetAddressWritten(int[] result, ModbasParam param)
        {
            await dispatcher_ui.InvokeAsync(() =>
            {
                main_form.MAC_Handler();
            });
        }
    }
}
