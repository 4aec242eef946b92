// Stand-in for the TRF7960 reader board, which this machine lacks; no part of the program.
// stubs/reader.sh builds it with Mono's mcs and runs it on one end of a socat pseudo-terminal pair,
// the program opening the other end. It plays the board with two ISO 15693 tags in its field and
// computes every reply from the request frame and the tags' state.
//
// Request, in ASCII hex: 01, the frame's byte count, 0003, 04, then 14 (inventory) or 18 (other
// requests), the ISO 15693 request, and 0000. Reply: the request echoed on a line, then one bracketed
// field a line.
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;

namespace ReaderStandIn
{
    class Tag
    {
        public byte[] Uid;                      // most significant byte first
        public byte Afi, Dsfid, Signal;
        public bool AfiLocked, DsfidLocked;
        public byte[][] Blocks = new byte[64][];
        public bool[] Locked = new bool[64];
        public string State = "ready";          // ready, quiet or selected

        public Tag(string uid, byte signal)
        {
            Uid = Board.Bytes(uid);
            Signal = signal;
            for (int n = 0; n < Blocks.Length; n++)
                Blocks[n] = new byte[] { (byte)(n * 4), (byte)(n * 4 + 1), (byte)(n * 4 + 2), (byte)(n * 4 + 3) };
        }
    }

    static class Board
    {
        static Tag[] Tags = { new Tag("E007000011223341", 0x3C), new Tag("E00700005566778C", 0x28) };

