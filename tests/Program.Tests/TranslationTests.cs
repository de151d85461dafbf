/*
 * Runs the program's translation paths against a SpeechServer process. xUnit builds a new instance
 * per test, so each test gets its own server. The constructor clears the source and target logs
 * and the output folder so that file checks only see this run's files. Translate signs in with
 * that server's port, opens MainForm2 in file or live mode and starts a run, and RunEnded takes
 * the form's cancellationSource turning null as the run's end.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using NAudio.Wave;
using PortAudioSharp;
using Xunit;

/// <summary>
/// Translating through the main window, against the speech service stand-in.
/// </summary>
public class TranslationTests : IDisposable
{
    // 3.05 s: a tone, silence, another tone; its PCM is not a whole number of 3200-byte chunks.
    private static readonly string speech = Session.Media("speech.wav", "aevalsrc=0.5*sin(2*PI*440*t)*lt(t\\,1)+0.5*sin(2*PI*660*t)*gte(t\\,2):d=3.05:s=16000");
    private static readonly string sourceLog = LogPath(StringLookup.Get(1894702465));
    private static readonly string targetLog = LogPath(StringLookup.Get(1894702366));
    private readonly SpeechServer server;

    public TranslationTests() : this(new SpeechServer())
    {
    }

    private TranslationTests(SpeechServer server)
    {
        this.server = server;
        File.Delete(sourceLog);
        File.Delete(targetLog);
        string outputs = Path.Combine(StoragePaths.DataDirectory, StringLookup.Get(1894693603));
        // A missing output folder is treated as empty instead of letting Directory.GetFiles throw.
        Array.ForEach(Directory.Exists(outputs) ? Directory.GetFiles(outputs) : new string[0], File.Delete);
    }

    public void Dispose()
    {
        server.Dispose();
    }

    private static string LogPath(string suffix)
    {
        return Path.Combine(StoragePaths.DataDirectory, StringLookup.Get(1894694761), DateTime.Now.ToString(StringLookup.Get(1894693316)) + suffix);
    }

    /// <summary>
    /// Opens the main window behind activation, in file or live mode, and starts a run.
    /// </summary>
    private void Translate(string file, bool live, Func<MainForm2, Task> check)
    {
        Ui.Run(async () =>
        {
            Session.SignIn(server.Port);
            using (var form = new MainForm2())
            {
                form.Show();
                Ui.Get<ComboBox>(form, "comboBox1").SelectedIndex = 0;
                // radioButton2 selects live input and radioButton1 a media file, whose path is set
                // on the field directly.
                Ui.Get<RadioButton>(form, live ? "radioButton2" : "radioButton1").Checked = true;
                Ui.Set(form, "transcribeFilePath", file);
                Ui.Get<Button>(form, "airButton").PerformClick();
                await check(form);
            }
        }, 120);
    }

    private static async Task RunEnded(MainForm2 form)
    {
        await Ui.Until(() => Ui.Get<CancellationTokenSource>(form, "cancellationSource") == null, 60);
    }

    /// <summary>
    /// Seconds of 48 kHz audio that ffmpeg decodes from an Ogg/Opus file (all its chained streams).
    /// </summary>
    private static double DecodedSeconds(string ogg)
    {
        using (var pcm = new MemoryStream())
        {
            var ffmpeg = Session.Run("ffmpeg", $"-v error -i \"{ogg}\" -f s16le -ac 1 -ar 48000 -");
            ffmpeg.StandardOutput.BaseStream.CopyTo(pcm);
            // 48 kHz mono 16-bit PCM is 96,000 bytes per second, so the 3.05 s test audio decodes
            // to about 292,800 bytes.
            return pcm.Length / 96000.0;
        }
    }

    private void AssertTranslated(string output)
    {
        // The server cuts the test audio into two sentences: the first tone is closed by 400 ms of
        // the silence after it, and the second tone ends at the finish. Its speech for each
        // sentence is that sentence's own audio, so the joined streams decode to about 3.05 s. Its
        // subtitles give each sentence's pitch, so the source log should name both tones and the
        // target log the second sentence's "[en] #2".
        Assert.InRange(DecodedSeconds(output), 2.9, 3.2);
        string source = File.ReadAllText(sourceLog);
        Assert.Contains("440 Hz", source);
        Assert.Contains("660 Hz", source);
        Assert.Contains("[en] #2", File.ReadAllText(targetLog));
    }

    [Fact]
    public void TranslatesAMediaFileIntoSpeechAndLogs()
    {
        Translate(speech, false, async form =>
        {
            await RunEnded(form);
            await Ui.Until(() => File.Exists(targetLog));
            Assert.Equal(100, Ui.Get<ProgressBar>(form, "progressBar").Value);
            Assert.StartsWith(LocalizedStrings.TranscriptionCompleted(), Ui.Get<Label>(form, "fileInfoLabel").Text);
            // The service's usage reports reach the window as minutes of audio.
            await Ui.Until(() => Ui.Get<Label>(form, "label13").Text.EndsWith(" min"), 5);
            AssertTranslated(Path.Combine(StoragePaths.DataDirectory, StringLookup.Get(1894693603), "speech" + StringLookup.Get(1894693589)));
        });
    }

    [Fact]
    public void TranslatesLiveInputFromTheMicrophone()
    {
        // The variable is process-wide and stays set after a test, so each live test sets its own
        // value first.
        Environment.SetEnvironmentVariable("PORTAUDIO_INPUT_WAV", speech);
        Translate(string.Empty, true, async form =>
        {
            await RunEnded(form);
            await Ui.Until(() => File.Exists(targetLog));
            AssertTranslated(Ui.Get<string>(form, "outputFilePath"));
        });
    }

    [Fact]
    public void OneTranslatorPlaysTheSpeechAndRunsASecondSession()
    {
        Ui.Run(async () =>
        {
            Session.SignIn(server.Port);
            var translator = new SpeechTranslator(PortAudio.GetDeviceInfo(0).name, WaveOut.GetCapabilities(0).ProductName, true);
            // The player's buffer, with no device draining it.
            var played = new BufferedWaveProvider(new WaveFormat(48000, 16, 1)) { BufferDuration = TimeSpan.FromSeconds(30) };
            // 30 s of 48 kHz mono 16-bit audio is 2,880,000 bytes, room for both runs' 3.05 s each
            // before the final check that something arrived.
            Ui.Set(translator, "_bufWaveProvider", played);
            string output = Path.Combine(Path.GetTempPath(), "again" + StringLookup.Get(1894693589));
            // Both runs share one translator, so the second passes only if a finished session
            // leaves it able to start another. The output is deleted first so the wait sees the
            // new file.
            for (int run = 0; run < 2; run++)
            {
                File.Delete(output);
                await translator.StartSession(speech, output, "zh", "en", CancellationToken.None);
                await Ui.Until(() => File.Exists(output));
                Assert.InRange(DecodedSeconds(output), 2.9, 3.2);
            }
            Assert.True(played.BufferedBytes > 0);
        }, 120);
    }

    [Fact]
    public void StopEndsARunAsCancelled()
    {
        // 20 s of tone leaves time for the stop click to land while the run is still going.
        string longSpeech = Session.Media("long.wav", "sine=f=300:d=20");
        Translate(longSpeech, false, async form =>
        {
            await Ui.Until(() => Ui.Get<ProgressBar>(form, "progressBar").Value > 0);
            Ui.Get<Button>(form, "button2").PerformClick();
            await RunEnded(form);
            Assert.Equal(LocalizedStrings.TranscriptionCancelled(), Ui.Get<ToolStripStatusLabel>(form, "statusLabel").Text);
            Assert.False(File.Exists(targetLog));
        });
    }

    [Fact]
    public void ServiceFailingTheSessionEndsTheRunWithNothingWritten()
    {
        // This service fails a session as soon as 50 ms pass without a message.
        using (var failing = new TranslationTests(new SpeechServer("0.05")))
        {
            failing.Translate(speech, false, async form =>
            {
                await RunEnded(form);
                Assert.InRange(Ui.Get<ProgressBar>(form, "progressBar").Value, 0, 99);
                Assert.StartsWith(LocalizedStrings.TranscriptionFailed(), Ui.Get<ToolStripStatusLabel>(form, "statusLabel").Text);
                Assert.False(File.Exists(targetLog));
            });
        }
    }

    [Fact]
    public void AMicrophoneThatCannotOpenEndsTheRun()
    {
        // A path to a file that does not exist makes the input fail; the run must still end and
        // write neither an output nor a log.
        Environment.SetEnvironmentVariable("PORTAUDIO_INPUT_WAV", "/no/such/microphone.wav");
        Translate(string.Empty, true, async form =>
        {
            await RunEnded(form);
            Assert.False(File.Exists(Ui.Get<string>(form, "outputFilePath")));
            Assert.False(File.Exists(targetLog));
        });
    }
}
