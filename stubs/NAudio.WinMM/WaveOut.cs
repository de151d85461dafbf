// Stand-in for NAudio.WinMM. The real package only wraps Windows' winmm.dll (the sound device),
// which cannot load under Mono on Linux. This one offers a single device that plays nothing: the
// player pulls audio from its provider at real-time pace and drops it.
using System.Diagnostics;
using System.Threading;

namespace NAudio.Wave
{
    public struct WaveOutCapabilities
    {
        public string ProductName { get; internal set; }
    }

    public static class WaveOut
    {
        public static int DeviceCount => 1;

        public static WaveOutCapabilities GetCapabilities(int devNumber) =>
            new WaveOutCapabilities { ProductName = "Stand-in output" };
    }

    public class WaveOutEvent
    {
        private IWaveProvider provider;

        public int DeviceNumber { get; set; } = -1;

        public void Init(IWaveProvider waveProvider) => provider = waveProvider;

        // Pulls 100 ms of audio every 100 ms and throws it away, until the provider ends (reads
        // 0 bytes), as there is no device to feed.
        public void Play()
        {
            WaveFormat format = provider.WaveFormat;
            var buffer = new byte[format.AverageBytesPerSecond / 10 / format.BlockAlign * format.BlockAlign];
            new Thread(() =>
            {
                var clock = Stopwatch.StartNew();
                for (long due = 100; provider.Read(buffer, 0, buffer.Length) > 0; due += 100)
                {
                    int wait = (int)(due - clock.ElapsedMilliseconds);
                    if (wait > 0) Thread.Sleep(wait);
                }
            }) { IsBackground = true }.Start();
        }
    }

    // The program only declares a field of this type; recording is never started.
    public class WaveInEvent
    {
    }
}
