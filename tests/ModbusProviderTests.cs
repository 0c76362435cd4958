using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Threading;
using Xunit;

namespace PulseCounter.Tests
{
    public class ModbusProviderTests
    {
        private static ModbusProvider Connected(Rig rig, byte address = 30)
        {
            ModbusProvider provider = new ModbusProvider(address, rig.port, 9600, Parity.None, StopBits.One);
            Assert.True(provider.Connect());
            return provider;
        }

        [Fact]
        public void Read_hands_over_the_registers_as_the_device_sent_them_with_the_param()
        {
            using (Rig rig = new Rig())
            {
                rig.device.registers[512] = 65535;
                rig.device.registers[513] = 40000;
                rig.device.registers[514] = 7;
                ModbusProvider provider = Connected(rig);
                int[] result = null;
                ModbasParam param = default(ModbasParam);
                ManualResetEventSlim done = new ManualResetEventSlim();
                // Function 3 reads 3 registers starting at 512. The ModbasParam given with the
                // request comes back unchanged as the callback's second argument.
                provider.ModbusAddRequest(3, 512, 3, (r, p) => { result = r; param = p; done.Set(); }, new ModbasParam { arg_1 = 0x1A0C0D0A, arg_5 = "key" });
                Assert.True(done.Wait(3000));
                // 65535 and 40000 come back as positive ints, not as negative 16-bit values.
                Assert.Equal(new[] { 65535, 40000, 7 }, result);
                Assert.Equal(0x1A0C0D0Au, param.arg_1);
                Assert.Equal("key", param.arg_5);
                provider.Disconnect();
                // The second Disconnect shows that disconnecting twice does not throw.
                provider.Disconnect();
            }
        }

        [Fact]
        public void Requests_go_out_in_order_and_a_write_hands_back_the_echoed_value()
        {
            using (Rig rig = new Rig())
            {
                ModbusProvider provider = Connected(rig);
                List<string> seen = new List<string>();
                ManualResetEventSlim done = new ManualResetEventSlim();
                // All four requests are queued before the first answer arrives. Each read sees the
                // value of the write just before it (1234, then 9), so they go out one at a time
                // in queue order. Function 6 hands back the value the device echoed.
                provider.ModbusAddRequest(6, 300, 1234, (r, p) => seen.Add("write " + r[0]));
                provider.ModbusAddRequest(3, 300, 1, (r, p) => seen.Add("read " + r[0]));
                provider.ModbusAddRequest(6, 300, 9, (r, p) => seen.Add("write " + r[0]));
                // Only the last callback sets the event, so by then the three earlier callbacks
                // have run.
                provider.ModbusAddRequest(3, 300, 1, (r, p) => { seen.Add("read " + r[0]); done.Set(); });
                Assert.True(done.Wait(3000));
                Assert.Equal(new[] { "write 1234", "read 1234", "write 9", "read 9" }, seen);
                Assert.Equal(9, rig.device.registers[300]);
                provider.Disconnect();
            }
        }

        [Fact]
        public void No_answer_at_a_wrong_address_calls_the_timeout_or_drops_the_request()
        {
            using (Rig rig = new Rig())
            {
                ModbusProvider provider = Connected(rig, 31);
                bool answered = false;
                ManualResetEventSlim timed_out = new ManualResetEventSlim();
                // The first request has no timeout callback, so it must end without calling
                // anything. The 4000 ms wait covers both requests timing out in turn.
                provider.ModbusAddRequest(3, 0, 1, (r, p) => answered = true);
                provider.ModbusAddRequest(3, 0, 1, (r, p) => answered = true, () => timed_out.Set());
                Assert.True(timed_out.Wait(4000));
                Assert.False(answered);
                provider.Disconnect();
            }
        }

        [Fact]
        public void An_exception_reply_is_no_answer_and_the_next_request_is_served()
        {
            using (Rig rig = new Rig())
            {
                rig.device.registers[1] = 5;
                ModbusProvider provider = Connected(rig);
                ManualResetEventSlim timed_out = new ManualResetEventSlim();
                int[] next = null;
                ManualResetEventSlim done = new ManualResetEventSlim();
                // More than 125 registers: the device answers with exception 3.
                provider.ModbusAddRequest(3, 0, 126, (r, p) => { }, () => timed_out.Set());
                provider.ModbusAddRequest(3, 1, 1, (r, p) => { next = r; done.Set(); });
                // The timeout callback must run within 500 ms, and the next request must still get
                // register 1's value 5, so the exception reply frees the queue.
                Assert.True(timed_out.Wait(500));
                Assert.True(done.Wait(3000));
                Assert.Equal(new[] { 5 }, next);
                provider.Disconnect();
            }
        }

        [Fact]
        public void A_reply_with_a_wrong_crc_is_no_answer()
        {
            using (Rig rig = new Rig(serve: false))
            using (FileStream device = new FileStream(rig.device_port, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
            {
                ModbusProvider provider = Connected(rig);
                ManualResetEventSlim timed_out = new ManualResetEventSlim();
                bool answered = false;
                provider.ModbusAddRequest(3, 0, 1, (r, p) => answered = true, () => timed_out.Set());
                // With serve false nothing answers on the device side. The test reads the 8-byte
                // request itself, looping because Read may return fewer bytes, and then writes the
                // reply by hand.
                byte[] request = new byte[8];
                for (int got = 0; got < 8; )
                    got += device.Read(request, got, 8 - got);
                // 30, 3, 2 bytes, value 30, then a CRC that does not fit.
                device.Write(new byte[] { 30, 3, 2, 0, 30, 0x12, 0x34 }, 0, 7);
                device.Flush();
                Assert.True(timed_out.Wait(3000));
                Assert.False(answered);
                provider.Disconnect();
            }
        }
    }
}
