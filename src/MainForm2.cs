/*
 * Translates speech from a chosen media file or from a live input device, in a WinForms window.
 * The constructor builds the controls, fills the language and device lists from PortAudio and
 * WaveOut, creates the working folders and starts the WebView2 set-up. Start creates a
 * cancellation source and calls RunTranscriptionAsync, which either converts the file with ffmpeg
 * to raw PCM and hands it to a SpeechTranslator, or records straight from the devices. Stop
 * cancels that source, and each run's finally block disposes and clears it. Translator callbacks
 * are marshalled to the UI thread with BeginInvoke before they touch any control.
 */
using System;
using System.Diagnostics;
using LiveTranslator.Properties;
using PortAudioSharp;
using System.Threading;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms.VisualStyles;
using NAudio.Wave;
using System.Net.WebSockets;
using System.Threading.Tasks;
using System.Net.Http;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;

public sealed partial class MainForm2 : Form
{
    /// <summary>
    /// StartButton_Click creates this before each run, and the run's finally block disposes it and
    /// sets it to null, so Stop between runs finds null and does nothing.
    /// </summary>
    CancellationTokenSource? cancellationSource;

    //NAudio的采集卡对象
    private WaveInEvent? waveIn;
    private WaveOutEvent? waveOut;
    private BufferedWaveProvider? playbackBuffer;
    private int streamParamFirst;
    private int streamParamSecond;

    private WasapiLoopbackCapture? loopbackCapture;

    /// <summary>
    /// Each run replaces this with a new SpeechTranslator.
    /// </summary>
    private SpeechTranslator? translator;

    private bool stateFlag;

    private IContainer components;
    private GroupBox groupBox1;
    private ReaLTaiizor.Controls.ParrotExtendedFileSystemWatcher fileSystemWatcher;
    private Label label1;
    private Label label2;
    private ReaLTaiizor.Controls.AloneProgressBar progressBar;
    private TextBox textBox1;
    private Label label3;
    private Label label4;
    private ReaLTaiizor.Controls.BigLabel bigLabel1;
    private Label label5;
    private GroupBox groupBox2;
    private GroupBox groupBox3;
    private ReaLTaiizor.Controls.AirButton airButton;
    private Button button1;
    private GroupBox groupBox4;
    private RadioButton radioButton1;
    private RadioButton radioButton2;
    private PictureBox pictureBox1;
    private GroupBox groupBox5;
    private Label label6;
    private Label label7;
    private Label fileInfoLabel;
    private PictureBox pictureBox2;
    private StatusStrip statusStrip;
    private ReaLTaiizor.Controls.BigLabel bigLabel2;
    private Label label9;
    private PictureBox pictureBox3;
    private PictureBox pictureBox4;
    private PictureBox pictureBox5;
    private PictureBox pictureBox6;
    private Label label10;
    private Label label11;
    private Label label12;
    private Label label13;
    private Button button2;
    private PictureBox pictureBox7;
    private PictureBox pictureBox8;
    private Button button3;
    private ToolStripStatusLabel statusLabel;
    private ReaLTaiizor.Controls.CrownLabel outputPathLabel;
    private Label label14;
    private ReaLTaiizor.Controls.CrownLabel crownLabel2;
    private Label label15;
    private Button button4;
    private Button button5;
    private NotifyIcon notifyIcon;
    private ContextMenuStrip trayMenu;
    private ToolStripMenuItem menuItem1;
    private ToolStripMenuItem menuItem2;
    private ToolStripMenuItem menuItem3;
    private ToolStripMenuItem menuItem4;
    private ToolStripMenuItem menuItem5;
    private ToolStripMenuItem menuItem6;
    private CheckBox checkBox1;
    private RichTextBox richTextBox;
    private WebView2 webView;
    private Label label16;
    private TextBox textBox2;
    private PictureBox pictureBox9;
    private ReaLTaiizor.Controls.BigLabel bigLabel3;
    private Label label17;
    private ReaLTaiizor.Controls.SmallLabel smallLabel;
    private Button button6;
    private ComboBox comboBox1;
    private ComboBox comboBox2;
    private ComboBox comboBox3;

