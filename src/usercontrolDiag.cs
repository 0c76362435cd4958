/*
 * Polls a device over Modbus through ModbusProvider and shows the state of four counting channels
 * and three alarm inputs. The designer leaves the control disabled, so nothing is requested until
 * it is enabled. Enabling queues two one-time configuration reads and the periodic reads, then
 * starts a one-second timer that repeats the periodic reads; disabling only stops the timer. Each
 * response arrives in a callback that applies it to the labels through the dispatcher captured in
 * the constructor. The line-state and alarm texts depend on label Enabled flags, which only the
 * configuration callbacks set, so those callbacks must have applied their results for the texts to
 * reflect the device setup.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PulseCounter
{
    public partial class usercontrolDiag : UserControl
    {
        /// <summary>
        /// Captured on the thread that builds the control; every response callback marshals its
        /// label updates through it.
        /// </summary>
        System.Windows.Threading.Dispatcher dispatcher_ui;
        private ModbusProvider modbus_provider = null;
        /// <summary>
        /// Set true only while UpdateUIEnabledLabel applies the channel presence flags.
        /// </summary>
        private bool ui_programm_update = false;

        /// <summary>
        /// Indexed directly by the register value, so a line-state register must hold 0 to 3.
        /// </summary>
        string[] line_state = { "НОРМА", "ОБРЫВ", "ЗАМЫК" ,"ПРИНЯТА"};
        /// <summary>
        /// Index 2 is an empty string, so Alarm_SetLabelText keeps the previous colour for it and
        /// shows blank text.
        /// </summary>
        string[] alarm_state = { "НОРМА", "ТРЕВОГА", "", "ПРИНЯТА" };

        /// <summary>
        /// A Windows Forms timer, so its Tick runs on the UI thread.
        /// </summary>
        private System.Windows.Forms.Timer timer;

        /// <summary>
        /// The timer is only configured here; it starts when EnabledChanged sees the control
        /// enabled.
        /// </summary>
        public usercontrolDiag(ModbusProvider provider, formMain main)
        {
            InitializeComponent();
            dispatcher_ui = System.Windows.Threading.Dispatcher.CurrentDispatcher;

            modbus_provider = provider;

            timer = new System.Windows.Forms.Timer();
            timer.Interval = 1000;
            timer.Tick += TimerUpdateTick;
        }

        /// <summary>
        /// Re-reading the configuration on every enable keeps label Enabled flags in line with the
        /// device before polling resumes.
        /// </summary>
        private void usercontrolDiag_EnabledChanged(object sender, EventArgs e)
        {
            if (this.Enabled)
            {
                UpdateOnce();
                UpdateTimer();
                timer.Enabled = true;
            }
            else
            {
                timer.Enabled = false;
            }
        }


        private void TimerUpdateTick(object sender, EventArgs e)
        {
            UpdateTimer();
        }

        /// <summary>
        /// Function 3 reads holding registers: seven presence flags from 207 (four counters, then
        /// three alarms) and four line-state settings from 256.
        /// </summary>
        private void UpdateOnce()
        {
            // Настройка наличия каналов
            modbus_provider.ModbusAddRequest(3, 207, 7, new ModbusResponceProc(UpdateUIEnabledLabel));
            // Настройка состояния линии
            modbus_provider.ModbusAddRequest(3, 256, 4, new ModbusResponceProc(UpdateUINamurSetting));
        }


        /// <summary>
        /// The 16 registers from 220 form eight 32-bit values, a current count and a total for each
        /// channel in turn.
        /// </summary>
        private void UpdateTimer()
        {
            // Счет
            modbus_provider.ModbusAddRequest(3, 220, 16, new ModbusResponceProc(UpdateUIAccountCount));
            // Состояние входов NAMUR
            modbus_provider.ModbusAddRequest(3, 260, 4, new ModbusResponceProc(UpdateUINamurState));
            // Тревожные входы
            modbus_provider.ModbusAddRequest(3, 264, 3, new ModbusResponceProc(UpdateUIAlarmState));
        }


        /// <summary>
        /// Function 6 writes 1 to one register per channel, 236 to 239.
        /// </summary>
        private void buttonClearAccountChannel_Click(object sender, EventArgs e)
        {
            modbus_provider.ModbusAddRequest(6, 236, 1);
            modbus_provider.ModbusAddRequest(6, 237, 1);
            modbus_provider.ModbusAddRequest(6, 238, 1);
            modbus_provider.ModbusAddRequest(6, 239, 1);
        }

        /// <summary>
        /// Writes 0 to registers 260 to 266, the same range that UpdateTimer reads as four line
        /// states and three alarm states.
        /// </summary>
        private void buttonClearAlarmChannel_Click(object sender, EventArgs e)
        {
            modbus_provider.ModbusAddRequest(6, 260, 0);
            modbus_provider.ModbusAddRequest(6, 261, 0);
            modbus_provider.ModbusAddRequest(6, 262, 0);
            modbus_provider.ModbusAddRequest(6, 263, 0);
            modbus_provider.ModbusAddRequest(6, 264, 0);
            modbus_provider.ModbusAddRequest(6, 265, 0);
            modbus_provider.ModbusAddRequest(6, 266, 0);
        }

        /// <summary>
        /// A flag equal to 1 enables its labels; any other value disables them. Arrays shorter than
        /// seven are ignored.
        /// </summary>
        private async void UpdateUIEnabledLabel(int[] result, ModbasParam param)
        {
            if (result.Length < 7) return;
            await dispatcher_ui.InvokeAsync(() =>
            {
                ui_programm_update = true;
                SetLabelEnable(labelAccount_1_Count, result[0] == 1);
                SetLabelEnable(labelAccount_2_Count, result[1] == 1);
                SetLabelEnable(labelAccount_3_Count, result[2] == 1);
                SetLabelEnable(labelAccount_4_Count, result[3] == 1);
                SetLabelEnable(labelAccount_1_Full, result[0] == 1);
                SetLabelEnable(labelAccount_2_Full, result[1] == 1);
                SetLabelEnable(labelAccount_3_Full, result[2] == 1);
                SetLabelEnable(labelAccount_4_Full, result[3] == 1);
                SetLabelEnable(labelAlarm_1_State, result[4] == 1);
                SetLabelEnable(labelAlarm_2_State, result[5] == 1);
                SetLabelEnable(labelAlarm_3_State, result[6] == 1);
                
                // Each button stays usable while at least one channel of its group is present.
                buttonClearAccountChannel.Enabled = result[0] == 1 || result[1] == 1 || result[2] == 1 || result[3] == 1;
                buttonClearAlarmChannel.Enabled = result[4] == 1 || result[5] == 1 || result[6] == 1;
                ui_programm_update = false;
            });
        }

        /// <summary>
        /// A line-state label is enabled only if its channel's count label is already enabled and
        /// the setting is 1, so this relies on UpdateUIEnabledLabel having applied its flags first.
        /// </summary>
        private async void UpdateUINamurSetting(int[] result, ModbasParam param)
        {
            if (result.Length < 4) return;
            await dispatcher_ui.InvokeAsync(() =>
            {
                SetLabelEnable(labelAccount_1_LineState, labelAccount_1_Count.Enabled && result[0] == 1);
                SetLabelEnable(labelAccount_2_LineState, labelAccount_2_Count.Enabled && result[1] == 1);
                SetLabelEnable(labelAccount_3_LineState, labelAccount_3_Count.Enabled && result[2] == 1);
                SetLabelEnable(labelAccount_4_LineState, labelAccount_4_Count.Enabled && result[3] == 1);
            });
        }

        /// <summary>
        /// Each channel uses two consecutive register pairs: indices 0 and 1 give channel 1's
        /// count, 2 and 3 its total, and so on up to index 15.
        /// </summary>
        private async void UpdateUIAccountCount(int[] result, ModbasParam param)
        {
            if (result.Length < 8) return;
            await dispatcher_ui.InvokeAsync(() =>
            {
                int index_reg = 0;
                // Arguments are evaluated left to right, so the first increment supplies the low
                // word and the second the high word.
                UInt32 reg_data = mbregtouint32(result[index_reg++], result[index_reg++]);
                // The "#,0" format groups thousands with the current culture's separator, e.g.
                // 1234567 becomes "1,234,567" under an English culture.
                labelAccount_1_Count.Text = String.Format("{0:#,0}", reg_data);
                reg_data = mbregtouint32(result[index_reg++], result[index_reg++]);
                labelAccount_1_Full.Text = String.Format("{0:#,0}", reg_data);

                reg_data = mbregtouint32(result[index_reg++], result[index_reg++]);
                labelAccount_2_Count.Text = String.Format("{0:#,0}", reg_data);
                reg_data = mbregtouint32(result[index_reg++], result[index_reg++]);
                labelAccount_2_Full.Text = String.Format("{0:#,0}", reg_data);

                reg_data = mbregtouint32(result[index_reg++], result[index_reg++]);
                labelAccount_3_Count.Text = String.Format("{0:#,0}", reg_data);
                reg_data = mbregtouint32(result[index_reg++], result[index_reg++]);
                labelAccount_3_Full.Text = String.Format("{0:#,0}", reg_data);

                reg_data = mbregtouint32(result[index_reg++], result[index_reg++]);
                labelAccount_4_Count.Text = String.Format("{0:#,0}", reg_data);
                reg_data = mbregtouint32(result[index_reg++], result[index_reg++]);
                labelAccount_4_Full.Text = String.Format("{0:#,0}", reg_data);
            });
        }

        /// <summary>
        /// Reads four register pairs as totals only, one per channel in order.
        /// </summary>
        private async void UpdateUIAccountFull(int[] result, ModbasParam param)
        {
            if (result.Length < 8) return;
            await dispatcher_ui.InvokeAsync(() =>
            {
                int index_reg = 0;
                UInt32 reg_data = mbregtouint32(result[index_reg++], result[index_reg++]);
                labelAccount_1_Full.Text = String.Format("{0:#,0}", reg_data);

                reg_data = mbregtouint32(result[index_reg++], result[index_reg++]);
                labelAccount_2_Full.Text = String.Format("{0:#,0}", reg_data);

                reg_data = mbregtouint32(result[index_reg++], result[index_reg++]);
                labelAccount_3_Full.Text = String.Format("{0:#,0}", reg_data);

                reg_data = mbregtouint32(result[index_reg++], result[index_reg++]);
                labelAccount_4_Full.Text = String.Format("{0:#,0}", reg_data);
            });
        }

        /// <summary>
        /// Register values 0 to 3 map to the texts in line_state; the label's Enabled flag decides
        /// whether the text or "ОТКЛ." is shown.
        /// </summary>
        private async void UpdateUINamurState(int[] result, ModbasParam param)
        {
            if (result.Length < 4) return;
            await dispatcher_ui.InvokeAsync(() =>
            {
                Namur_SetLabelText(labelAccount_1_LineState, line_state[result[0]]);
                Namur_SetLabelText(labelAccount_2_LineState, line_state[result[1]]);
                Namur_SetLabelText(labelAccount_3_LineState, line_state[result[2]]);
                Namur_SetLabelText(labelAccount_4_LineState, line_state[result[3]]);
            });
        }

        /// <summary>
        /// Reads indices 0 to 2 without a length check, mapping each value through alarm_state.
        /// </summary>
        private async void UpdateUIAlarmState(int[] result, ModbasParam param)
        {
            await dispatcher_ui.InvokeAsync(() =>
            {
                Alarm_SetLabelText(labelAlarm_1_State, alarm_state[result[0]]);
                Alarm_SetLabelText(labelAlarm_2_State, alarm_state[result[1]]);
                Alarm_SetLabelText(labelAlarm_3_State, alarm_state[result[2]]);
            });
        }

        private void SetLabelEnable(Label label, bool enable)
        {
            label.Enabled = enable;
        }

        /// <summary>
        /// A disabled label always shows "ОТКЛ." in black, whatever the device reports.
        /// </summary>
        private void Namur_SetLabelText(Label label, string text)
        {
            if (label.Enabled)
            {
                // Normal is dark green, open or short circuit dark red, acknowledged navy.
                if (text == "НОРМА") label.ForeColor = Color.FromArgb(255, 0, 64, 0);
                else if (text == "ОБРЫВ" || text == "ЗАМЫК") label.ForeColor = Color.FromArgb(255, 128, 0, 0);
                else if (text == "ПРИНЯТА") label.ForeColor = System.Drawing.Color.Navy;
                label.Text = text;
            }
            else
            {
                label.ForeColor = Color.FromArgb(255, 0, 0, 0);
                label.Text = "ОТКЛ.";
            }
        }

        private void Alarm_SetLabelText(Label label, string text)
        {
            if (label.Enabled)
            {
                // Same colour scheme as line state, with "ТРЕВОГА" taking the dark red.
                if (text == "НОРМА") label.ForeColor = Color.FromArgb(255, 0, 64, 0);
                else if (text == "ТРЕВОГА") label.ForeColor = Color.FromArgb(255, 128, 0, 0);
                else if (text == "ПРИНЯТА") label.ForeColor = System.Drawing.Color.Navy;
                label.Text = text;
            }
            else
            {
                label.ForeColor = Color.FromArgb(255, 0, 0, 0);
                label.Text = "ОТКЛ.";
            }
        }

        /// <summary>
        /// Masks each int to 16 bits before combining, so sign-extended values keep only their low
        /// bits; low 1 and high 2 give 2 × 65536 + 1 = 131073.
        /// </summary>
        private UInt32 mbregtouint32(int low_word, int high_word)
        {
            return (ushort)low_word | (UInt32)((ushort)high_word << 16);
        }

    }
}
