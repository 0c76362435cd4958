using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace PulseCounter.Tests
{
    public class usercontrolArchivTests
    {
        private static readonly string[] details = { "ПОЛУЧАСОВОЙ", "ЧАСОВОЙ", "СУТОЧНЫЙ", "МЕСЯЧНЫЙ" };

        /// <summary>
        /// A record: its key (low word first), then 32-bit counts (low word first).
        /// </summary>
        private static void Record(Rig rig, int address, uint key, params uint[] counts)
        {
            // The key's low word goes first, then each count as two words with the low word first,
            // so 70000 is stored as 4464 and 1.
            rig.device.registers[address] = (ushort)key;
            rig.device.registers[address + 1] = (ushort)(key >> 16);
            for (int i = 0; i < counts.Length; i++)
            {
                rig.device.registers[address + 2 + i * 2] = (ushort)counts[i];
                rig.device.registers[address + 3 + i * 2] = (ushort)(counts[i] >> 16);
            }
        }

        private static Rig Archive()
        {
            Rig rig = new Rig();
            rig.Start();
            rig.Connect();
            rig.Click("buttonMenuArchiv");
            return rig;
        }

        private static void Choose(Rig rig, int year, int month, int day, int hour, string suffix)
        {
            rig.On(() =>
            {
                // Each list starts at 2020, January, day 1 and hour 0, so the index is the value
                // minus that start. Day 31 stays selectable in April, which the last test relies
                // on.
                rig.Find<ComboBox>("comboYear" + suffix).SelectedIndex = year - 2020;
                rig.Find<ComboBox>("comboMonth" + suffix).SelectedIndex = month - 1;
                rig.Find<ComboBox>("comboDay" + suffix).SelectedIndex = day - 1;
                rig.Find<ComboBox>("comboHour" + suffix).SelectedIndex = hour;
                return 0;
            });
        }

        /// <summary>
        /// Chooses the report and returns the name of its file.
        /// </summary>
        private static string Choose(Rig rig, DateTime from, DateTime to, int channel, string detail)
        {
            Choose(rig, from.Year, from.Month, from.Day, from.Hour, "_From");
            Choose(rig, to.Year, to.Month, to.Day, to.Hour, "_To");
            rig.On(() => rig.Find<ComboBox>("comboBoxChannel").SelectedIndex = channel - 1);
            rig.On(() => rig.Find<ComboBox>("comboArchivDetail").SelectedIndex = Array.IndexOf(details, detail));
            // This is the file the panel writes in the working directory, named from the two dates
            // as ddMMyyyy, the channel number and the detail name.
            return from.ToString("ddMMyyyy") + "_" + to.ToString("ddMMyyyy") + "_" + channel + "_" + detail + ".txt";
        }

        private static string[] Report(Rig rig, DateTime from, DateTime to, int channel, string detail)
        {
            string file = Choose(rig, from, to, channel, detail);
            rig.Click("buttonArchivShow");
            return Written(rig, file);
        }

        private static string[] Written(Rig rig, string file)
        {
            Assert.Equal("Отчет сформирован.", rig.Dialog());
            string[] lines = File.ReadAllLines(file, Encoding.GetEncoding(1251));
            // The file is deleted once read, so the last test's file count starts clean.
            File.Delete(file);
            return lines;
        }

        [Fact]
        public void Hourly_report_over_two_hours_holds_the_device_values()
        {
            using (Rig rig = Archive())
            {
                // 13.12.2026 10:00 and 11:00 (an even month): two half hours and the tariff count.
                Record(rig, 27604, 0x1A0C0D0A, 100, 150, 7);
                // Records lie 26 registers apart. Each hour's line sums channel 1's two half-hour
                // counts (100 + 150 = 250, 70000 + 1 = 70001), with the tariff count in the last
                // column.
                Record(rig, 27630, 0x1A0C0D0B, 70000, 1, 8);
                string day = new DateTime(2026, 12, 13).ToShortDateString();
                Assert.Equal(new[] { day + ":10\t1\t250\t\t\t7", day + ":11\t1\t70001\t\t\t8" },
                    Report(rig, new DateTime(2026, 12, 13, 10, 0, 0), new DateTime(2026, 12, 13, 11, 0, 0), 1, "ЧАСОВОЙ"));
            }
        }

        [Fact]
        public void Half_hour_report_reads_odd_and_even_months_and_writes_two_lines_a_record()
        {
            using (Rig rig = Archive())
            {
                // 31.01.2026 23:00 (odd month) and 01.02.2026 00:00 (even month); channel 2 follows channel 1's 6 registers.
                Record(rig, 19830, 0x1A011F17, 0, 0, 0, 11, 12, 13);
                // Channel 2's counts are the fourth to sixth counts of the record. Each half hour
                // gets its own line, and only the second line carries the tariff count.
                Record(rig, 19856, 0x1A020100, 0, 0, 0, 21, 22, 23);
                string jan = new DateTime(2026, 1, 31).ToShortDateString(), feb = new DateTime(2026, 2, 1).ToShortDateString();
                Assert.Equal(new[]
                {
                    jan + ":23::00-29\t2\t11", jan + ":23::30-59\t2\t12\t\t\t13",
                    feb + ":0::00-29\t2\t21", feb + ":0::30-59\t2\t22\t\t\t23",
                }, Report(rig, new DateTime(2026, 1, 31, 23, 0, 0), new DateTime(2026, 2, 1, 0, 0, 0), 2, "ПОЛУЧАСОВОЙ"));
            }
        }

        [Fact]
        public void Day_report_writes_no_data_for_a_record_whose_key_differs()
        {
            using (Rig rig = Archive())
            {
                // Days 13 and 14 of December; the second still holds a key from 2025.
                Record(rig, 46354, 0x1A0C0D00, 2500, 15);
                // This day record starts 18 registers after the first. Its key's year byte is 0x19
                // (25, not 26), so the second day reads "нет данных" in both columns.
                Record(rig, 46372, 0x190C0E00, 900, 3);
                Assert.Equal(new[]
                {
                    new DateTime(2026, 12, 13).ToShortDateString() + "\t1\t2500\t\t\t15",
                    new DateTime(2026, 12, 14).ToShortDateString() + "\t1\tнет данных\t\tнет данных",
                }, Report(rig, new DateTime(2026, 12, 13, 5, 0, 0), new DateTime(2026, 12, 14, 5, 0, 0), 1, "СУТОЧНЫЙ"));
            }
        }

        [Fact]
        public void Month_report_over_the_new_year_reads_each_month_record()
        {
            using (Rig rig = Archive())
            {
                // December 2025 and January 2026; channel 4 follows three channels of 4 registers.
                Record(rig, 47046, 0x190C0000, 0, 0, 0, 0, 0, 0, 105536, 400);
                // January's record sits below December's. Channel 4's pair of counts follows the
                // six zero counts of channels 1 to 3.
                Record(rig, 46848, 0x1A010000, 0, 0, 0, 0, 0, 0, 12000, 90);
                Assert.Equal(new[] { "декабрь 2025\t4\t105536\t\t\t400", "январь 2026\t4\t12000\t\t\t90" },
                    Report(rig, new DateTime(2025, 12, 20, 0, 0, 0), new DateTime(2026, 1, 20, 0, 0, 0), 4, "МЕСЯЧНЫЙ"));
            }
        }

        [Fact]
        public void A_report_the_device_does_not_answer_is_completed_with_no_data()
        {
            using (Rig rig = Archive())
            {
                rig.device.registers[0] = 31;
                Assert.Equal(new[] { new DateTime(2026, 12, 13).ToShortDateString() + ":10\t1\tнет данных\t\tнет данных" },
                    Report(rig, new DateTime(2026, 12, 13, 10, 0, 0), new DateTime(2026, 12, 13, 10, 0, 0), 1, "ЧАСОВОЙ"));
            }
        }

        [Fact]
        public void A_second_press_while_a_report_is_built_is_ignored()
        {
            using (Rig rig = Archive())
            {
                Record(rig, 46354, 0x1A0C0D00, 2500, 15);
                DateTime day = new DateTime(2026, 12, 13, 5, 0, 0);
                string file = Choose(rig, day, day, 1, "СУТОЧНЫЙ");
                Button show = rig.Find<Button>("buttonArchivShow");
                // Both clicks run back to back on the UI thread before any answer can arrive. A
                // single line and a single done box show the second click was ignored.
                rig.On(() => { show.PerformClick(); show.PerformClick(); return 0; });
                Assert.Equal(new[] { day.ToShortDateString() + "\t1\t2500\t\t\t15" }, Written(rig, file));
            }
        }

        [Fact]
        public void A_day_not_in_its_month_a_reversed_range_and_no_detail_each_show_a_message_and_write_no_file()
        {
            using (Rig rig = Archive())
            {
                // The count is compared at the end, so none of the three refused attempts may
                // leave a file.
                int files = Directory.GetFiles(".", "*.txt").Length;
                Choose(rig, 2026, 4, 31, 0, "_From");
                rig.Click("buttonArchivShow");
                // April 31 is not a date, so the exception's own message is shown.
                Assert.Contains("un-representable DateTime", rig.Dialog());

                Choose(rig, 2026, 4, 30, 10, "_From");
                Choose(rig, 2026, 4, 30, 9, "_To");
                rig.Click("buttonArchivShow");
                Assert.Equal("Выбран неправильный диапазон дат!", rig.Dialog());

                // From now equals To and passes the range check. No detail was ever chosen, so the
                // detail refusal is what remains.
                Choose(rig, 2026, 4, 30, 9, "_From");
                rig.Click("buttonArchivShow");
                Assert.Equal("Выберите степень детализации отчета!", rig.Dialog());
                Assert.Equal(files, Directory.GetFiles(".", "*.txt").Length);
            }
        }
    }
}