    /// <summary>
    /// Set by ChooseFileButton_Click and passed as the source in file mode; it stays empty until a
    /// file is chosen.
    /// </summary>
    private string transcribeFilePath = string.Empty;
    private string videoFilePath = string.Empty;
    //一次转录的文件路径
    private string outputFilePath = string.Empty;

    private Placeholder2 placeholder = new Placeholder2();

    private RsaKeyPair keyPair = new RsaKeyPair(AppPaths.GetPublicKeyPath(), AppPaths.GetPrivateKeyPath());

    private string recordingDirectory = string.Empty;
    private string lastFilePath = string.Empty;
    /// <summary>
    /// Static fields are initialised before any instance exists, so dataRoot is already set here
    /// even though it is declared further down.
    /// </summary>
    private readonly string webViewDataFolder = dataRoot + StringLookup.Get(1894693564);

    /// <summary>
    /// The order matters: InitializeControls must create the controls before the later calls touch
    /// them. The web view set-up started last is async void, so it goes on after the constructor
    /// returns.
    /// </summary>
    public MainForm2()
    {
        InitializeControls();
        outputPathLabel.BorderStyle = BorderStyle.FixedSingle;
        crownLabel2.BorderStyle = BorderStyle.FixedSingle;
        fileInfoLabel.BorderStyle = BorderStyle.FixedSingle;

        ResetProgress();
        LoadSettings();
        PrepareFoldersAndWebView();
    }

