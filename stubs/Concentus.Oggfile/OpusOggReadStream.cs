// Stand-in for the package Concentus.Oggfile, which is not served here. It parses Ogg pages
// itself and hands each Opus audio packet to the Concentus decoder (Concentus itself is served).
using System;
using System.Collections.Generic;
using System.IO;
using Concentus;

namespace Concentus.Oggfile
{
    public class OpusOggReadStream
    {
        private const int MaxFrameSize = 5760; // 120 ms at 48 kHz, the longest Opus packet.

        private readonly IOpusDecoder decoder;
        private readonly Stream input;
        private readonly Queue<byte[]> packets = new Queue<byte[]>();
        private readonly byte[] header = new byte[27];
        private readonly List<byte> partial = new List<byte>();
        private bool hasPartial;
        private int serial;
        private bool inOpusStream;
        private int packetsInStream;
        private bool endOfData;

        public OpusOggReadStream(IOpusDecoder decoder, Stream oggStream)
        {
            this.decoder = decoder ?? throw new ArgumentNullException(nameof(decoder));
            input = oggStream ?? throw new ArgumentNullException(nameof(oggStream));
        }

        public bool HasNextPacket
        {
            get
            {
                while (packets.Count == 0 && !endOfData) ReadPage();
                return packets.Count > 0;
            }
        }

        // Decodes the next audio packet into interleaved samples; null when it cannot be decoded.
        public short[] DecodeNextPacket()
        {
            if (!HasNextPacket) return null;
            byte[] packet = packets.Dequeue();
            try
            {
                int channels = decoder.NumChannels;
                var pcm = new short[MaxFrameSize * channels];
                int frames = decoder.Decode(packet, pcm, MaxFrameSize, false);
                if (frames < 0) return null;
                Array.Resize(ref pcm, frames * channels);
                return pcm;
            }
            catch (Exception)
            {
                return null;
            }
        }

        // Reads one page and queues the audio packets it completes.
        private void ReadPage()
        {
            if (!FindCapturePattern() || !ReadFully(header, 4, 23)) { endOfData = true; return; }
            int flags = header[5];
            int pageSerial = BitConverter.ToInt32(header, 14);
            int segmentCount = header[26];
            var lacing = new byte[segmentCount];
            if (!ReadFully(lacing, 0, segmentCount)) { endOfData = true; return; }
            int bodyLength = 0;
            foreach (byte l in lacing) bodyLength += l;
            var body = new byte[bodyLength];
            if (!ReadFully(body, 0, bodyLength)) { endOfData = true; return; }

            if ((flags & 0x02) != 0)
            {
                // Beginning of a logical stream: for chained files a new stream with its own headers.
                bool isOpus = bodyLength >= 8 && StartsWith(body, "OpusHead");
                if (!isOpus) return;
                serial = pageSerial;
                inOpusStream = true;
                packetsInStream = 0;
                partial.Clear();
                hasPartial = false;
                decoder.ResetState();
            }
            if (!inOpusStream || pageSerial != serial) return;

            bool continued = (flags & 0x01) != 0;
            if (!continued) { partial.Clear(); hasPartial = false; }
            bool dropping = continued && !hasPartial; // the start of this packet was lost
            int pos = 0;
            foreach (byte l in lacing)
            {
                if (!dropping) { partial.AddRange(new ArraySegment<byte>(body, pos, l)); hasPartial = true; }
                pos += l;
                if (l < 255)
                {
                    if (!dropping) AddPacket(partial.ToArray());
                    partial.Clear();
                    hasPartial = false;
                    dropping = false;
                }
            }
            if ((flags & 0x04) != 0) inOpusStream = false;
        }

        // The first two packets of each stream are OpusHead and OpusTags.
        private void AddPacket(byte[] packet)
        {
            if (packetsInStream++ >= 2 && packet.Length > 0) packets.Enqueue(packet);
        }

        private bool FindCapturePattern()
        {
            int matched = 0;
            while (matched < 4)
            {
                int b = input.ReadByte();
                if (b < 0) return false;
                if (b == "OggS"[matched]) matched++;
                else matched = b == 'O' ? 1 : 0;
            }
            return true;
        }

        private bool ReadFully(byte[] buffer, int offset, int count)
        {
            while (count > 0)
            {
                int n = input.Read(buffer, offset, count);
                if (n <= 0) return false;
                offset += n;
                count -= n;
            }
            return true;
        }

        private static bool StartsWith(byte[] data, string magic)
        {
            for (int i = 0; i < magic.Length; i++)
                if (data[i] != magic[i]) return false;
            return true;
        }
    }
}
