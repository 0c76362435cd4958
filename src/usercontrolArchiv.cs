/*
 * Builds a text report from a device's archive over Modbus. The button handler turns a date range
 * and detail level into one timestamp read per hour, day or month, and queues them all at once.
 * Each timestamp reply arrives in ArchiveCheckDateTime, which compares the stored key with the
 * requested one and queues a data read for the chosen channel. Each data reply then writes its
 * lines to the shared StreamWriter on the UI thread. The writer, count_request and current_request
 * are shared state: the button opens the writer, CheckCloseFileWriter counts replies and closes it
 * after the last one, and disabling the panel also closes it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Windows.Threading;

namespace PulseCounter
{
    public partial class usercontrolArchiv : UserControl
    {
        /// <summary>
        /// Dispatcher of the thread that built the control; reply callbacks post their file writes
        /// and progress steps to it, so they run one at a time on that thread.
        /// </summary>
        Dispatcher dispatcher_ui;
        ModbusProvider modbus_provider;
        /// <summary>
        /// Non-null exactly while a report is being built: the button refuses to start another, and
        /// reply callbacks write only while it is set.
        /// </summary>
        StreamWriter file_writer;

        /// <summary>
        /// count_request is how many data replies the current report expects (records times
        /// channels); current_request counts those that have arrived, answered or timed out.
        /// </summary>
        int count_request, current_request;
        /// <summary>
        /// Relative path of the report, reused to open it in Notepad once it is complete.
        /// </summary>
        string file_name;
        public usercontrolArchiv(ModbusProvider provider, formMain main)
        {
            InitializeComponent();
            // Captured here, on the thread that creates the control, so later callbacks can post
            // work back to it.
            dispatcher_ui = Dispatcher.CurrentDispatcher;
            modbus_provider = provider;
        }

        private void usercontrolArchiv_EnabledChanged(object sender, EventArgs e)
        {
            // Enabling the panel presets both ends of the range to the current hour and channel 1.
            // The year lists start at 2020, so the index is the year minus 2020, and the hour list
            // starts at 00, so the hour needs no offset.
            if(Enabled)
            {
                DateTime dt = DateTime.Now;
                comboYear_From.SelectedIndex = dt.Year - 2020;
                comboMonth_From.SelectedIndex = dt.Month - 1;
                comboDay_From.SelectedIndex = dt.Day - 1;
                comboHour_From.SelectedIndex = dt.Hour;

                comboYear_To.SelectedIndex = dt.Year - 2020;
                comboMonth_To.SelectedIndex = dt.Month - 1;
                comboDay_To.SelectedIndex = dt.Day - 1;
                comboHour_To.SelectedIndex = dt.Hour;

                comboBoxChannel.SelectedIndex = 0;
            }
            else
            {
                // Closing here flushes a partly written report if the panel is disabled before all
                // replies arrive; the replies that come later are not written.
                if(file_writer != null)
                    file_writer.Close();
                // With the writer cleared, late replies return without writing or counting, and
                // the button can start a new report.
                file_writer = null;
            }
        }

        /// <summary>
        /// Packs a date into the key the device stores with each record: years since 2000 in the
        /// top byte, then month, day and hour, so numeric order matches time order. Type 1 keeps
        /// the hour, type 2 zeroes it for daily records, and type 3 also zeroes the day for monthly
        /// ones; any other type gives 0. Example: 17 May 2023 14:00 with type 1 gives 0x1705110E.
        /// </summary>
        uint GetTimestampFromDateTime(DateTime datetime, int type)
        {
            switch (type)
            {
                case 1: return (uint)((byte)(datetime.Year - 2000) << 24 | (byte)datetime.Month << 16 | (byte)datetime.Day << 8 | (byte)datetime.Hour);
                case 2: return (uint)((byte)(datetime.Year - 2000) << 24 | (byte)datetime.Month << 16 | (byte)datetime.Day << 8);
                case 3: return (uint)((byte)(datetime.Year - 2000) << 24 | (byte)datetime.Month << 16);
                default: return 0;
            }
        }

        private void buttonArchivShow_Click(object sender, EventArgs e)
        {
            DateTime start_dt, stop_dt;
            // A report still being built keeps its file and its count until its last reply.
            if (file_writer != null)
                return;
            try
            {
                // Invalid dates such as 30 February make the DateTime constructor throw; the
                // message is shown and no file is created.
                start_dt = new DateTime(Convert.ToInt32(comboYear_From.Text.Trim()), comboMonth_From.SelectedIndex + 1, comboDay_From.SelectedIndex + 1, comboHour_From.SelectedIndex, 0, 0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            try
            {
                stop_dt = new DateTime(Convert.ToInt32(comboYear_To.Text.Trim()), comboMonth_To.SelectedIndex + 1, comboDay_To.SelectedIndex + 1, comboHour_To.SelectedIndex, 0, 0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            // An equal From and To still passes the range check below, and the extra second
            // changes no key, since keys hold no minutes or seconds.
            stop_dt = stop_dt.AddSeconds(1);

            if (stop_dt < start_dt )
            {
                MessageBox.Show("Выбран неправильный диапазон дат!");
                return;
            }

            if (comboArchivDetail.SelectedIndex == -1 )
            {
                MessageBox.Show("Выберите степень детализации отчета!");
                return;
            }

            DateTime loop_dt = start_dt;
            int num_channels = 1;
            // Bit mask of the chosen channel, e.g. channel 3 (index 2) gives 0x04;
            // ArchiveCheckDateTime queues one data read per set bit, which is why num_channels is
            // 1.
            byte channels = (byte)(1 << comboBoxChannel.SelectedIndex);
            // Example: 1 to 2 May 2023, channel 1, hourly gives 01052023_02052023_1_ЧАСОВОЙ.txt,
            // relative to the working directory; code page 1251 writes the Cyrillic text as single
            // bytes.
            file_name = start_dt.ToString("ddMMyyyy") + "_" + stop_dt.ToString("ddMMyyyy") + "_" + (comboBoxChannel.SelectedIndex + 1).ToString()+ "_" + comboArchivDetail.Text.Trim();
            file_name+=".txt";
            // Opened only after every check has passed, so an early return leaves no writer
            // blocking the button.
            file_writer = new StreamWriter(file_name, false,Encoding.GetEncoding(1251));

            int mdl;
            ushort addr_reg;
            ModbasParam param;

            switch (comboArchivDetail.SelectedIndex)
            {
                case 0://ПОЛУЧАСОВОЙ
                    {
                        uint count_hours, req_dt, fin_dt;

                        req_dt = GetTimestampFromDateTime(loop_dt, 1);
                        fin_dt = GetTimestampFromDateTime(stop_dt, 1);

                        // Hours from start to stop inclusive, e.g. 10:00 to 12:00 gives 3, the
                        // same count the loop below sends.
                        count_hours = (uint)(stop_dt - loop_dt).TotalHours + 1;
                        count_request = (int)count_hours * num_channels;

                        current_request = 0;
                        // Progress counts one step per queued timestamp read, one per data read
                        // queued in ArchiveCheckDateTime and one per reply in
                        // CheckCloseFileWriter: 3 hours on one channel gives 3 * 2 + 3 = 9.
                        progressReport.Maximum = count_request * 2 + (int)count_hours;
                        // The do-while sends at least one read and stops once the next key passes
                        // the stop key, so both ends are included.
                        do
                        {
                            // Hourly records sit in two alternating month blocks of 31 * 24 * 26 =
                            // 19344 registers, odd months in the first block and even months in
                            // the second; each day takes 624 registers and each hour 26. Example:
                            // 3 February 05:00 reads 512 + 130 + 1248 + 19344 = 21234. The year
                            // and older months share these slots, so the key check decides whether
                            // a slot holds the requested hour.
                            mdl = ((loop_dt.Month % 2) == 0) ? 2 : 1;
                            addr_reg = (ushort)(512 + loop_dt.Hour * 26 + (loop_dt.Day - 1) * 624 + (mdl -1 ) * 19344);
                            param.arg_1 = req_dt;
                            param.arg_2 = channels;
                            param.arg_3 = addr_reg;
                            param.arg_4 = 0;
                            param.arg_5 = loop_dt.Date.ToShortDateString() + ":" + loop_dt.Hour + "::";
                            // Only the two key registers are read now; the data read follows from
                            // ArchiveCheckDateTime, where arg_4 selects the layout: 0 half-hourly,
                            // 1 hourly, 2 daily, 3 monthly.
                            ArchiveAddRequest(addr_reg, 2, new ModbusResponceProc(ArchiveCheckDateTime), param);
                            loop_dt = loop_dt.AddHours(1);
                            req_dt = GetTimestampFromDateTime(loop_dt, 1);

                            progressReport.Value++;
                        }
                        while (req_dt <= fin_dt);
                    }
                    break;

                case 1://ЧАСОВОЙ
                    {
                        uint count_hours, req_dt, fin_dt;

                        req_dt = GetTimestampFromDateTime(loop_dt, 1);
                        fin_dt = GetTimestampFromDateTime(stop_dt, 1);

                        count_hours = (uint)(stop_dt - loop_dt).TotalHours + 1;
                        count_request = (int)count_hours * num_channels;
                        current_request = 0;
                        progressReport.Maximum = count_request * 2 + (int)count_hours;

                        do
                        {
                            mdl = ((loop_dt.Month % 2) == 0) ? 2 : 1;
                            addr_reg = (ushort)(512 + loop_dt.Hour * 26 + (loop_dt.Day - 1) * 624 + (mdl - 1) * 19344);
                            param.arg_1 = req_dt;
                            param.arg_2 = channels;
                            param.arg_3 = addr_reg;
                            // Same slots as the half-hourly case; only arg_4 and the label differ,
                            // and the hourly view sums the two half-hours.
                            param.arg_4 = 1;
                            param.arg_5 = loop_dt.Date.ToShortDateString() + ":" + loop_dt.Hour + "\t";
                            ArchiveAddRequest(addr_reg, 2, new ModbusResponceProc(ArchiveCheckDateTime), param);
                            loop_dt = loop_dt.AddHours(1);
                            req_dt = GetTimestampFromDateTime(loop_dt, 1);
                            progressReport.Value++;
                        }
                        while (req_dt <= fin_dt);
                    }
                    break;


                case 2://СУТОЧНЫЙ
                    {
                        uint count_days, req_dt, fin_dt;

                        req_dt = GetTimestampFromDateTime(loop_dt, 2);
                        fin_dt = GetTimestampFromDateTime(stop_dt, 2);
                        // Calendar days inclusive, ignoring hours: 30 April 23:00 to 1 May 00:00
                        // gives 2.
                        count_days = (uint)(stop_dt.Date - loop_dt.Date).Days + 1;
                        count_request = (int)count_days * num_channels;
                        current_request = 0;
                        progressReport.Maximum = count_request * 2 + (int)count_days;
                        // Daily slots carry no year, so a slot still holding the same day of
                        // another year fails the key check and is written as no data.
                        do
                        {
                            // Each day's record is 18 registers and each month block is 558
                            // (31 * 18).
                            addr_reg = (ushort)(40000 + (loop_dt.Day - 1) * 18 + (loop_dt.Month - 1) * 558);
                            param.arg_1 = req_dt;
                            param.arg_2 = channels;
                            param.arg_3 = addr_reg;
                            param.arg_4 = 2;
                            param.arg_5 = loop_dt.Date.ToShortDateString() + "\t";
                            ArchiveAddRequest(addr_reg, 2, new ModbusResponceProc(ArchiveCheckDateTime), param);
                            loop_dt = loop_dt.AddDays(1);
                            req_dt = GetTimestampFromDateTime(loop_dt, 2);
                            progressReport.Value++;
                        }
                        while (req_dt <= fin_dt);
                    }
                    break;

                case 3://МЕСЯЧНЫЙ
                    {
                        uint count_months, req_dt, fin_dt;

                        req_dt = GetTimestampFromDateTime(loop_dt, 3);
                        fin_dt = GetTimestampFromDateTime(stop_dt, 3);

                        // Months inclusive across years: November 2023 to February 2024 gives 12 +
                        // 2 - 11 + 1 = 4.
                        count_months = (uint)((stop_dt.Year - loop_dt.Year) * 12 + stop_dt.Month - loop_dt.Month + 1);
                        count_request = (int)count_months * num_channels;
                        current_request = 0;
                        progressReport.Maximum = count_request * 2 + (int)count_months;

                        string[] name_mnth = new string[] { "январь", "февраль", "март", "апрель", "май", "июнь", "июль", "август","сентябрь", "октябрь", "ноябрь", "декабрь" };
                        // The address holds only the month, so the key check alone tells this
                        // year's record from an older one in the same slot.
                        do
                        {
                            // Each monthly record is 18 registers.
                            addr_reg = (ushort)(46848 + (loop_dt.Month- 1) * 18);
                            param.arg_1 = req_dt;
                            param.arg_2 = channels;
                            param.arg_3 = addr_reg;
                            param.arg_4 = 3;
                            param.arg_5 = name_mnth[loop_dt.Month-1] + " " + loop_dt.Year + "\t";
                            ArchiveAddRequest(addr_reg, 2, new ModbusResponceProc(ArchiveCheckDateTime), param);
                            loop_dt = loop_dt.AddMonths(1);
                            req_dt = GetTimestampFromDateTime(loop_dt, 3);
                            progressReport.Value++;
                        }
                        while (req_dt <= fin_dt);
                    }
                    break;

                default:
                    return;
            }
        }
        /// <summary>
        /// Queues a read whose failure goes to the same callback with no registers, so each record
        /// is counted whether the device answers or not.
        /// </summary>
        void ArchiveAddRequest(ushort address, ushort count, ModbusResponceProc proc, ModbasParam param)
        {
            // Function 3 is the Modbus read of holding registers; the empty array passed on
            // timeout fails every length check in the callbacks, so counting goes on.
            modbus_provider.ModbusAddRequest(3, address, count, proc, param, new ModbusErrorTimeout(() => proc(new int[0], param)));
        }

        /// <summary>
        /// First stage of each record: reads the two timestamp registers, low word first. If the
        /// key differs from the one requested or was not read, the record is still read, but it is
        /// written out as "no data". For every set bit in the channel mask, one follow-up read is
        /// queued for that channel's slice after the timestamp.
        /// </summary>
        void ArchiveCheckDateTime(int[] result, ModbasParam param)
        {
            bool is_data_time = true;
            // result[0] is the low word, matching the order in which GetTimestampFromDateTime's
            // key is compared. A key that was not read is 0, which no record has.
            uint timestamp = (result.Length < 2) ? 0 : (uint)(result[1] << 16 | result[0]);
            if (timestamp != param.arg_1)
            {
                is_data_time = false;
            }

            // Walks the mask from bit 0 (channel 1) upward: mask 0x04 queues one read, for channel
            // 3 only.
            byte channel_filter = (byte)param.arg_2;
            byte chanel_num = 1;
            while (channel_filter > 0)
            {
                if ((channel_filter & 1) == 1)
                {
                    ModbasParam par = default(ModbasParam);
                    par.arg_1 = chanel_num;
                    par.arg_2 = (is_data_time ? (uint)1 : 0);
                    if (param.arg_4 == 0)
                    {
                        // The half-hourly label gets no channel here because its view writes arg_1
                        // as a column of its own.
                        par.arg_5 = param.arg_5;
                        // A channel's slice follows the 2 key registers: 6 registers per channel
                        // in hourly records (2 + 4 * 6 = 26) and 4 in daily and monthly ones (2 +
                        // 4 * 4 = 18). Example: the hourly record at 21234, channel 3, reads
                        // registers 21248 to 21253.
                        ArchiveAddRequest((ushort)(param.arg_3 + 2 + (chanel_num - 1) * 6), 6, new ModbusResponceProc(UpdateUIArchiveHalfHourView), par);
                    }
                    else
                        if (param.arg_4 == 1)
                    {
                        par.arg_5 = param.arg_5 + chanel_num.ToString() + "\t";
                        ArchiveAddRequest((ushort)(param.arg_3 + 2 + (chanel_num - 1) * 6), 6, new ModbusResponceProc(UpdateUIArchiveHourView), par);
                    }
                    else
                        if (param.arg_4 == 2)
                    {
                        par.arg_5 = param.arg_5 + chanel_num.ToString() + "\t";
                        ArchiveAddRequest((ushort)(param.arg_3 + 2 + (chanel_num - 1) * 4), 4, new ModbusResponceProc(UpdateUIArchiveMonthDayView), par);
                    }
                    else
                        if (param.arg_4 == 3)
                    {
                        par.arg_5 = param.arg_5 + chanel_num.ToString() + "\t";
                        ArchiveAddRequest((ushort)(param.arg_3 + 2 + (chanel_num - 1) * 4), 4, new ModbusResponceProc(UpdateUIArchiveMonthDayView), par);
                    }
                    // Counted once per queued data read, matching the count_request term of the
                    // progress maximum.
                    dispatcher_ui.InvokeAsync(() =>
                    {
                        progressReport.Value++;
                    });
                }
                channel_filter >>= 1;
                chanel_num++;
            }
        }

        async void UpdateUIArchiveHalfHourView(int[] result, ModbasParam param)
        {
            // A short or empty reply only clears the flag; the result stays short, but every index
            // below sits behind the arg_2 test and is never evaluated.
            if (result.Length < 6)
                param.arg_2 = 0;
            await dispatcher_ui.InvokeAsync(() =>
            {
                // A null writer means the report was abandoned when the panel was disabled; the
                // reply is dropped without being counted.
                if (file_writer == null)
                    return;
                // Writes two lines per hour: minutes 00-29 from registers 0-1 and minutes 30-59
                // from registers 2-3, the second line also carrying registers 4-5 after extra
                // tabs.
                string s = (param.arg_5 + "00-29" + "\t" + param.arg_1.ToString() + "\t");
                file_writer.WriteLine(s + (param.arg_2 == 0 ? "нет данных" : mbregtouint32(result[0], result[1]).ToString()));
                s = (param.arg_5 + "30-59" + "\t" + param.arg_1.ToString() + "\t");
                file_writer.WriteLine(s + (param.arg_2 == 0 ? "нет данных" : mbregtouint32(result[2], result[3]).ToString()) + "\t\t" + (param.arg_2 == 0 ? "нет данных" : "\t" + mbregtouint32(result[4], result[5]).ToString()));
                CheckCloseFileWriter();
            });
        }

        async void UpdateUIArchiveHourView(int[] result, ModbasParam param)
        {
            if (result.Length < 6)
            {
                param.arg_2 = 0;
                // Zeroed registers let the sums below run for a missing reply, while the cleared
                // flag still prints no data.
                result = new int[6];
            }

            await dispatcher_ui.InvokeAsync(() =>
            {
                if (file_writer == null)
                    return;
                // The hour total is the sum of the two half-hour values that the half-hourly
                // report lists separately.
                uint total = mbregtouint32(result[0], result[1]) + mbregtouint32(result[2], result[3]);
                uint tariff = mbregtouint32(result[4], result[5]);

                file_writer.WriteLine(param.arg_5 + (param.arg_2 == 0 ? "нет данных" : total.ToString()) + "\t\t" + (param.arg_2 == 0 ? "нет данных" : "\t" + tariff.ToString()));
                CheckCloseFileWriter();
            });
        }
        async void UpdateUIArchiveMonthDayView(int[] result, ModbasParam param)
        {
            // Same guard as the half-hourly view: no register is read unless arg_2 is set.
            if (result.Length < 4)
                param.arg_2 = 0;
            await dispatcher_ui.InvokeAsync(() =>
            {
                if (file_writer == null)
                    return;
                // One line per day or month: registers 0-1, then registers 2-3 after tabs.
                file_writer.WriteLine(param.arg_5 + (param.arg_2 == 0 ? "нет данных" : mbregtouint32(result[0], result[1]).ToString()) + "\t\t" + (param.arg_2 == 0 ? "нет данных" : "\t" + mbregtouint32(result[2], result[3]).ToString()));
                CheckCloseFileWriter();
            });
        }

        /// <summary>
        /// Must be called exactly once per data request, answered or not. Only the reply that brings
        /// the count to count_request closes the file and opens it in Notepad.
        /// </summary>
        void CheckCloseFileWriter()
        {
            // Each call in this class runs inside a dispatcher callback, so the count changes on
            // one thread only and replies cannot race past the final comparison.
            current_request++;
            dispatcher_ui.InvokeAsync(() =>
            {
                progressReport.Value++;
            });
            if (count_request == current_request)
            {
                file_writer.Close();
                file_writer = null;
                // The message box blocks until dismissed, so Notepad starts only after the user
                // closes it.
                MessageBox.Show("Отчет сформирован.");
                progressReport.Value = 0;
                ProcessStartInfo info = new ProcessStartInfo();
                info.FileName = "notepad.exe";
                info.Arguments = file_name;
                Process.Start(info);
            }
        }

        /// <summary>
        /// Joins two 16-bit registers, low word first; the ushort casts drop any sign bits.
        /// Example: low 5 and high 1 give 65541.
        /// </summary>
        uint mbregtouint32(int low_word, int high_word)
        {
            return (uint)((ushort)low_word | (ushort)high_word << 16);
        }
    }
}
