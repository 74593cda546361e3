// Stand-in for the tire-pressure receiver, a device these machines lack. It answers the frames of
// shared/protocol.md on one end of a pseudo-terminal pair, from a configuration table it keeps for
// each unit byte.
// Usage: mono Receiver.exe <pty path> [serial number, 6 characters] [firmware version, 5 characters]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Receiver
{
    class Program
    {
        // What the Factory Reset frame writes: 16 empty slots, then the 31 settings bytes.
        static readonly byte[] FactoryTable = Enumerable.Range(0, 16).SelectMany(j => new byte[] { 255, 0, 0, 0, 255 })
            .Concat(new byte[] { 15, 16, 16, 93, 255, 0, 0, 0, 0, 0, 0, 0, 0, 0, 13 })
            .Concat(Enumerable.Repeat((byte)255, 16)).ToArray();

        static readonly Dictionary<byte, byte[]> tables = new Dictionary<byte, byte[]>();
        static readonly Dictionary<byte, DateTime[]> written = new Dictionary<byte, DateTime[]>();
        static string serialNumber = "A00001";
        static string version = "1.0.0";

        static void Main(string[] args)
        {
            if (args.Length > 1) serialNumber = args[1];
            if (args.Length > 2) version = args[2];
            using (var port = new FileStream(args[0], FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
            {
                var pending = new List<byte>();
                var chunk = new byte[512];
                int count;
                while ((count = port.Read(chunk, 0, chunk.Length)) > 0)
                {
                    pending.AddRange(chunk.Take(count));
                    while (pending.Count > 0)
                    {
                        if (pending[0] != 2 || (pending.Count > 2 && pending[2] != 0))
                        {
                            pending.RemoveAt(0);
                            continue;
                        }
                        if (pending.Count < 2 || pending.Count < pending[1] + 5) break;
                        byte[] frame = pending.Take(pending[1] + 5).ToArray();
                        if (frame[frame.Length - 1] != 3 || Checksum(frame, 1, frame.Length - 2) != frame[frame.Length - 2])
                        {
                            pending.RemoveAt(0);
                            continue;
                        }
                        pending.RemoveRange(0, frame.Length);
                        byte[] reply = Answer(frame);
                        if (reply != null)
                        {
                            port.Write(reply, 0, reply.Length);
                            port.Flush();
                        }
                    }
                }
            }
        }

        static byte Checksum(byte[] frame, int from, int to)
        {
            byte sum = 0;
            for (int i = from; i < to; i++) sum += frame[i];
            return sum;
        }

        static byte[] Table(byte unit)
        {
            if (!tables.ContainsKey(unit))
            {
                tables[unit] = (byte[])FactoryTable.Clone();
                written[unit] = Enumerable.Repeat(DateTime.Now, 16).ToArray();
            }
            return tables[unit];
        }

        static byte[] Answer(byte[] frame)
        {
            byte command = frame[3], sub = frame[4], unit = frame[5];
            byte[] table = Table(unit);
            if (command == 0x80 && sub == 0x20 && frame.Length == 6 + table.Length + 2)
            {
                for (int j = 0; j < 16; j++)
                {
                    if (!table.Skip(5 * j).Take(5).SequenceEqual(frame.Skip(6 + 5 * j).Take(5))) written[unit][j] = DateTime.Now;
                }
                Array.Copy(frame, 6, table, 0, table.Length);
                return null;
            }
            if (frame.Length != 8) return null;
            if (command == 0x81 && sub == 0x20)
            {
                // The configuration reply has a four-byte header: STX, length, command, unit.
                byte[] reply = new byte[117];
                reply[0] = 2;
                reply[1] = 113;
                reply[2] = command;
                reply[3] = unit;
                Array.Copy(table, 0, reply, 4, table.Length);
                reply[115] = Checksum(reply, 1, 115);
                reply[116] = 3;
                return reply;
            }
            if (command == 0x81 && sub == 0x00) return Reply(frame, 6, Encoding.ASCII.GetBytes(serialNumber.PadRight(6).Substring(0, 6)), 0, 6);
            if (command == 0x73 && sub == 0x00) return Reply(frame, 8, Encoding.ASCII.GetBytes(version.PadRight(5).Substring(0, 5)), 3, 5);
            if (command == 0x83 && sub == 0x20)
            {
                // Sixteen 10-byte records, then seven bytes with the ambient RF level at the fourth.
                // A present sensor reports its reference pressure and a simulated RF level.
                byte[] data = new byte[167];
                for (int j = 0; j < 16; j++)
                {
                    bool present = table[5 * j] != 255;
                    data[10 * j + 4] = present ? table[5 * j + 4] : (byte)255;
                    data[10 * j + 5] = present ? (byte)Math.Min(254, (DateTime.Now - written[unit][j]).TotalMinutes) : (byte)255;
                    data[10 * j + 7] = present ? (byte)(200 - 5 * j) : (byte)0;
                }
                data[163] = 20;
                return Reply(frame, data.Length, data, 0, data.Length);
            }
            return null;
        }

        // A reply repeats the request's header with its own length, then the data, checksum and ETX.
        static byte[] Reply(byte[] request, int dataLength, byte[] value, int at, int valueLength)
        {
            byte[] reply = new byte[dataLength + 8];
            Array.Copy(request, reply, 6);
            reply[1] = (byte)(dataLength + 3);
            Array.Copy(value, 0, reply, 6 + at, valueLength);
            reply[reply.Length - 2] = Checksum(reply, 1, reply.Length - 2);
            reply[reply.Length - 1] = 3;
            return reply;
        }
    }
}
