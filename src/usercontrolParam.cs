/*
 * Settings panel for the device's network address, channel and alarm presence flags and NAMUR line
 * checks. Every time the control becomes enabled it asks the provider to read register 0 (1
 * register), registers 207-213 and registers 256-259. Replies are applied to the controls through
 * a dispatcher captured in the constructor. The write button sends one function 6 request per
 * check box. It writes register 0 only when the numeric box differs from the last address read,
 * and the reply to that write hands control to the main form.
 */
using System;
using System.Windows.Forms;

namespace PulseCounter
{
    public partial class usercontrolParam : UserControl
    {
        /// <summary>
        /// Every reply callback updates controls through this dispatcher, never directly.
        /// </summary>
        System.Windows.Threading.Dispatcher dispatcher_ui;
        private ModbusProvider modbus_provider = null;
        private formMain main_form;
        /// <summary>
        /// The address last read from register 0. The write button compares the numeric box with
        /// it, so an unchanged address is never rewritten.
        /// </summary>
        private int net_address;

        public usercontrolParam(ModbusProvider provider, formMain main)
        {
            InitializeComponent();
            // This captures the dispatcher of the thread running the constructor, so the control
            // must be built on the UI thread for the later InvokeAsync calls to reach it.
            dispatcher_ui = System.Windows.Threading.Dispatcher.CurrentDispatcher;

            modbus_provider = provider;
            main_form = main;
        }

        private void usercontrolParam_EnabledChanged(object sender, EventArgs e)
        {
            // Reads run only on a change to enabled, so values refresh on each enable. The last
            // two requests share one callback, and arg_3 carries the first register so it can pick
            // its boxes.
            if (this.Enabled)
            {
                // Сетевой адрес
                modbus_provider.ModbusAddRequest(3, 0, 1, new ModbusResponceProc(UpdateUINetAddress));
                // Наличие каналов
                modbus_provider.ModbusAddRequest(3, 207, 7, new ModbusResponceProc(UpdateUIChecks), new ModbasParam { arg_3 = 207 });
                // Контроль линии NAMUR
                modbus_provider.ModbusAddRequest(3, 256, 4, new ModbusResponceProc(UpdateUIChecks), new ModbasParam { arg_3 = 256 });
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

        /// <summary>
        /// The check boxes of the registers from first_register on: 207-213 channels and alarm
        /// inputs present, 256-259 NAMUR line check; 1 = on.
        /// </summary>
        private CheckBox[] CheckBoxes(uint first_register)
        {
            // Any register other than 207 gives the NAMUR boxes. Box i stands for register
            // first_register + i, so 207 gives 7 boxes for 207-213 and 256 gives 4 boxes for
            // 256-259.
            if (first_register == 207)
                return new CheckBox[] { checkChannel_1, checkChannel_2, checkChannel_3, checkChannel_4, checkAlarm_1, checkAlarm_2, checkAlarm_3 };
            return new CheckBox[] { checkNamur_1, checkNamur_2, checkNamur_3, checkNamur_4 };
        }

        private async void UpdateUIChecks(int[] result, ModbasParam param)
        {
            await dispatcher_ui.InvokeAsync(() =>
            {
                // result needs at least as many entries as boxes, which the request counts (7 and
                // 4) match.
                CheckBox[] boxes = CheckBoxes(param.arg_3);
                for (int i = 0; i < boxes.Length; i++)
                    boxes[i].Checked = result[i] == 1;
            });
        }

        private void WriteChecks(ushort first_register)
        {
            CheckBox[] boxes = CheckBoxes(first_register);
            // No callback is given, so these writes' replies are not shown. For example, 256 with
            // only the first NAMUR box checked writes 256=1, 257=0, 258=0, 259=0.
            for (int i = 0; i < boxes.Length; i++)
                modbus_provider.ModbusAddRequest(6, (ushort)(first_register + i), (ushort)(boxes[i].Checked ? 1 : 0));
        }

        private void buttonParamWrite_Click(object sender, EventArgs e)
        {
            WriteChecks(207);
            WriteChecks(256);

            // The device answers at its new address after this write, so it goes last and the
            // connection is then dropped: the user opens the device at the new address.
            if ((int)numericNetAddress.Value != net_address)
                modbus_provider.ModbusAddRequest(6, 0, (ushort)numericNetAddress.Value, new ModbusResponceProc(NetAddressWritten));
        }

        private async void NetAddressWritten(int[] result, ModbasParam param)
        {
            await dispatcher_ui.InvokeAsync(() =>
            {
                // Runs on the UI thread once the address write is answered; result is not
                // examined.
                main_form.MAC_Handler();
            });
        }
    }
}
