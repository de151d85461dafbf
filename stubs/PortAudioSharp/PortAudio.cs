// Stand-in for PortAudioSharp, the bindings to the native PortAudio library (the microphone),
// which is not served here. It offers one input device whose sound is read from the WAV file
// named by the environment variable PORTAUDIO_INPUT_WAV, or silence when that is unset or empty.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using NAudio.Wave;
using NAudio.Wave.SampleProviders;

namespace PortAudioSharp
{
    public enum SampleFormat { Float32 = 0x1, Int32 = 0x2, Int24 = 0x4, Int16 = 0x8, Int8 = 0x10, UInt8 = 0x20 }

    [Flags] public enum StreamFlags { NoFlag = 0, ClipOff = 1, DitherOff = 2 }

    public enum StreamCallbackResult { Continue = 0, Complete = 1, Abort = 2 }

    [Flags]
    public enum StreamCallbackFlags { InputUnderflow = 1, InputOverflow = 2, OutputUnderflow = 4, OutputOverflow = 8, PrimingOutput = 16 }

    public struct StreamCallbackTimeInfo { public double inputBufferAdcTime, currentTime, outputBufferDacTime; }

    public struct DeviceInfo
    {
        public string name;
        public int hostApi;
        public int maxInputChannels;
        public int maxOutputChannels;
        public double defaultLowInputLatency;
        public double defaultLowOutputLatency;
        public double defaultHighInputLatency;
        public double defaultHighOutputLatency;
        public double defaultSampleRate;
    }

    public struct StreamParameters
    {
        public int device;
        public int channelCount;
        public SampleFormat sampleFormat;
        public double suggestedLatency;
        public IntPtr hostApiSpecificStreamInfo;
    }

    public static class PortAudio
    {
        private static readonly DeviceInfo Microphone = new DeviceInfo
        {
            name = "Stand-in microphone",
            maxInputChannels = 1,
            defaultSampleRate = 16000,
            defaultLowInputLatency = 0.01,
            defaultHighInputLatency = 0.1,
        };

        public static void Initialize() { }
        public static void Terminate() { }
        public static int DeviceCount => 1;
        public static int DefaultInputDevice => 0;

        public static DeviceInfo GetDeviceInfo(int device)
        {
            if (device < 0 || device >= DeviceCount)
                throw new ArgumentOutOfRangeException(nameof(device), device, "Invalid device index.");
            return Microphone;
        }
    }

    public class Stream : IDisposable
    {
        public delegate StreamCallbackResult Callback(IntPtr input, IntPtr output, uint frameCount,
            ref StreamCallbackTimeInfo timeInfo, StreamCallbackFlags statusFlags, IntPtr userDataPtr);

        private readonly int channels;
        private readonly int sampleRate;
        private readonly uint frames;
        private readonly Callback callback;
        private readonly object userData;
        private Thread thread;
        private volatile bool stopping;
        private volatile bool active;

        public Stream(StreamParameters? inParams, StreamParameters? outParams, double sampleRate, uint framesPerBuffer,
            StreamFlags streamFlags, Callback callback, object userData)
        {
            if (inParams == null) throw new NotSupportedException("The stand-in device has input only.");
            var p = inParams.Value;
            PortAudio.GetDeviceInfo(p.device);
            if (outParams != null) throw new NotSupportedException("The stand-in device has no output.");
            if (p.sampleFormat != SampleFormat.Float32) throw new NotSupportedException("Only Float32 samples are supported.");
            if (p.channelCount < 1) throw new ArgumentOutOfRangeException(nameof(inParams), "channelCount must be at least 1.");
            if (sampleRate < 1) throw new ArgumentOutOfRangeException(nameof(sampleRate));
            this.callback = callback ?? throw new ArgumentNullException(nameof(callback));
            channels = p.channelCount;
            this.sampleRate = (int)Math.Round(sampleRate);
            frames = framesPerBuffer != 0 ? framesPerBuffer : (uint)Math.Max(1, this.sampleRate / 100);
            this.userData = userData;
        }

        public bool IsActive => active;

