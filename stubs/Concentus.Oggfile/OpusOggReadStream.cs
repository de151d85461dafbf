// Stand-in for the package Concentus.Oggfile, which is not served here. It parses Ogg pages
// itself and hands each Opus audio packet to the Concentus decoder (Concentus itself is served).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Concentus.Oggfile
{
    public class OpusOggReadStream
    {
        private const int MaxFrameSize = 5760; // 120 ms at 48 kHz, the longest Opus packet.

        private readonly IOpusDecoder decoder;
        private readonly BinaryReader input;
        private readonly Queue<byte[]> packets = new Queue<byte[]>();
        private readonly MemoryStream partial = new MemoryStream(); // a packet going on into the next page
        private long serial = -1; // the Opus stream being read; pages of other streams are skipped
        private int packetsInStream;

        public OpusOggReadStream(IOpusDecoder decoder, Stream oggStream)
        {
            this.decoder = decoder;
            input = new BinaryReader(oggStream);
        }

        public bool HasNextPacket
        {
            get
            {
                while (packets.Count == 0 && ReadPage()) { }
                return packets.Count > 0;
            }
        }

        // Decodes the next audio packet into interleaved samples; null when it cannot be decoded.
        public short[] DecodeNextPacket()
        {
            if (!HasNextPacket) return null;
            var pcm = new short[MaxFrameSize * decoder.NumChannels];
            try
            {
                Array.Resize(ref pcm, decoder.Decode(packets.Dequeue(), pcm, MaxFrameSize, false) * decoder.NumChannels);
                return pcm;
            }
            catch (Exception)
            {
                return null;
            }
        }

        // Reads one page and queues the audio packets it completes; false at the end of the data.
        private bool ReadPage()
        {
            byte[] header = input.ReadBytes(27);
            if (header.Length < 27 || Encoding.ASCII.GetString(header, 0, 4) != "OggS") return false;
            byte[] lacing = input.ReadBytes(header[26]);
            int size = lacing.Sum(l => l);
            byte[] body = input.ReadBytes(size);
            if (body.Length < size) return false;
            uint pageSerial = BitConverter.ToUInt32(header, 14);

            // A stream's first page holding OpusHead begins an Opus stream (a new one when chained).
            if ((header[5] & 0x02) != 0 && body.Length >= 8 && Encoding.ASCII.GetString(body, 0, 8) == "OpusHead")
            {
                serial = pageSerial;
                packetsInStream = 0;
                partial.SetLength(0);
                decoder.ResetState();
            }
            if (pageSerial != serial) return true;

            int pos = 0;
            foreach (byte length in lacing)
            {
                partial.Write(body, pos, length);
                pos += length;
                if (length == 255) continue; // the packet goes on in the next segment
                // The first two packets of each stream are OpusHead and OpusTags.
                if (packetsInStream++ >= 2 && partial.Length > 0) packets.Enqueue(partial.ToArray());
                partial.SetLength(0);
            }
            return true;
        }
    }
}
