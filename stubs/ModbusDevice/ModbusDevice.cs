// Stand-in for the pulse counter device: a Modbus RTU slave with 65536 holding registers on one
// end of a pseudo-terminal pair. The registers come from a text file; it answers function 3
// (read) and 6 (write one register), an exception reply for anything else, at the address in its
// register 0 and at 250, and prints each request it served. Writing 1 to a "save and clear"
// register (236-239) clears that channel's current count (220 + 4 * channel, two registers).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace PulseCounter.Stubs
{
    public class ModbusDevice
    {
        public readonly ushort[] registers = new ushort[65536];
        private FileStream port;

        public static void Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: ModbusDevice.exe <register file> <port>");
                Environment.Exit(2);
            }
            ModbusDevice device = new ModbusDevice();
            device.Load(args[0]);
            Console.WriteLine("device at address " + device.registers[0] + " and 250 on " + args[1]);
            device.Start(args[1]).Join();
        }

        /// <summary>
        /// Each line: a register address and the values of that register and the ones after it,
        /// in decimal; '#' starts a comment.
        /// </summary>
        public void Load(string path)
        {
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Split('#')[0].Trim();
                if (line.Length == 0)
                    continue;
                string[] parts = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                int address = int.Parse(parts[0]);
                for (int i = 1; i < parts.Length; i++)
                    registers[address + i - 1] = ushort.Parse(parts[i]);
            }
        }

        public Thread Start(string path)
        {
            port = new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            Thread thread = new Thread(Serve);
            thread.IsBackground = true;
            thread.Start();
            return thread;
        }

        private void Serve()
        {
            List<byte> frame = new List<byte>();
            byte[] buffer = new byte[256];
            Stopwatch silence = Stopwatch.StartNew();
            while (true)
            {
                int count;
                try
                {
                    count = port.Read(buffer, 0, buffer.Length);
                }
                catch (Exception)
                {
                    return;
                }
                if (count <= 0)
                    return;
                // In RTU a pause ends a frame: bytes after one start a new frame.
                if (silence.ElapsedMilliseconds > 20)
                    frame.Clear();
                silence.Restart();
                for (int i = 0; i < count; i++)
                    frame.Add(buffer[i]);

                byte[] request = frame.ToArray();
                bool fixed_length = request.Length >= 2 && (request[1] == 3 || request[1] == 6);
                if (fixed_length ? request.Length < 8 : (request.Length < 4 || !CrcValid(request, request.Length)))
                    continue;
                frame.Clear();
                byte[] reply = Answer(request);
                if (reply != null)
                {
                    port.Write(reply, 0, reply.Length);
                    port.Flush();
                }
            }
        }

        private static bool CrcValid(byte[] frame, int length)
        {
            ushort crc = Crc16(frame, length - 2);
            return frame[length - 2] == (byte)crc && frame[length - 1] == (byte)(crc >> 8);
        }

        private byte[] Answer(byte[] request)
        {
            int length = (request[1] == 3 || request[1] == 6) ? 8 : request.Length;
            // A request to address 0, the Modbus broadcast address, gets no special handling here:
            // it is answered only when register 0 holds 0. The Modbus standard has slaves carry
            // out broadcast writes without replying.
            if (!CrcValid(request, length) || (request[0] != registers[0] && request[0] != 250))
                return null;
            int address = request[2] << 8 | request[3];
            int value = request[4] << 8 | request[5];
            List<byte> reply = new List<byte> { request[0], request[1] };
            if (request[1] == 3 && (value < 1 || value > 125))
                return Exception(reply, 3);
            if (request[1] == 3 && address + value > registers.Length)
                return Exception(reply, 2);
            if (request[1] == 3)
            {
                reply.Add((byte)(value * 2));
                string values = "";
                for (int i = 0; i < value; i++)
                {
                    reply.Add((byte)(registers[address + i] >> 8));
                    reply.Add((byte)registers[address + i]);
                    values += " " + registers[address + i];
                }
                Console.WriteLine("read  " + address + " x" + value + ":" + values);
            }
            else if (request[1] == 6)
            {
                registers[address] = (ushort)value;
                if (address >= 236 && address <= 239 && value == 1)
                {
                    registers[220 + (address - 236) * 4] = 0;
                    registers[221 + (address - 236) * 4] = 0;
                }
                Console.WriteLine("write " + address + " = " + value);
                for (int i = 2; i < 6; i++)
                    reply.Add(request[i]);
            }
            else
            {
                return Exception(reply, 1);
            }
            return WithCrc(reply);
        }

        private static byte[] Exception(List<byte> reply, byte code)
        {
            Console.WriteLine("exception " + code + " to function " + reply[1]);
            reply[1] |= 0x80;
            reply.Add(code);
            return WithCrc(reply);
        }

        private static byte[] WithCrc(List<byte> frame)
        {
            ushort crc = Crc16(frame.ToArray(), frame.Count);
            frame.Add((byte)crc);
            frame.Add((byte)(crc >> 8));
            return frame.ToArray();
        }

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