        public void Start()
        {
            if (thread != null) throw new InvalidOperationException("Stream is already started.");
            WaveFileReader reader = OpenFile();
            ISampleProvider source = null;
            if (reader != null)
            {
                try
                {
                    source = new ChannelMapper(reader.ToSampleProvider(), channels);
                    if (source.WaveFormat.SampleRate != sampleRate) source = new WdlResamplingSampleProvider(source, sampleRate);
                }
                catch
                {
                    reader.Dispose();
                    throw;
                }
            }
            stopping = false;
            active = true;
            thread = new Thread(() => Run(reader, source)) { IsBackground = true, Name = "PortAudio stand-in" };
            thread.Start();
        }

        public void Stop()
        {
            var t = thread;
            if (t == null) return;
            stopping = true;
            if (t != Thread.CurrentThread) t.Join();
            thread = null;
            active = false;
        }

        public void Close() => Stop();
        public void Dispose() => Stop();

        // The WAV file named by PORTAUDIO_INPUT_WAV; null (silence) when the variable is unset or empty.
        private static WaveFileReader OpenFile()
        {
            string path = Environment.GetEnvironmentVariable("PORTAUDIO_INPUT_WAV");
            return string.IsNullOrEmpty(path) ? null : new WaveFileReader(path);
        }

        private void Run(WaveFileReader reader, ISampleProvider source)
        {
            int count = (int)frames * channels;
            var samples = new float[count];
            IntPtr buffer = Marshal.AllocHGlobal(count * sizeof(float));
            GCHandle user = GCHandle.Alloc(userData); // handed to the callback as userDataPtr
            var clock = System.Diagnostics.Stopwatch.StartNew();
            long delivered = 0;
            try
            {
                while (!stopping)
                {
                    int got = count;
                    if (source != null)
                    {
                        got = 0;
                        int n;
                        while (got < count && (n = source.Read(samples, got, count - got)) > 0) got += n;
                        got -= got % channels;
                        if (got == 0) break;
                    }
                    else Array.Clear(samples, 0, count);
                    Marshal.Copy(samples, 0, buffer, got);

                    // Wait until the buffer's last frame would have been captured.
                    int frameCount = got / channels;
                    double due = (delivered + frameCount) * 1000.0 / sampleRate;
                    while (!stopping && clock.Elapsed.TotalMilliseconds < due)
                        Thread.Sleep(Math.Max(1, (int)(due - clock.Elapsed.TotalMilliseconds)));
                    if (stopping) break;

                    double now = clock.Elapsed.TotalSeconds;
                    var time = new StreamCallbackTimeInfo { currentTime = now, inputBufferAdcTime = now - frameCount / (double)sampleRate };
                    var result = callback(buffer, IntPtr.Zero, (uint)frameCount, ref time, 0, GCHandle.ToIntPtr(user));
                    delivered += frameCount;
                    if (result != StreamCallbackResult.Continue || got < count) break;
                }
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
                user.Free();
                reader?.Dispose();
                active = false;
            }
        }

        // Mixes the file's channels down to mono, copies mono out to all channels, or maps channel i
        // to the file's channel i modulo its count.
        private sealed class ChannelMapper : ISampleProvider
        {
            private readonly ISampleProvider src;
            private readonly int inCh, outCh;
            private float[] inBuf = new float[0];

            public ChannelMapper(ISampleProvider source, int outChannels)
            {
                src = source;
                inCh = source.WaveFormat.Channels;
                outCh = outChannels;
                WaveFormat = WaveFormat.CreateIeeeFloatWaveFormat(source.WaveFormat.SampleRate, outChannels);
            }

            public WaveFormat WaveFormat { get; }

            public int Read(float[] buffer, int offset, int count)
            {
                int wanted = count / outCh;
                if (inBuf.Length < wanted * inCh) inBuf = new float[wanted * inCh];
                int framesRead = src.Read(inBuf, 0, wanted * inCh) / inCh;
                for (int f = 0; f < framesRead; f++)
                {
                    for (int c = 0; c < outCh; c++)
                    {
                        float v;
                        if (outCh == 1 && inCh > 1)
                        {
                            v = 0;
                            for (int i = 0; i < inCh; i++) v += inBuf[f * inCh + i];
                            v /= inCh;
                        }
                        else v = inBuf[f * inCh + c % inCh];
                        buffer[offset + f * outCh + c] = v;
                    }
                }
                return framesRead * outCh;
            }
        }
    }
}
