using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PulseCounter;
using PulseCounter.Stubs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PulseCounter.Tests
{
    /// <summary>
    /// A pseudo-terminal pair whose program side is linked as /dev/ttyUSBnn (so the port list
    /// shows it), the device stand-in on the other side, and formMain run as Main runs it.
    /// </summary>
    public sealed class Rig : IDisposable
    {
        private static int count = 0;

        public readonly ModbusDevice device = new ModbusDevice();
        public readonly string port = "/dev/ttyUSB" + (70 + count);
        public readonly string device_port = Path.Combine(Path.GetTempPath(), "pulsecounter-device-" + Process.GetCurrentProcess().Id + "-" + count++);
        public formMain form;
        private Process socat;
        private Thread ui;

        public Rig(bool plugged = true, bool serve = true)
        {
            device.registers[0] = 30;
            if (plugged)
                Plug(serve);
        }

        public void Plug(bool serve = true)
        {
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + port + " pty,raw,echo=0,link=" + device_port) { UseShellExecute = false });
            while (!File.Exists(port) || !File.Exists(device_port))
                Thread.Sleep(20);
            if (serve)
                device.Start(device_port);
        }

        public void Unplug()
        {
            socat.Kill();
            socat.WaitForExit();
            File.Delete(port);
            File.Delete(device_port);
        }

        public void Start()
        {
            ManualResetEventSlim shown = new ManualResetEventSlim();
            ui = new Thread(() =>
            {
                form = new formMain();
                form.Shown += (s, e) => shown.Set();
                Application.Run(form);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Assert.True(shown.Wait(10000));
        }

        public T On<T>(Func<T> func)
        {
            return (T)form.Invoke(func);
        }

        public T Find<T>(string name) where T : Control
        {
            return On(() => (T)form.Controls.Find(name, true).Single());
        }

        public void Click(string name)
        {
            // Not waited for: the click may open a message box.
            Button button = Find<Button>(name);
            form.BeginInvoke((Action)button.PerformClick);
        }

        /// <summary>
        /// Chooses the rig's port and the address on the connect panel and presses "Открыть".
        /// </summary>
        public void Open(int address = 30)
        {
            ComboBox ports = Find<ComboBox>("comboUartPorts");
            NumericUpDown net_address = Find<NumericUpDown>("textBoxNetAddress");
            On(() => { ports.SelectedItem = port; net_address.Value = address; return 0; });
            Click("buttonUartOpen");
        }

        public void Connect()
        {
            Open();
            Assert.True(Wait(() => Find<Button>("buttonMenuDiag").Enabled));
        }

        public bool Wait(Func<bool> condition, int timeout = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!On(condition))
            {
                if (watch.ElapsedMilliseconds > timeout)
                    return false;
                Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>
        /// Waits for the message box that the program shows, answers it and returns its text.
        /// </summary>
        public string Dialog(DialogResult answer = DialogResult.OK)
        {
            Form box = null;
            Assert.True(Wait(() => (box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm")) != null));
            string text = On(() =>
            {
                box.DialogResult = answer;
                return (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            });
            // Its window goes once its modal loop has returned.
            Assert.True(Wait(() => !box.IsHandleCreated));
            return text;
        }

        public void Dispose()
        {
            if (form != null)
            {
                On(() => { form.Close(); return 0; });
                ui.Join();
                // The fonts of the closed forms are finalized here, while no form is drawing: the
                // text layout under Mono's GDI+ may not run on two threads at once.
                form = null;
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            if (socat != null && !socat.HasExited)
                Unplug();
        }
    }
}
