using System;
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
    /// Created by the caller before a run; every run path disposes it and sets it to null in its
    /// finally block, so each run needs a fresh source.
    /// </summary>
    CancellationTokenSource? cancellationSource;

    //NAudio的采集卡对象
    private WaveInEvent? waveIn;
    private WaveOutEvent? waveOut;
    private BufferedWaveProvider? playbackBuffer;
    /// <summary>
    /// Stream parameters kept as a pair; any change to one must be matched in the other.
    /// </summary>
    private int streamParamFirst;
    private int streamParamSecond;

    private WasapiLoopbackCapture? loopbackCapture;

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

    private string transcribeFilePath = string.Empty;
    private string videoFilePath = string.Empty;
    //一次转录的文件路径
    private string outputFilePath = string.Empty;

    private Placeholder2 placeholder = new Placeholder2();

    /// <summary>
    /// The key pair is built once, when the form is constructed, from two values taken from
    /// AppPaths.
    /// </summary>
    private RsaKeyPair keyPair = new RsaKeyPair(AppPaths.adw(), AppPaths.adv());

    private string recordingDirectory = string.Empty;
    private string lastFilePath = string.Empty;
    /// <summary>
    /// Combined with plain string concatenation, so the folder name returned by the lookup must
    /// carry its own separator.
    /// </summary>
    private readonly string webViewDataFolder = dataRoot + StringLookup.mz(1894693564);

    public MainForm2()
    {
        InitializeControls();
        ((Label)outputPathLabel).BorderStyle = BorderStyle.FixedSingle;
        ((Label)crownLabel2).BorderStyle = BorderStyle.FixedSingle;
        fileInfoLabel.BorderStyle = BorderStyle.FixedSingle;

        // These calls run after InitializeControls, so every control they touch already exists.
        OnProgressChanged();
        LoadSettings();
        HandleWebEvent();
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
    /// The cancellation source must be set before this is called, because both branches read its
    /// Token without a null check.
    /// </summary>
    private async Task RunTranscriptionAsync(string modelPath, string configPath, string sourceLanguage, string targetLanguage, bool isRecording, string sourcePath)
    {
        if (!isRecording)
        {
            // In file mode the chosen media is first converted into this path, named after the
            // source file with its extension replaced; the transcription then reads this file and
            // not the original.
            string inputPath = Path.Combine(dataRoot, StringLookup.mz(1894693125), Path.GetFileNameWithoutExtension(sourcePath) + StringLookup.mz(1894693128));
            //初始化临时文件路径
            outputFilePath = Path.Combine(dataRoot, StringLookup.mz(1894693603), Path.GetFileNameWithoutExtension(sourcePath) + StringLookup.mz(1894693589));
            // 开始转换
            HandleWebEvent(sourcePath, inputPath, async _ =>
            {
                // The translator only starts inside the conversion callback, so it never reads a
                // half-written input file.
                translator = new SpeechTranslator(modelPath, configPath, true, true, false);
                // Both callbacks must be attached before the run starts, otherwise early progress
                // reports are lost.
                translator.hk(new SpeechTranslator.ProgressCallback(HandleWebEvent));
                translator.hk(new Action<int, int, int, string, decimal, int>(OnProgressChanged));
                try
                {
                    // The file-info label is updated only when the run finishes without an
                    // exception.
                    await translator.hk(cancellationSource.Token, inputPath, outputFilePath, sourceLanguage, targetLanguage);
                    ((Control)fileInfoLabel).Text = LocalizedStrings.akg() + StringLookup.mz(1894692680) + inputPath;
                }
                catch (OperationCanceledException ex)
                {
                    // Checks whether the cancellation came from this form's own token or from
                    // somewhere else, and shows a different status for each case.
                    if (ex.CancellationToken == cancellationSource.Token)
                    {
                        ((ToolStripItem)statusLabel).Text = LocalizedStrings.akh();
                    }
                    else
                    {
                        ((ToolStripItem)statusLabel).Text = LocalizedStrings.aki();
                    }
                }
                catch (Exception ex)
                {
                    // A failed run shows the error in a message box and also in the status bar; it
                    // is not rethrown.
                    MessageBox.Show(LocalizedStrings.akj() + ex.Message, LocalizedStrings.aiq(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ((ToolStripItem)statusLabel).Text = LocalizedStrings.akj() + ex.Message;
                }
                finally
                {
                    // Clearing the field here means a later run cannot reuse a token that has
                    // already been disposed.
                    cancellationSource?.Dispose();
                    cancellationSource = null;
                }
            });
        }
        else
        {
            //录制
            string @is = DateTime.Now.ToString(StringLookup.mz(1894693569));
            //初始化临时文件路径
            outputFilePath = Path.Combine(dataRoot, StringLookup.mz(1894693603), @is + StringLookup.mz(1894693589));
            // Recording mode passes an empty input path, and the output file is named after the
            // current timestamp instead of a source file.
            translator = new SpeechTranslator(modelPath, configPath, true, false, true);
            translator.hk(new SpeechTranslator.ProgressCallback(HandleWebEvent));
            translator.hk(new Action<int, int, int, string, decimal, int>(OnProgressChanged));
            try
            {
                await translator.hk(cancellationSource.Token, string.Empty, outputFilePath, sourceLanguage, targetLanguage);
            }
            catch (OperationCanceledException ex)
            {
                // Same cancellation check as in file mode: this form's own token gets one status,
                // any other token gets another.
                if (ex.CancellationToken == cancellationSource.Token)
                {
                    ((ToolStripItem)statusLabel).Text = LocalizedStrings.akh();
                }
                else
                {
                    ((ToolStripItem)statusLabel).Text = LocalizedStrings.aki();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(LocalizedStrings.akj() + ex.Message, LocalizedStrings.aiq(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ((ToolStripItem)statusLabel).Text = LocalizedStrings.akj() + ex.Message;
            }
            finally
            {
                // Runs on every outcome, so the next run always needs a new cancellation source.
                cancellationSource?.Dispose();
                cancellationSource = null;
            }
        }
        // 更新临时文件路径以供预览
        ((Control)outputPathLabel).Text = outputFilePath;
    }
    #endregion

    /// <summary>
    /// This is async void, so any exception thrown here is not seen by the caller.
    /// </summary>
    private async void InitializeWebView()
    {
        // The data folder has to exist before the WebView2 environment is created with it as the
        // user data folder.
        Directory.CreateDirectory(webViewDataFolder);
        CoreWebView2Environment environment = await CoreWebView2Environment.CreateAsync(null, webViewDataFolder, null);
        ((Control)this).Controls.Add(webView);
        await webView.EnsureCoreWebView2Async(environment);
        // Both handlers are attached only after EnsureCoreWebView2Async, because CoreWebView2 is
        // null until then.
        webView.CoreWebView2.WebMessageReceived += HandleWebEvent;
        webView.CoreWebView2.NavigationCompleted += HandleWebEvent;
    }
}