        static void Main(string[] args)
        {
            var port = new FileStream(args[0], FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            var input = new BlockingCollection<int>();
            var reader = new Thread(() =>
            {
                for (int b; (b = port.ReadByte()) >= 0; ) input.Add(b);
                input.CompleteAdding();
            });
            reader.IsBackground = true;
            reader.Start();
            Console.WriteLine("reader stand-in ready on " + args[0]);

            // A frame is complete when it holds as many bytes as its count byte says; one that stops
            // short for 200 ms is answered with its echo alone, as is one whose header is wrong.
            var frame = new StringBuilder();
            while (!input.IsCompleted)
            {
                int c, count;
                if (!input.TryTake(out c, frame.Length > 0 ? 200 : Timeout.Infinite))
                {
                    if (frame.Length > 0) Answer(port, frame.ToString());
                    frame.Clear();
                    continue;
                }
                if (c == '\r' || c == '\n') continue;
                frame.Append((char)c);
                if (frame.Length >= 4 && int.TryParse(frame.ToString(2, 2), NumberStyles.HexNumber, null, out count)
                    && frame.Length == count * 2)
                {
                    Answer(port, frame.ToString());
                    frame.Clear();
                }
            }
        }

        static void Answer(Stream port, string request)
        {
            var reply = new StringBuilder(request + "\r\n");
            byte[] frame = Bytes(request);
            if (frame != null && frame.Length > 8 && frame[0] == 0x01 && frame[1] == frame.Length
                && frame[2] == 0x00 && frame[3] == 0x03 && frame[4] == 0x04 && (frame[5] == 0x14 || frame[5] == 0x18))
            {
                byte[] req = Slice(frame, 6, frame.Length - 8);
                try
                {
                    foreach (string field in frame[5] == 0x14 ? Inventory(req) : Request(req)) reply.Append(field + "\r\n");
                }
                catch (Exception)
                {
                    // a request too short for its command: no tag answers it
                }
            }
            byte[] bytes = Encoding.ASCII.GetBytes(reply.ToString());
            port.Write(bytes, 0, bytes.Length);
            port.Flush();
        }

        // Inventory: flags, 01, the AFI when flag 10 is set, mask length 00. One field a slot: 16 slots,
        // or 1 with flag 20. A tag answers in the slot of its UID's lowest 4 bits.
        static string[] Inventory(byte[] req)
        {
            byte flags = req[0];
            byte afi = (flags & 0x10) != 0 ? req[2] : (byte)0;
            string[] slots = new string[(flags & 0x20) != 0 ? 1 : 16];
            for (int i = 0; i < slots.Length; i++) slots[i] = "[]";
            if (req[1] != 0x01) return slots;

            foreach (Tag tag in Tags)
            {
                if (tag.State == "quiet" || (afi != 0 && tag.Afi != afi)) continue;
                int slot = slots.Length == 1 ? 0 : tag.Uid[7] & 0x0F;
                if (slots[slot] == "[]") slots[slot] = "[" + Hex(Reverse(tag.Uid)) + "," + tag.Signal.ToString("X2") + "]";
            }
            return slots;
        }

        // Other requests: flags, command, maker code 07 after A2 and A3, the UID (least significant byte
        // first) with flag 20, then the command's fields.
        static string[] Request(byte[] req)
        {
            byte flags = req[0], cmd = req[1];
            int pos = 2;
            if (cmd == 0xA2 || cmd == 0xA3)
            {
                if (req[2] != 0x07) return new[] { "[]" };
                pos = 3;
            }

            Tag tag;
            if ((flags & 0x20) != 0)
            {
                string uid = Hex(Reverse(Slice(req, pos, 8)));
                tag = Array.Find(Tags, t => Hex(t.Uid) == uid);
                pos += 8;
            }
            else if ((flags & 0x10) != 0) tag = Array.Find(Tags, t => t.State == "selected");
            else tag = Array.Find(Tags, t => t.State != "quiet");
            if (tag == null) return new[] { "[]" };

            byte[] p = Slice(req, pos, req.Length - pos);
            bool option = (flags & 0x40) != 0;
            switch (cmd)
            {
                case 0x20: return Read(tag, p[0], 1, option);
                case 0x21: return Write(tag, p[0], Slice(p, 1, 4));
                case 0x22: return Lock(tag, p[0], 1);
                case 0x23: return Read(tag, p[0], p[1] + 1, option);
                case 0x02:
                    tag.State = "quiet";
                    return new[] { "[]" };
                case 0x25:
                    foreach (Tag other in Tags) if (other.State == "selected") other.State = "ready";
                    tag.State = "selected";
                    return Done("");
                case 0x26:
                    tag.State = "ready";
                    return Done("");
                case 0x27:
                    if (tag.AfiLocked) return Error(0x12);
                    tag.Afi = p[0];
                    return Done("");
                case 0x28:
                    if (tag.AfiLocked) return Error(0x11);
                    tag.AfiLocked = true;
                    return Done("");
                case 0x29:
                    if (tag.DsfidLocked) return Error(0x12);
                    tag.Dsfid = p[0];
                    return Done("");
                case 0x2A:
                    if (tag.DsfidLocked) return Error(0x11);
                    tag.DsfidLocked = true;
                    return Done("");
                case 0x2B:
                    // info flags 0F: DSFID, AFI, memory size and IC reference follow the UID
                    return Done("0F" + Hex(Reverse(tag.Uid)) + tag.Dsfid.ToString("X2") + tag.Afi.ToString("X2")
                        + (tag.Blocks.Length - 1).ToString("X2") + "03" + "01");
                case 0x2C: return Security(tag, p[0], p[1] + 1);
                case 0xA2: return Write(tag, p[0], Slice(p, 1, 8));
                case 0xA3: return Lock(tag, p[0], 2);
                default: return Error(0x01);
            }
        }

        static string[] Read(Tag tag, int first, int count, bool withSecurity)
        {
            if (first + count > tag.Blocks.Length) return Error(0x10);
            var data = new StringBuilder();
            for (int n = first; n < first + count; n++)
                data.Append((withSecurity ? (tag.Locked[n] ? "01" : "00") : "") + Hex(tag.Blocks[n]));
            return Done(data.ToString());
        }

        static string[] Write(Tag tag, int first, byte[] data)
        {
            int count = data.Length / 4;
            if (first + count > tag.Blocks.Length) return Error(0x10);
            for (int n = first; n < first + count; n++) if (tag.Locked[n]) return Error(0x12);
            for (int n = 0; n < count; n++) tag.Blocks[first + n] = Slice(data, n * 4, 4);
            return Done("");
        }

        static string[] Lock(Tag tag, int first, int count)
        {
            if (first + count > tag.Blocks.Length) return Error(0x10);
            for (int n = first; n < first + count; n++) if (tag.Locked[n]) return Error(0x11);
            for (int n = first; n < first + count; n++) tag.Locked[n] = true;
            return Done("");
        }

        static string[] Security(Tag tag, int first, int count)
        {
            if (first + count > tag.Blocks.Length) return Error(0x10);
            var data = new StringBuilder();
            for (int n = first; n < first + count; n++) data.Append(tag.Locked[n] ? "01" : "00");
            return Done(data.ToString());
        }

        static string[] Done(string data) { return new[] { "[00" + data + "]" }; }

        static string[] Error(byte code) { return new[] { "[01" + code.ToString("X2") + "]" }; }

        public static byte[] Bytes(string hex)
        {
            if (hex.Length % 2 != 0) return null;
            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                if (!byte.TryParse(hex.Substring(i * 2, 2), NumberStyles.HexNumber, null, out bytes[i])) return null;
            return bytes;
        }

        static string Hex(byte[] bytes) { return BitConverter.ToString(bytes).Replace("-", ""); }

        static byte[] Reverse(byte[] bytes)
        {
            byte[] copy = (byte[])bytes.Clone();
            Array.Reverse(copy);
            return copy;
        }

        static byte[] Slice(byte[] bytes, int start, int length)
        {
            byte[] part = new byte[length];
            Array.Copy(bytes, start, part, 0, length);
            return part;
        }
    }
}
