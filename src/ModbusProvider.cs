using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO.Ports;
using System.Threading;

namespace PulseCounter
{
    /// <summary>
    /// Called with the registers of a function 3 reply, or the echoed value of a function 6 reply.
    /// </summary>
    public delegate void ModbusResponceProc(int[] result, ModbasParam param);

    /// <summary>
    /// Called when the device gave no valid answer to a request.
    /// </summary>
    public delegate void ModbusErrorTimeout();

    /// <summary>
    /// Caller's values handed back with the reply.
    /// </summary>
    public struct ModbasParam
    {
        public uint arg_1;
        public uint arg_2;
        public uint arg_3;
        public uint arg_4;
        public string arg_5;
    }

    /// <summary>
    /// Modbus RTU master: requests are sent one at a time, in the order queued, by one worker thread.
    /// </summary>
    public class ModbusProvider
    {
        private class ModbusRequest
        {
            public byte function;
            public ushort address;
            public ushort value;
            public ModbusResponceProc proc;
            public ModbasParam param;
            public ModbusErrorTimeout timeout;
        }

        private const int response_timeout = 1000;

        private byte slave_address;
        private SerialPort port;
        private BlockingCollection<ModbusRequest> requests = new BlockingCollection<ModbusRequest>();
        private CancellationTokenSource worker_stop = new CancellationTokenSource();

        public ModbusProvider(byte slave_address, string port_name, int baudrate, Parity parity, StopBits stopbits)
        {
            this.slave_address = slave_address;
            port = new SerialPort(port_name, baudrate, parity, 8, stopbits);
            port.ReadTimeout = 50;
        }

        public bool Connect()
        {
            try
            {
                port.Open();
            }
            catch (Exception)
            {
                return false;
            }
            requests = new BlockingCollection<ModbusRequest>();
            worker_stop = new CancellationTokenSource();
            Thread worker = new Thread(() => WorkerLoop(requests, worker_stop.Token));
            worker.IsBackground = true;
            worker.Start();
            return true;
        }

        public void Disconnect()
        {
            lock (port)
            {
                worker_stop.Cancel();
                if (port.IsOpen)
                    port.Close();
            }
        }

        public void ModbusAddRequest(byte function, ushort address, ushort value, ModbusResponceProc proc = null, ModbasParam param = default(ModbasParam), ModbusErrorTimeout timeout = null)
        {
            requests.Add(new ModbusRequest { function = function, address = address, value = value, proc = proc, param = param, timeout = timeout });
        }

        public void ModbusAddRequest(byte function, ushort address, ushort value, ModbusResponceProc proc, ModbusErrorTimeout timeout)
        {
            ModbusAddRequest(function, address, value, proc, default(ModbasParam), timeout);
        }

        private void WorkerLoop(BlockingCollection<ModbusRequest> queue, CancellationToken stop)
        {
            try
            {
                while (true)
                {
                    ModbusRequest request = queue.Take(stop);
                    int[] result = Transact(request, stop);
                    if (stop.IsCancellationRequested)
                        return;
                    if (result == null)
                    {
                        if (request.timeout != null)
                            request.timeout();
                    }
                    else if (request.proc != null)
                    {
                        request.proc(result, request.param);
                    }
                }
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Sends one request and waits for its reply. Returns null where there is no valid answer.
        /// </summary>
        private int[] Transact(ModbusRequest request, CancellationToken stop)
        {
            byte[] frame = new byte[8];
            frame[0] = slave_address;
            frame[1] = request.function;
            frame[2] = (byte)(request.address >> 8);
            frame[3] = (byte)request.address;
            frame[4] = (byte)(request.value >> 8);
            frame[5] = (byte)request.value;
            ushort crc = Crc16(frame, 6);
            frame[6] = (byte)crc;
            frame[7] = (byte)(crc >> 8);

            int expected = (request.function == 3) ? 5 + request.value * 2 : 8;
            byte[] reply = new byte[expected];
            int received = 0;
            try
            {
                lock (port)
                {
                    if (stop.IsCancellationRequested)
                        return null;
                    port.DiscardInBuffer();
                    port.Write(frame, 0, frame.Length);
                }
                Stopwatch watch = Stopwatch.StartNew();
                while (received < expected && watch.ElapsedMilliseconds < response_timeout && !stop.IsCancellationRequested)
                {
                    try
                    {
                        received += port.Read(reply, received, expected - received);
                    }
                    catch (TimeoutException)
                    {
                    }
                    // An exception reply is 5 bytes: address, function | 0x80, code, CRC.
                    if (received >= 2 && (reply[1] & 0x80) != 0)
                        expected = 5;
                }
            }
            catch (Exception)
            {
                return null;
            }

            if (received < expected || Crc16(reply, expected - 2) != (ushort)(reply[expected - 2] | reply[expected - 1] << 8))
                return null;
            if (reply[0] != slave_address || reply[1] != request.function)
                return null;
            if (request.function == 3)
            {
                if (reply[2] != request.value * 2)
                    return null;
                int[] result = new int[request.value];
                for (int i = 0; i < result.Length; i++)
                    result[i] = reply[3 + i * 2] << 8 | reply[4 + i * 2];
                return result;
            }
            return new int[] { reply[4] << 8 | reply[5] };
        }

        /// <summary>
        /// CRC-16/Modbus: polynomial 0xA001 (reflected), initial value 0xFFFF.
        /// </summary>
        private static ushort Crc16(byte[] data, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (ushort)(((crc & 1) != 0) ? (crc >> 1) ^ 0xA001 : crc >> 1);
            }
            return crc;
        }
    }
}
