/*
 * Operating mode panel that reads register 267 each time it is enabled. A reply of 0 means test
 * mode and enables the button that switches the device to working mode. Any other value shows
 * working mode and disables that button, so this panel cannot switch back.
 */
using System;
using System.Windows.Forms;

namespace PulseCounter
{
    public partial class usercontrolUtils : UserControl
    {
        System.Windows.Threading.Dispatcher dispatcher_ui;
        private ModbusProvider modbus_provider = null;
        private formMain main_form;

        public usercontrolUtils(ModbusProvider provider, formMain main)
        {
            InitializeComponent();
            // Must run on the UI thread; the callback updates controls through this dispatcher.
            dispatcher_ui = System.Windows.Threading.Dispatcher.CurrentDispatcher;

            modbus_provider = provider;
            main_form = main;
        }

        private void usercontrolUtils_EnabledChanged(object sender, EventArgs e)
        {
            if (this.Enabled)
            {
                // Режим работы
                modbus_provider.ModbusAddRequest(3, 267, 1, new ModbusResponceProc(UpdateUIOperatingMode));
            }
        }

        private async void UpdateUIOperatingMode(int[] result, ModbasParam param)
        {
            await dispatcher_ui.InvokeAsync(() =>
            {
                labelOperatingMode.Text = (result[0] == 0) ? "ТЕСТОВЫЙ РЕЖИМ" : "РАБОЧИЙ РЕЖИМ";
                buttonWorkMode.Enabled = result[0] == 0;
                // The title's test mode banner goes once the device is in working mode.
                if (result[0] != 0)
                    main_form.UpdateTitleLabelOperatingMode();
            });
        }

        private void buttonWorkMode_Click(object sender, EventArgs e)
        {
            // Writes 1 to register 267. The reply goes through the same callback, which reads
            // result[0] as the mode.
            modbus_provider.ModbusAddRequest(6, 267, 1, new ModbusResponceProc(UpdateUIOperatingMode));
        }
    }
}
