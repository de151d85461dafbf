// Stand-in for NAudio.WinMM. The real package only wraps Windows' winmm.dll (the sound device),
// which cannot load under Mono on Linux. This one offers a single device that plays nothing: the
// player pulls audio from its provider at real-time pace and drops it.
using System;
using System.Threading;

namespace NAudio.Wave
{
    public struct WaveOutCapabilities
    {
        internal WaveOutCapabilities(string productName, int channels)
        {
            ProductName = productName;
            Channels = channels;
        }

        public string ProductName { get; }
        public int Channels { get; }
    }

    public static class WaveOut
    {
        private static readonly WaveOutCapabilities[] Devices = { new WaveOutCapabilities("Stand-in output", 2) };

        public static int DeviceCount => Devices.Length;

        public static WaveOutCapabilities GetCapabilities(int devNumber)
        {
            if (devNumber < 0 || devNumber >= Devices.Length)
                throw new ArgumentOutOfRangeException(nameof(devNumber), devNumber, "No such wave out device.");
            return Devices[devNumber];
        }
    }

    public class WaveOutEvent : IWavePlayer, IDisposable
    {
        private readonly object gate = new object();
        private IWaveProvider provider;
        private Thread thread;
        private volatile PlaybackState state = PlaybackState.Stopped;
        private float volume = 1f;

        public int DeviceNumber { get; set; } = -1;
        public PlaybackState PlaybackState => state;
        public WaveFormat OutputWaveFormat => provider?.WaveFormat;
        public event EventHandler<StoppedEventArgs> PlaybackStopped;

        public float Volume
        {
            get => volume;
            set
            {
                if (value < 0f || value > 1f) throw new ArgumentOutOfRangeException(nameof(value), "Volume must be between 0.0 and 1.0.");
                volume = value;
            }
        }

        public void Init(IWaveProvider waveProvider)
        {
            if (waveProvider == null) throw new ArgumentNullException(nameof(waveProvider));
            if (state != PlaybackState.Stopped) throw new InvalidOperationException("Can't re-initialize during playback.");
            if (DeviceNumber < -1 || DeviceNumber >= WaveOut.DeviceCount)
                throw new ArgumentOutOfRangeException(nameof(DeviceNumber), DeviceNumber, "No such wave out device.");
            provider = waveProvider;
        }

        public void Play()
        {
            if (provider == null) throw new InvalidOperationException("Must call Init first.");
            lock (gate)
            {
                if (state == PlaybackState.Playing) return;
                state = PlaybackState.Playing;
                if (thread == null)
                {
                    thread = new Thread(Pump) { IsBackground = true, Name = "WaveOutEvent stand-in" };
                    thread.Start();
                }
            }
        }

        public void Pause()
        {
            lock (gate)
                if (state == PlaybackState.Playing) state = PlaybackState.Paused;
        }

        public void Stop()
        {
            Thread t;
            lock (gate)
            {
                t = thread;
                if (t == null) return;
                state = PlaybackState.Stopped;
                Monitor.PulseAll(gate);
            }
            if (t != Thread.CurrentThread) t.Join();
        }

        public void Dispose() => Stop();

        // Pulls 100 ms of bytes every 100 ms and throws them away, as there is no device to feed.
        private void Pump()
        {
            Exception error = null;
            try
            {
                var format = provider.WaveFormat;
                int chunk = Math.Max(format.BlockAlign, format.AverageBytesPerSecond / 10 / format.BlockAlign * format.BlockAlign);
                var buffer = new byte[chunk];
                var clock = System.Diagnostics.Stopwatch.StartNew();
                long due = 0;
                while (true)
                {
                    lock (gate)
                    {
                        if (state == PlaybackState.Stopped) break;
                        if (state == PlaybackState.Paused) { Monitor.Wait(gate, 20); clock.Restart(); due = 0; continue; }
                        long wait = due - clock.ElapsedMilliseconds;
                        if (wait > 0) { Monitor.Wait(gate, (int)wait); continue; }
                    }
                    // A provider that returns 0 bytes has ended, like the real player.
                    if (provider.Read(buffer, 0, chunk) <= 0) break;
                    due += 100;
                }
            }
            catch (Exception ex)
            {
                error = ex;
            }
            lock (gate)
            {
                state = PlaybackState.Stopped;
                thread = null;
            }
            PlaybackStopped?.Invoke(this, new StoppedEventArgs(error));
        }
    }

    // The program only declares a field of this type; recording is never started.
    public class WaveInEvent
    {
    }
}
