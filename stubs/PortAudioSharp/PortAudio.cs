// Stand-in for PortAudioSharp, the bindings to the native PortAudio library (the microphone),
// which is not served here. It offers one input device whose sound is read from the WAV file
// named by the environment variable PORTAUDIO_INPUT_WAV (mono or stereo, mixed down to the one
// channel a stream delivers and resampled to its rate), or silence when that is unset or empty.
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using NAudio.Wave;
using NAudio.Wave.SampleProviders;

namespace PortAudioSharp
{
    public enum SampleFormat { Float32 = 1 }

    public enum StreamFlags { ClipOff = 1 }

    public enum StreamCallbackResult { Continue = 0 }

    public enum StreamCallbackFlags { }

    public struct StreamCallbackTimeInfo { }

    public struct DeviceInfo
    {
        public string name;
        public int maxInputChannels;
        public double defaultLowInputLatency;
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
        public static void Initialize() { }

        public static int DeviceCount => 1;

        public static int DefaultInputDevice => 0;

        public static DeviceInfo GetDeviceInfo(int device) =>
            device < 0 || device >= DeviceCount ? throw new ArgumentOutOfRangeException(nameof(device)) : new DeviceInfo { name = "Stand-in microphone", maxInputChannels = 1, defaultLowInputLatency = 0.01 };
    }

    // An input stream of one Float32 channel; the parameters' other fields, the flags and the
    // user data are not used (the callback gets IntPtr.Zero as userDataPtr).
    public class Stream : IDisposable
    {
        public delegate StreamCallbackResult Callback(IntPtr input, IntPtr output, uint frameCount,
            ref StreamCallbackTimeInfo timeInfo, StreamCallbackFlags statusFlags, IntPtr userDataPtr);

        private readonly int sampleRate;
        private readonly int frames;
        private readonly Callback callback;
        private Thread thread;
        private volatile bool active, stopping;

        public Stream(StreamParameters? inParams, StreamParameters? outParams, double sampleRate, uint framesPerBuffer,
            StreamFlags streamFlags, Callback callback, object userData)
        {
            this.sampleRate = (int)sampleRate;
            frames = (int)framesPerBuffer;
            this.callback = callback;
        }

        // False once the WAV file has been delivered to its end, or after Stop.
        public bool IsActive => active;

        // Opens the WAV file (a missing one throws here), then delivers it from a thread of its own.
        public void Start()
        {
            string path = Environment.GetEnvironmentVariable("PORTAUDIO_INPUT_WAV");
            var reader = string.IsNullOrEmpty(path) ? null : new WaveFileReader(path);
            ISampleProvider source = reader?.ToSampleProvider().ToMono();
            if (source != null && source.WaveFormat.SampleRate != sampleRate)
                source = new WdlResamplingSampleProvider(source, sampleRate);
            stopping = false;
            active = true;
            thread = new Thread(() => Run(reader, source)) { IsBackground = true };
            thread.Start();
        }

        public void Stop()
        {
            stopping = true;
            thread?.Join();
        }

        public void Dispose() => Stop();

        // Hands each buffer to the callback once its last frame would have been captured; a short
        // buffer is the file's last one. Without a source the buffer stays silent.
        private void Run(WaveFileReader reader, ISampleProvider source)
        {
            var samples = new float[frames];
            IntPtr buffer = Marshal.AllocHGlobal(frames * sizeof(float));
            var clock = Stopwatch.StartNew();
            long delivered = 0;
            int got = frames;
            while (!stopping && got == frames)
            {
                if (source != null)
                {
                    int n;
                    for (got = 0; got < frames && (n = source.Read(samples, got, frames - got)) > 0; got += n) { }
                    if (got == 0) break;
                }
                delivered += got;
                int wait = (int)(delivered * 1000 / sampleRate - clock.ElapsedMilliseconds);
                if (wait > 0) Thread.Sleep(wait);
                if (stopping) break;
                Marshal.Copy(samples, 0, buffer, got);
                var time = new StreamCallbackTimeInfo();
                callback(buffer, IntPtr.Zero, (uint)got, ref time, 0, IntPtr.Zero);
            }
            Marshal.FreeHGlobal(buffer);
            reader?.Dispose();
            active = false;
        }
    }
}