    private static string dataRoot = StoragePaths.DataDirectory;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region 录制转录部分
    /// <summary>
    /// In file mode the translation runs inside ConvertMedia's callback. ConvertMedia is async
    /// void, so this method does not wait for it and returns once conversion has started. In
    /// recording mode the session is awaited here. Both modes report cancellation and failure only
    /// on the status label, and the failure case also shows a message box.
    /// </summary>
    private async Task RunTranscriptionAsync(string inputDeviceName, string outputDeviceName, string sourceLanguage, string targetLanguage, bool isRecording, string sourcePath)
    {
        if (!isRecording)
        {
            // The converted PCM goes under a folder of dataRoot and is named after the source's
            // base name plus a looked-up suffix. For "C:\talk.mp4" the name starts with "talk".
            // The output file below uses the same base name.
            string inputPath = Path.Combine(dataRoot, StringLookup.Get(1894693125), Path.GetFileNameWithoutExtension(sourcePath) + StringLookup.Get(1894693128));
            //初始化临时文件路径
            outputFilePath = Path.Combine(dataRoot, StringLookup.Get(1894693603), Path.GetFileNameWithoutExtension(sourcePath) + StringLookup.Get(1894693589));
            // 开始转换
            ConvertMedia(sourcePath, inputPath, async _ =>
            {
                // The callbacks are registered before StartSession so that progress and usage from
                // the first upload reach the form.
                translator = new SpeechTranslator(inputDeviceName, outputDeviceName, true, true, false);
                translator.SetProgressCallback(OnUploadProgress);
                translator.SetUsageCallback(OnUsageReported);
                try
                {
                    await translator.StartSession(inputPath, outputFilePath, sourceLanguage, targetLanguage, cancellationSource.Token);
                    // The completion text names the converted PCM path, not the file the user
                    // picked.
                    fileInfoLabel.Text = LocalizedStrings.TranscriptionCompleted() + StringLookup.Get(1894692680) + inputPath;
                }
                catch (OperationCanceledException ex)
                {
                    // Only a token equal to this run's source means Stop was pressed. A
                    // cancellation raised with any other token is reported as an interruption
                    // instead.
                    if (ex.CancellationToken == cancellationSource.Token)
                    {
                        statusLabel.Text = LocalizedStrings.TranscriptionCancelled();
                    }
                    else
                    {
                        statusLabel.Text = LocalizedStrings.TranscriptionInterrupted();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(LocalizedStrings.TranscriptionFailed() + ex.Message, LocalizedStrings.WarningTitle(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    statusLabel.Text = LocalizedStrings.TranscriptionFailed() + ex.Message;
                }
                finally
                {
                    // Clearing the field here means a later Stop is ignored and the next Start
                    // builds a fresh source.
                    cancellationSource?.Dispose();
                    cancellationSource = null;
                }
            });
        }
        else
        {
            //录制
            string timestamp = DateTime.Now.ToString(StringLookup.Get(1894693569));
            //初始化临时文件路径
            outputFilePath = Path.Combine(dataRoot, StringLookup.Get(1894693603), timestamp + StringLookup.Get(1894693589));
            // In recording mode no file exists, so the output name comes from the current time,
            // formatted with a looked-up pattern.
            translator = new SpeechTranslator(inputDeviceName, outputDeviceName, true, false, true);
            translator.SetProgressCallback(OnUploadProgress);
            translator.SetUsageCallback(OnUsageReported);
            try
            {
                // The empty input path goes with the recording flags; the audio then comes from
                // the device named by inputDeviceName.
                await translator.StartSession(string.Empty, outputFilePath, sourceLanguage, targetLanguage, cancellationSource.Token);
            }
            catch (OperationCanceledException ex)
            {
                if (ex.CancellationToken == cancellationSource.Token)
                {
                    statusLabel.Text = LocalizedStrings.TranscriptionCancelled();
                }
                else
                {
                    statusLabel.Text = LocalizedStrings.TranscriptionInterrupted();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(LocalizedStrings.TranscriptionFailed() + ex.Message, LocalizedStrings.WarningTitle(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                statusLabel.Text = LocalizedStrings.TranscriptionFailed() + ex.Message;
            }
            finally
            {
                cancellationSource?.Dispose();
                cancellationSource = null;
            }
        }
        // 更新临时文件路径以供预览
        outputPathLabel.Text = outputFilePath;
    }
    #endregion

    /// <summary>
    /// The user data folder must exist before the environment is created on it. CoreWebView2 is
    /// null until EnsureCoreWebView2Async completes, so the handlers can only be attached
    /// afterwards. The two HandleWebEvent overloads are chosen by each event's delegate type.
    /// </summary>
    private async void InitializeWebView()
    {
        Directory.CreateDirectory(webViewDataFolder);
        CoreWebView2Environment environment = await CoreWebView2Environment.CreateAsync(null, webViewDataFolder, null);
        Controls.Add(webView);
        await webView.EnsureCoreWebView2Async(environment);
        webView.CoreWebView2.WebMessageReceived += HandleWebEvent;
        webView.CoreWebView2.NavigationCompleted += HandleWebEvent;
    }

    /// <summary>
    /// Lists the language pairs, with the one that suits the interface language first chosen, and
    /// this machine's input (PortAudio) and output (WaveOut) devices; shows where results go.
    /// </summary>
    private void LoadSettings()
    {
        // StartButton_Click splits the chosen text on " → ", so every item must keep that exact
        // separator.
        comboBox1.Items.AddRange(new object[] { "zh → en", "en → zh" });
        comboBox1.SelectedIndex = Settings.GetInstance().AppLanguage.Trim() == StringLookup.Get(1894695036) ? 0 : 1;
        // PortAudio must be initialised before DeviceCount and GetDeviceInfo are used.
        PortAudio.Initialize();
        for (int i = 0; i < PortAudio.DeviceCount; i++)
        {
            // Only devices with input channels are listed. Because some are skipped, a combo index
            // need not match the PortAudio device index; the name is what gets passed on.
            if (PortAudio.GetDeviceInfo(i).maxInputChannels > 0)
            {
                comboBox2.Items.Add(PortAudio.GetDeviceInfo(i).name);
            }
        }
        for (int i = 0; i < WaveOut.DeviceCount; i++)
        {
            comboBox3.Items.Add(WaveOut.GetCapabilities(i).ProductName);
        }
        // With no devices the index is -1, and the combo's empty Text is what StartButton_Click
        // passes on.
        comboBox2.SelectedIndex = comboBox2.Items.Count > 0 ? 0 : -1;
        comboBox3.SelectedIndex = comboBox3.Items.Count > 0 ? 0 : -1;
        outputPathLabel.Text = Path.GetFullPath(Path.Combine(dataRoot, StringLookup.Get(1894693603)));
        crownLabel2.Text = Path.GetFullPath(Path.Combine(dataRoot, StringLookup.Get(1894694761)));
    }

    /// <summary>
    /// Starts with no upload progress and no usage shown.
    /// </summary>
    private void ResetProgress()
    {
        progressBar.Value = 0;
        label13.Text = string.Empty;
    }

    /// <summary>
    /// Shows the service's latest usage report: the minutes of audio it has counted.
    /// </summary>
    private void OnUsageReported(int currency, int sourceLanguageType, int seconds, string usage, decimal minutes, int pending)
    {
        // Only minutes is shown, and "0.00" rounds it; for example 3.456 becomes "3.46 min". The
        // other report values are ignored.
        BeginInvoke(new Action(() => label13.Text = string.Format("{0:0.00} min", minutes)));
    }

    /// <summary>
    /// At start-up: makes the folders the window writes into and sets up the web view, once.
    /// </summary>
    private void PrepareFoldersAndWebView()
    {
        // The converted input and the translator output are written into these two folders.
        // CreateDirectory does nothing when a folder already exists.
        Directory.CreateDirectory(Path.Combine(dataRoot, StringLookup.Get(1894693125)));
        Directory.CreateDirectory(Path.Combine(dataRoot, StringLookup.Get(1894693603)));
        InitializeWebView();
    }

    /// <summary>
    /// Converts the chosen media with ffmpeg into 16 kHz 16-bit mono PCM at inputPath, with a splash
    /// shown meanwhile, then runs the callback; a failed conversion shows ffmpeg's error instead.
    /// </summary>
    private async void ConvertMedia(string sourcePath, string inputPath, Func<string, Task> callback)
    {
        SplashForm splash = new SplashForm(LocalizedStrings.Converting());
        splash.Show(this);
        // ffmpeg runs on a pool thread so the window and splash stay responsive. The lambda
        // returns null for success, or an error text.
        string error = await Task.Run(() =>
        {
            try
            {
                // -y overwrites an earlier conversion and -v error keeps stderr to errors only.
                // -vn drops video, -ac 1 -ar 16000 gives mono at 16 kHz, and -f s16le writes
                // headerless signed 16-bit little-endian samples.
                ProcessStartInfo start = new ProcessStartInfo("ffmpeg", $"-y -v error -i \"{sourcePath}\" -vn -ac 1 -ar 16000 -f s16le \"{inputPath}\"")
                {
                    UseShellExecute = false,
                    RedirectStandardError = true,
                    CreateNoWindow = true
                };
                using (Process ffmpeg = Process.Start(start))
                {
                    // stderr is read to its end before WaitForExit; waiting first could block
                    // forever once the redirected pipe fills.
                    string output = ffmpeg.StandardError.ReadToEnd();
                    ffmpeg.WaitForExit();
                    // Exit code 0 means success (null). Any other code returns ffmpeg's trimmed
                    // error output.
                    return ffmpeg.ExitCode == 0 ? null : output.Trim();
                }
            }
            catch (Exception ex)
            {
                // This also catches a failure to start the process at all, for example when ffmpeg
                // cannot be found.
                return ex.Message;
            }
        });
        // The splash is closed on both paths, before the result is checked.
        splash.Close();
        if (error != null)
        {
            statusLabel.Text = LocalizedStrings.TranscriptionFailed() + error;
            return;
        }
        // The await above resumes on the UI thread, so the callback can update controls directly.
        await callback(inputPath);
    }

    /// <summary>
    /// Upload progress, reported from the sending thread.
    /// </summary>
    private void OnUploadProgress(object sender, ProgressEventArgs e)
    {
        // The cast truncates, so 57.9 percent shows as 57.
        BeginInvoke(new Action(() => progressBar.Value = (int)e.Percentage));
    }

    private void HandleWebEvent(object sender, CoreWebView2WebMessageReceivedEventArgs e)
    {
        statusLabel.Text = e.TryGetWebMessageAsString();
    }

    /// <summary>
    /// A page that failed to load is hidden, with its error status shown.
    /// </summary>
    private void HandleWebEvent(object sender, CoreWebView2NavigationCompletedEventArgs e)
    {
        // A successful navigation makes the view visible again after an earlier failure had hidden
        // it.
        webView.Visible = e.IsSuccess;
        if (!e.IsSuccess)
        {
            statusLabel.Text = e.WebErrorStatus.ToString();
        }
    }

    private void ChooseFileButton_Click(object sender, EventArgs e)
    {
        // The filter offers common audio and video extensions, with an all-files choice as a
        // fallback.
        using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Media|*.wav;*.mp3;*.m4a;*.flac;*.ogg;*.mp4;*.mkv;*.mov;*.avi|*|*.*" })
        {
            if (dialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            transcribeFilePath = dialog.FileName;
            textBox1.Text = transcribeFilePath;
            // The size is shown in whole kilobytes. For example, 1,536,000 bytes / 1024 = 1500,
            // which shows as "talk.mp4 (1500 KB)".
            fileInfoLabel.Text = Path.GetFileName(transcribeFilePath) + string.Format(" ({0:0} KB)", new FileInfo(transcribeFilePath).Length / 1024.0);
        }
    }

    private void ModeRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        // radioButton2 is passed as isRecording, so groupBox1 is enabled only while the other mode
        // is chosen.
        groupBox1.Enabled = radioButton1.Checked;
    }

    /// <summary>
    /// Translates the chosen file, or live input, from the chosen source to the chosen target
    /// language, through the chosen input and output devices.
    /// </summary>
    private async void StartButton_Click(object sender, EventArgs e)
    {
        // "zh → en" splits into ["zh", "en"], giving the source and target languages.
        string[] languages = comboBox1.Text.Split(new[] { " → " }, StringSplitOptions.None);
        cancellationSource = new CancellationTokenSource();
        progressBar.Value = 0;
        // The device names are the combo texts, not indices.
        await RunTranscriptionAsync(comboBox2.Text, comboBox3.Text, languages[0], languages[1], radioButton2.Checked, transcribeFilePath);
    }

    private void StopButton_Click(object sender, EventArgs e)
    {
        // Cancel only signals the token. The running session then throws, and its catch block
        // updates the status text.
        cancellationSource?.Cancel();
    }

    private void PaymentMenuItem_Click(object sender, EventArgs e)
    {
        // Each of these windows is shown as an owned, modeless child of this form.
        new MainForm().Show(this);
    }

    private void OrdersMenuItem_Click(object sender, EventArgs e)
    {
        // The user id and guid come from the session, and the user name comes from the settings.
        LiveTranslator.Models.UserInfo user = SessionContext.GetInstance();
        new OrdersForm(user.UserId, user.UserGuid, Settings.GetInstance().UserName).Show(this);
    }

    private void NoticeMenuItem_Click(object sender, EventArgs e)
    {
        new NoticeForm().Show(this);
    }

    private void LicenceMenuItem_Click(object sender, EventArgs e)
    {
        new BrowserForm().Show(this);
    }

    private void AboutMenuItem_Click(object sender, EventArgs e)
    {
        new AboutForm().Show(this);
    }

    /// <summary>
    /// Shows the account details that activation handed over.
    /// </summary>
    private void AccountButton_Click(object sender, EventArgs e)
    {
        new SettingsForm(SessionContext.GetInstance().Detail).Show(this);
    }

    private void ExitMenuItem_Click(object sender, EventArgs e)
    {
        // Closing this form goes through Dispose, which releases the designer components.
        Close();
    }
}
