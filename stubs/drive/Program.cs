// Stand-in for the frequency inverter, a device that can't be had here: a Modbus RTU slave on a
// serial port for one unit id, holding 16-bit registers in memory, seeded from registers.txt.
// Function 03 returns what is stored, function 06 stores, echoes and prints the write.
// Usage: drive.exe PORT [UNIT_ID=1] [REGISTERS_FILE=registers.txt beside the exe]
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using EasyModbus;

static class Drive
{
    static void Main(string[] args)
    {
        byte unit = args.Length > 1 ? byte.Parse(args[1]) : (byte)1;
        string file = args.Length > 2 ? args[2] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "registers.txt");
        var registers = new Dictionary<int, ushort>();
        foreach (string line in File.ReadAllLines(file))
        {
            string[] pair = line.Split('=');
            if (pair.Length == 2)
            {
                registers[Convert.ToInt32(pair[0].Trim(), 16)] = ushort.Parse(pair[1].Trim());
            }
        }

        var port = new SerialPort(args[0], 9600, Parity.None, 8, StopBits.One);
        port.Open();
        Console.WriteLine("drive: unit " + unit + " on " + args[0]);
        byte[] frame = new byte[8];
        int have = 0;
        while (true)
        {
            have += port.Read(frame, have, frame.Length - have);
            if (have < frame.Length)
            {
                continue;
            }
            ushort crc = ModbusClient.Crc(frame, 6);
            if (frame[6] != (byte)crc || frame[7] != (byte)(crc >> 8))
            {
                // Not the start of a request: drop one byte and look again.
                Array.Copy(frame, 1, frame, 0, 7);
                have = 7;
                continue;
            }
            have = 0;
            if (frame[0] != unit)
            {
                continue;
            }
            int address = (frame[2] << 8) | frame[3];
            int value = (frame[4] << 8) | frame[5];
            byte[] answer;
            if (frame[1] == 3)
            {
                answer = new byte[5 + 2 * value];
                answer[1] = 3;
                answer[2] = (byte)(2 * value);
                for (int i = 0; i < value; i++)
                {
                    ushort stored;
                    registers.TryGetValue(address + i, out stored);
                    answer[3 + 2 * i] = (byte)(stored >> 8);
                    answer[4 + 2 * i] = (byte)stored;
                }
            }
            else if (frame[1] == 6)
            {
                registers[address] = (ushort)value;
                Console.WriteLine("write 0x{0:X4} = {1}", address, value);
                answer = (byte[])frame.Clone();
            }
            else
            {
                answer = new byte[] { 0, (byte)(frame[1] | 0x80), 1, 0, 0 };
            }
            answer[0] = unit;
            crc = ModbusClient.Crc(answer, answer.Length - 2);
            answer[answer.Length - 2] = (byte)crc;
            answer[answer.Length - 1] = (byte)(crc >> 8);
            port.Write(answer, 0, answer.Length);
        }
    }
}
