// Stand-in for the EasyModbus library, which no registry here serves: a small Modbus RTU master
// over System.IO.Ports.SerialPort (8 data bits), with only the members this program calls.
using System;
using System.IO;
using System.IO.Ports;

namespace EasyModbus
{
    public class ModbusClient
    {
        private System.IO.Ports.SerialPort port;

        public string SerialPort { get; set; }
        public byte UnitIdentifier { get; set; } = 1;
        public int Baudrate { get; set; } = 9600;
        public Parity Parity { get; set; } = Parity.Even;
        public StopBits StopBits { get; set; } = StopBits.One;
        /// <summary>How long to wait for an answer, in milliseconds.</summary>
        public int ConnectionTimeout { get; set; } = 1000;

        /// <summary>Opens the port with the current settings, closing it first if it is open.</summary>
        public void Connect()
        {
            Disconnect();
            port = new System.IO.Ports.SerialPort(SerialPort, Baudrate, Parity, 8, StopBits);
            port.WriteTimeout = ConnectionTimeout;
            port.Open();
        }

        public void Disconnect()
        {
            if (port != null)
            {
                port.Close();
                port = null;
            }
        }

        /// <summary>Function 03: reads quantity registers from startingAddress on.</summary>
        public int[] ReadHoldingRegisters(int startingAddress, int quantity)
        {
            byte[] answer = Request(3, startingAddress, quantity, 3 + 2 * quantity);
            if (answer[2] != 2 * quantity)
            {
                throw new IOException("Modbus: wrong byte count " + answer[2]);
            }
            int[] values = new int[quantity];
            for (int i = 0; i < quantity; i++)
            {
                values[i] = (answer[3 + 2 * i] << 8) | answer[4 + 2 * i];
            }
            return values;
        }

        /// <summary>Function 06: writes one register; the drive echoes the request.</summary>
        public void WriteSingleRegister(int address, int value)
        {
            Request(6, address, value, 6);
        }

        private byte[] Request(byte function, int address, int value, int length)
        {
            byte[] frame = { UnitIdentifier, function, (byte)(address >> 8), (byte)address, (byte)(value >> 8), (byte)value, 0, 0 };
            AddCrc(frame);
            port.DiscardInBuffer();
            port.Write(frame, 0, frame.Length);

            DateTime deadline = DateTime.Now.AddMilliseconds(ConnectionTimeout);
            byte[] answer = new byte[length + 2];
            Receive(answer, 0, 2, deadline);
            if (answer[1] == (function | 0x80))
            {
                // An exception answer: unit, function | 0x80, exception code, CRC.
                answer = new byte[5] { answer[0], answer[1], 0, 0, 0 };
                Receive(answer, 2, 3, deadline);
                Check(answer, function);
                // This stub turns every exception answer into an IOException carrying the code,
                // while EasyModbus throws its own types by code, such as
                // StartingAddressInvalidException or QuantityInvalidException.
                throw new IOException("Modbus: exception code " + answer[2]);
            }
            Receive(answer, 2, answer.Length - 2, deadline);
            Check(answer, function);
            return answer;
        }

        private void Receive(byte[] buffer, int offset, int count, DateTime deadline)
        {
            while (count > 0)
            {
                int left = (int)(deadline - DateTime.Now).TotalMilliseconds;
                if (left <= 0)
                {
                    throw new TimeoutException("Modbus: no answer within " + ConnectionTimeout + " ms");
                }
                port.ReadTimeout = left;
                int n = port.Read(buffer, offset, count);
                offset += n;
                count -= n;
            }
        }

        private void Check(byte[] answer, byte function)
        {
            int n = answer.Length - 2;
            ushort crc = Crc(answer, n);
            if (answer[n] != (byte)crc || answer[n + 1] != (byte)(crc >> 8))
            {
                throw new IOException("Modbus: CRC error");
            }
            if (answer[0] != UnitIdentifier || (answer[1] & 0x7F) != function)
            {
                throw new IOException("Modbus: answer from unit " + answer[0] + ", function " + answer[1]);
            }
        }

        private static void AddCrc(byte[] frame)
        {
            ushort crc = Crc(frame, frame.Length - 2);
            frame[frame.Length - 2] = (byte)crc;
            frame[frame.Length - 1] = (byte)(crc >> 8);
        }

        /// <summary>CRC-16 of Modbus RTU (polynomial 0xA001, start 0xFFFF).</summary>
        public static ushort Crc(byte[] data, int count)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < count; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            return crc;
        }
    }
}
