/*
 * Translates speech by streaming audio to a remote translation service over a WebSocket as
 * protobuf TranslateRequest messages, and handling the TranslateResponse events that come back.
 * The constructor picks the input and output devices, starts the TTS player loop and a one-second
 * usage timer, and begins playback. StartSession connects and sends the session settings, then
 * runs two loops joined by the _teResponses queue: Recv parses incoming messages into it, and
 * UnderstandingRunner dispatches them. The dispatch loop starts the upload on SessionStarted,
 * collects subtitle text and synthesized audio, queues finished sentences for the player, and
 * forwards usage reports to the timer. The loops share the SessionEnded flag, and StartSession
 * resets it.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Net.WebSockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Concentus.Oggfile;
using Concentus.Structs;
using Google.Protobuf;
using NAudio.Wave;
using Newtonsoft.Json.Linq;
using PortAudioSharp;
using Data.Speech.Ast;
using Data.Speech.Common;
using Data.Speech.Understanding;
using EventType = Data.Speech.Event.Type;

/// <summary>
/// Live翻译器类，用于处理翻译会话和管理连接
/// </summary>
public sealed partial class SpeechTranslator
{
    /// <summary>
    /// Raised only from SendFile, with this translator as sender and the upload's progress as the
    /// arguments.
    /// </summary>
    public delegate void ProgressCallback(object sender, ProgressEventArgs e);

    private ProgressCallback _progressCallback;
    /// <summary>
    /// Set by SetUsageCallback and invoked on the usage timer's thread; a null value means reports
    /// are drained without being passed on.
    /// </summary>
    private Action<int, int, int, string, decimal, int> usageCallback;
    private int _currency, _userSrcLangType;
    private OpusDecoder _opusDecoder;
    /// <summary>
    /// Billing text added by the dispatch loop and drained by the timer; a BlockingCollection
    /// allows the add and the take to run on different threads.
    /// </summary>
    private readonly BlockingCollection<string> _usageResponses = new();
    private readonly CancellationTokenSource _cancellationTokenSource = new();
    private string logRootPath = StoragePaths.DataDirectory;
    /// <summary>
    /// Replaced in StartSession, because a ClientWebSocket connects only once.
    /// </summary>
    private ClientWebSocket webSocketClient = new();

    // 用于在线程之间传递音频数据队列
    private BlockingCollection<TranslateResponse> _teResponses = new();
    /// <summary>
    /// Finished TTS sentences, each rewound to position 0, handed from the dispatch loop to the
    /// player loop.
    /// </summary>
    private BlockingCollection<MemoryStream> _ttsSentences = new();
    /// <summary>
    /// The sentence currently being assembled; it is written only while _tts is set.
    /// </summary>
    private MemoryStream _ttsSentenceMem = new();

    // 音频播放相关
    public bool SessionEnded;
    private WaveOutEvent _waveOut;
    /// <summary>
    /// 48 kHz, 16-bit mono, matching both the decoder in the player loop and the TargetAudio rate
    /// requested in StartSession.
    /// </summary>
    private BufferedWaveProvider _bufWaveProvider;
    /// <summary>
    /// Built in the constructor and used when SendMicrophoneAudio opens the capture stream; the
    /// sample rate is given there.
    /// </summary>
    private StreamParameters _streamParameters;
    private PortAudioSharp.Stream _audioStream;

    // 音频设备选择
    private bool _audioSelect = true;

    // 其他用于日常日志记录与播放状态的控制
    private bool _tts;
    private bool _liveInput;
    private Stopwatch _te_log_t;
    private System.Timers.Timer UsageTimer;
    /// <summary>
    /// These three accumulators are replaced at each session start and read by SaveLogs once the
    /// session finishes.
    /// </summary>
    private StringBuilder _textFinalSrc = new();
    private StringBuilder _textFinalDest = new();
    private MemoryStream _ttsWholeMem = new();

    /// <summary>
    /// SpeechTranslator 构造函数
    /// </summary>
    /// <param name="inputDeviceName">音频输入设备名称</param>
    /// <param name="outputDeviceName">原声道播放设备名称</param>
    /// <param name="tts">是否启用语音播放</param>
    /// <param name="subtitles">是否启用翻译字幕</param>
    /// <param name="liveInput">是否使用实时音频输入</param>
    public SpeechTranslator(string inputDeviceName, string outputDeviceName, bool tts = false, bool subtitles = true, bool liveInput = false)
    {
        _tts = tts;
        _audioSelect = subtitles;
        _liveInput = liveInput;

        // 创建日志文件夹
        CreateLogsFolder();
        // The player loop started here does not touch _bufWaveProvider until a sentence is queued,
        // which happens only during a session, so it may start before the output below is set up.
        Initialize();

        // 初始化 PortAudio 用于麦克风输入
        PortAudio.Initialize();
        // Without a device of that name, the default input device is used.
        int inputDeviceIndex = PortAudio.DefaultInputDevice;
        // The first device whose name matches exactly is chosen.
        for (int i = 0; i < PortAudio.DeviceCount; i++)
        {
            if (PortAudio.GetDeviceInfo(i).name == inputDeviceName)
            {
                inputDeviceIndex = i;
                break;
            }
        }
        var inputDeviceInfo = PortAudio.GetDeviceInfo(inputDeviceIndex);
        Console.WriteLine(StringLookup.Get(1894702345) + inputDeviceIndex + StringLookup.Get(1894702831) + inputDeviceInfo.name + StringLookup.Get(1894693162));
        // One Float32 channel at the device's low input latency; the callback in
        // SendMicrophoneAudio reads exactly one float per frame because of this.
        _streamParameters = new StreamParameters
        {
            device = inputDeviceIndex,
            channelCount = 1,
            sampleFormat = SampleFormat.Float32,
            suggestedLatency = inputDeviceInfo.defaultLowInputLatency,
            hostApiSpecificStreamInfo = IntPtr.Zero
        };

        // 初始化 WaveOut 用于音频播放
        var outputDeviceIndex = -1;
        for (var i = 0; i < WaveOut.DeviceCount; i++)
        {
            var devCaps = WaveOut.GetCapabilities(i);
            if (devCaps.ProductName == outputDeviceName)
            {
                outputDeviceIndex = i;
                Console.WriteLine(devCaps.ProductName);
                break;
            }
        }
        _waveOut = new WaveOutEvent
        {
            DeviceNumber = outputDeviceIndex,
        };
        // Ten seconds at 48000 samples of 2 bytes gives a 960000-byte buffer, which limits how far
        // the player loop can run ahead of playback.
        _bufWaveProvider = new BufferedWaveProvider(new WaveFormat(48000, 16, 1))
        {
            BufferDuration = TimeSpan.FromSeconds(10), // 秒
        };
        _waveOut.Init(_bufWaveProvider);
        // Playback starts at once. The buffered provider plays silence while it is empty, so
        // sentences sound as soon as their samples are added.
        _waveOut.Play();
    }

    private async Task SendFile(string filePath, int chunkSize, WebSocket socket, string sessionId, CancellationToken cancelToken)
    {
        // Reads the file in chunkSize pieces and forwards each one to the service. A cancelled
        // token throws before the file is opened, and the loop stops as soon as SessionEnded is set
        // or the token is cancelled.
        cancelToken.ThrowIfCancellationRequested();
        var fileInfo = new FileInfo(filePath);
        long totalBytes = fileInfo.Length;
        long sentBytes = 0;
        using (var fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
        {
            byte[] buffer = new byte[chunkSize];
            int bytesRead;
            while ((bytesRead = await fileStream.ReadAsync(buffer, 0, buffer.Length)) > 0 && !SessionEnded && !cancelToken.IsCancellationRequested)
            {
                await Send(socket, sessionId, buffer, bytesRead, cancelToken);
                // Counts the bytes actually read, so a short last chunk ends the upload at exactly
                // 100 percent.
                sentBytes += bytesRead;
                // Worked example: a 10000-byte file read in 3200-byte chunks reports 32, 64, 96
                // and then 100 percent. An empty file never enters the loop, so it reports nothing
                // and never divides by zero.
                var progress = new ProgressEventArgs
                {
                    Kind = ProgressEventArgs.ProgressKind.Uploading,
                    TotalBytes = totalBytes,
                    Percentage = (double)sentBytes / totalBytes * 100
                };
                OnProgressChanged(progress);
            }
        }
    }

    /// <summary>
    /// Each complete WebSocket message is parsed as one TranslateResponse and queued for the
    /// dispatch loop. A message that fails to parse is dropped, and the method completes
    /// synchronously.
    /// </summary>
    private async Task ResponseHandling(byte[] buffer)
    {
        //接收信息
        try
        {
            TranslateResponse response = TranslateResponse.Parser.ParseFrom(buffer);
            _teResponses.Add(response);
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Player loop: each queued sentence is an Ogg Opus stream, which is decoded to 48 kHz mono
    /// 16-bit samples and fed to the playback buffer.
    /// </summary>
    private async Task StartAudioMessageThread()
    {
        try
        {
            while (!SessionEnded)
            {
                // Count is checked first, so Take is reached only when a sentence is waiting and
                // the loop can still notice SessionEnded.
                if (_ttsSentences.Count <= 0)
                {
                    continue;
                }
                MemoryStream stream = _ttsSentences.Take();
                // A fresh decoder for each sentence keeps decoder state from carrying over between
                // separate Ogg streams.
                var decoder = new OpusDecoder(48000, 1);
                var oggFile = new OpusOggReadStream(decoder, stream);
                while (oggFile.HasNextPacket)
                {
                    short[] packet = oggFile.DecodeNextPacket();
                    if (packet == null)
                    {
                        continue;
                    }
                    // Two bytes per sample; for example, a 960-sample packet becomes 1920 bytes,
                    // copied in the machine's byte order.
                    var opusFrame = new byte[packet.Length * 2];
                    Buffer.BlockCopy(packet, 0, opusFrame, 0, opusFrame.Length);
                    // Waits in 50 ms steps until the frame fits in the 960000-byte buffer, because
                    // NAudio's BufferedWaveProvider throws on overflow by default. Once
                    // SessionEnded is set it stops waiting and adds the frame anyway.
                    while (_bufWaveProvider.BufferedBytes >= _bufWaveProvider.BufferLength - opusFrame.Length)
                    {
                        await Task.Delay(50);
                        if (SessionEnded)
                        {
                            break;
                        }
                    }
                    _bufWaveProvider.AddSamples(opusFrame, 0, opusFrame.Length);
                }
            }
        }
        catch (Exception)
        {
            // A sentence that fails to decode or play is dropped; playing goes on with the next.
            _ = Task.Run(StartAudioMessageThread);
        }
    }

    /// <summary>
    /// Wraps one audio chunk in a TaskRequest. Only the first len bytes are copied, so a short
    /// final read sends no stale bytes. Cancellation is swallowed: the callers' loops stop on the
    /// token themselves.
    /// </summary>
    private static async Task Send(WebSocket socket, string sessionId, byte[] bytes, int len, CancellationToken cancellationToken)
    {
        try
        {
            cancellationToken.ThrowIfCancellationRequested();
            var translateRequest = new TranslateRequest()
            {
                RequestMeta = new RequestMeta
                {
                    SessionID = sessionId
                },
                Event = EventType.TaskRequest,
                SourceAudio = new Audio
                {
                    BinaryData = ByteString.CopyFrom(bytes, 0, len)
                }
            };
            // Each chunk goes out as one complete binary message holding the serialized request.
            await socket.SendAsync(new ArraySegment<byte>(translateRequest.ToByteArray()), WebSocketMessageType.Binary, true, cancellationToken);
            // 3200 bytes of 16 kHz 16-bit mono audio is 100 ms, so this pause paces a file upload
            // at about real time.
            await Task.Delay(100);
        }
        catch (OperationCanceledException)
        {
        }
    }

    public async Task StartSession(string filePath, string outputPath, string sourceLanguage, string targetLanguage, CancellationToken cancelToken)
    {
        cancelToken.ThrowIfCancellationRequested();
        // The optional corpus context comes from a stored setting; when the setting is empty, the
        // context stays empty.
        string context = AboutForm.GetValue(StringLookup.Get(1894692269));
        var corpus = new Corpus();
        corpus.Context = string.Empty;
        if (context != string.Empty)
        {
            corpus.Context = context;
        }
        var options = new ClientOptions();
        var keyPair = new RsaKeyPair(AppPaths.GetPublicKeyPath(), AppPaths.GetPrivateKeyPath());
        // The stored connection JSON holds three encrypted fields, which the key pair decrypts
        // into a credentials JSON object.
        JObject connection = JObject.Parse(SessionContext.GetInstance().Conn);
        JObject credentials = keyPair.Decrypt(connection[StringLookup.Get(1894702250)].ToString(), connection[StringLookup.Get(1894702213)].ToString(), connection[StringLookup.Get(1894702193)].ToString());
        options.Initialize();
        string host = credentials[StringLookup.Get(1894702200)].ToString();
        // Path, app key and access key are each stored as a JSON string array, and only the first
        // element is used.
        string path = JsonSerializer.Deserialize<string[]>(credentials[StringLookup.Get(1894702189)].ToString())[0];
        string appKey = JsonSerializer.Deserialize<string[]>(credentials[StringLookup.Get(1894702174)].ToString())[0];
        string accessKey = JsonSerializer.Deserialize<string[]>(credentials[StringLookup.Get(1894702157)].ToString())[0];
        byte[] secretBytes = Convert.FromBase64String(credentials[StringLookup.Get(1894702128)].ToString());
        string secret = Encoding.UTF8.GetString(secretBytes);
        // The token is the middle 32 characters of the decoded secret. For a 40-character secret,
        // the start is (40-32)/2 = 4, which takes characters 4 through 35. A secret shorter than
        // 32 characters gives a negative start, and Substring throws.
        int tokenStart = (secret.Length - 32) / 2;
        string token = secret.Substring(tokenStart, 32);
        // 3200 bytes is 1600 16-bit samples, or 100 ms at the 16 kHz mono source format declared
        // below.
        int chunkSize = 3200;
        string url = host + StringLookup.Get(1894693154) + path;
        // Per-session state is reset before connecting so that the logs from one session do not
        // carry text or audio from the previous one. A client socket connects only once, and the
        // last session completed its response queue, so both are new for each session.
        SessionEnded = false;
        webSocketClient = new ClientWebSocket();
        _teResponses = new BlockingCollection<TranslateResponse>();
        _textFinalSrc = new StringBuilder();
        _textFinalDest = new StringBuilder();
        _ttsWholeMem = new MemoryStream();
        // The session ID is the user GUID, which is also sent as a request header.
        string sessionId = SessionContext.GetInstance().UserGuid;
        webSocketClient.Options.SetRequestHeader(StringLookup.Get(1894702112), accessKey);
        webSocketClient.Options.SetRequestHeader(StringLookup.Get(1894702108), token);
        webSocketClient.Options.SetRequestHeader(StringLookup.Get(1894702581), appKey);
        webSocketClient.Options.SetRequestHeader(StringLookup.Get(1894702573), SessionContext.GetInstance().UserGuid);
        // The connect is not tied to cancelToken, so cancelling does not interrupt it.
        await webSocketClient.ConnectAsync(new Uri(url), CancellationToken.None);

        // The first message names the source format (16 kHz, 16-bit, mono) that SendFile and
        // SendMicrophoneAudio must deliver, and a 48 kHz target that matches the player.
        var startRequest = new TranslateRequest()
        {
            RequestMeta = new RequestMeta
            {
                SessionID = sessionId
            },
            Event = EventType.StartSession,
            User = new User
            {
                Uid = DeviceIdentity.GetDeviceId(),
                Did = StringLookup.Get(1894702534)
            },
            SourceAudio = new Audio
            {
                Format = StringLookup.Get(1894702540),
                Rate = 16000,
                Bits = 16,
                Channel = 1
            },
            TargetAudio = new Audio
            {
                Format = StringLookup.Get(1894702514),
                Rate = 48000
            },
            Request = new Data.Speech.Ast.ReqParams
            {
                Mode = StringLookup.Get(1894702499),
                SourceLanguage = sourceLanguage,
                TargetLanguage = targetLanguage,
                Corpus = corpus
            }
        };
        await webSocketClient.SendAsync(new ArraySegment<byte>(startRequest.ToByteArray()), WebSocketMessageType.Binary, true, cancelToken);

        // Dispatch and receive run on their own tasks; the continuations below tie their endings
        // together.
        Task understandingTask = Task.Run(UnderstandingRunner);
        Task recvTask = Task.Run(Recv);
        // Once nothing more can arrive, Take throws and so ends the dispatch loop.
        _ = recvTask.ContinueWith(_ => _teResponses.CompleteAdding());
        // Once the dispatch loop ends, the session is over: this side closes, and the service's
        // close reply ends Recv, which would otherwise wait for the service to close first.
        _ = understandingTask.ContinueWith(_ => webSocketClient.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, StringLookup.Get(1894702505), CancellationToken.None));
        // An exception from either loop, such as the one thrown for SessionFailed, is rethrown
        // here to the caller.
        await Task.WhenAll(understandingTask, recvTask);
        // Covers a socket that is still open after both loops have ended.
        if (webSocketClient.State == WebSocketState.Open)
        {
            await webSocketClient.CloseAsync(WebSocketCloseStatus.NormalClosure, StringLookup.Get(1894702505), CancellationToken.None);
        }

        // Dispatch loop: handles queued responses one at a time, in the order they were received.
        async Task UnderstandingRunner()
        {
            // Responses already received are still dispatched once SessionEnded is set, as Recv
            // sets it when the service closes right after its last event.
            while (!SessionEnded || _teResponses.Count > 0)
            {
                // Cancellation throws out of the loop, so the session's task fails with
                // OperationCanceledException.
                cancelToken.ThrowIfCancellationRequested();
                TranslateResponse response;
                try
                {
                    // Take blocks until a response arrives. After CompleteAdding, once the queue
                    // is empty, it throws and the loop exits.
                    response = _teResponses.Take();
                }
                catch
                {
                    break;
                }
                EventType eventResponse = response.Event;
                if (eventResponse == EventType.SessionStarted)
                {
                    // The upload starts only after the service confirms the session. It runs on
                    // its own task, so responses keep being dispatched during the upload.
                    Task.Run(FinishSend);
                }
                else if (eventResponse == EventType.SourceSubtitleEnd)
                {
                    // Final subtitle segments are joined with no separator.
                    _textFinalSrc.Append(response.Text);
                }
                else if (eventResponse == EventType.TranslationSubtitleEnd)
                {
                    _textFinalDest.Append(response.Text);
                }
                else if (eventResponse == EventType.Ttsresponse)
                {
                    // All TTS audio is kept for the output file; a per-sentence copy is made only
                    // when playback is on.
                    _ttsWholeMem.Write(response.Data.ToByteArray());
                    if (_tts)
                    {
                        _ttsSentenceMem.Write(response.Data.ToByteArray());
                    }
                }
                else if (eventResponse == EventType.TtssentenceEnd)
                {
                    if (_tts)
                    {
                        // An empty TtssentenceEnd closes the current sentence. The filled stream
                        // is rewound, so the player reads it from its start, and handed to the
                        // player; a new one replaces it, so the writer and the player never share
                        // a stream.
                        if (response.Data.Length == 0 && _ttsSentenceMem.Length > 0)
                        {
                            _ttsSentenceMem.Position = 0;
                            _ttsSentences.Add(_ttsSentenceMem);
                            _ttsSentenceMem = new MemoryStream();
                        }
                    }
                }
                else if (eventResponse == EventType.UsageResponse)
                {
                    // Google.Protobuf's ToString gives the billing message as JSON, which
                    // OnUsageTimerElapsed parses for durationMsec.
                    _usageResponses.Add(response.ResponseMeta.Billing.ToString());
                }
                else if (eventResponse == EventType.SessionFailed)
                {
                    SessionEnded = true;
                    // The run fails with the service's message, so a failed session is not shown
                    // as translated.
                    throw new InvalidOperationException(response.ResponseMeta?.Message);
                }
                else if (eventResponse == EventType.SessionCanceled)
                {
                    SessionEnded = true;
                }
                else if (eventResponse == EventType.SessionFinished)
                {
                    // The output file and logs are written only when some TTS audio arrived.
                    // SaveLogs is not awaited, so it runs alongside the end of the session.
                    if (_ttsWholeMem.Length > 0)
                    {
                        _ = SaveLogs(outputPath);
                    }
                    SessionEnded = true;
                }
            }
        }

        // Receive loop: reads frames into a 64 KiB buffer and joins frames until EndOfMessage, so
        // larger messages arrive whole.
        async Task Recv()
        {
            cancelToken.ThrowIfCancellationRequested();
            byte[] buffer = new byte[65536];
            //对接收消息的处理
            while (!SessionEnded && webSocketClient.State == WebSocketState.Open)
            {
                using (var message = new MemoryStream())
                {
                    WebSocketReceiveResult result;
                    do
                    {
                        // Not tied to cancelToken; the loop ends through a close frame or a socket
                        // that is no longer open.
                        result = await webSocketClient.ReceiveAsync(new ArraySegment<byte>(buffer, 0, buffer.Length), CancellationToken.None);
                        if (result.MessageType == WebSocketMessageType.Close)
                        {
                            // A close frame ends the session, and any partial message gathered so
                            // far is discarded.
                            SessionEnded = true;
                            break;
                        }
                        message.Write(buffer, 0, result.Count);
                    } while (!result.EndOfMessage);

                    if (SessionEnded)
                    {
                        break;
                    }
                    await ResponseHandling(message.ToArray());
                }
            }
        }

        // Upload task, started on SessionStarted: it sends file or live audio, then FinishSession.
        async Task FinishSend()
        {
            try
            {
                cancelToken.ThrowIfCancellationRequested();
                if (_liveInput)
                {
                    // SendMicrophoneAudio is async void and returns at its first await, so this
                    // method returns without waiting; that method sends FinishSession itself.
                    SendMicrophoneAudio(webSocketClient, sessionId, cancelToken);
                    return;
                }
                await SendFile(filePath, chunkSize, webSocketClient, sessionId, cancelToken);
                // If the session ended during the upload, no FinishSession is sent.
                if (SessionEnded)
                {
                    return;
                }
                var translateRequest = new TranslateRequest()
                {
                    RequestMeta = new RequestMeta
                    {
                        SessionID = sessionId
                    },
                    Event = EventType.FinishSession
                };
                // Sent without the token, which would abort the connection: a stopped upload still
                // finishes its session.
                await webSocketClient.SendAsync(new ArraySegment<byte>(translateRequest.ToByteArray()), WebSocketMessageType.Binary, true, CancellationToken.None);
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception)
            {
                // Any other error ends the session, which stops Recv and the dispatch loop.
                SessionEnded = true;
            }
        }
    }

    /// <summary>
    /// Writes all received TTS audio to filePath as one byte stream. It then appends a timestamped
    /// entry of the source text and one of the translated text to two log files in the logs folder,
    /// with file names formed from the current time.
    /// </summary>
    private async Task SaveLogs(string filePath)
    {
        await Task.Run(() => File.WriteAllBytes(filePath, _ttsWholeMem.ToArray()));

        string fileName = DateTime.Now.ToString(StringLookup.Get(1894693316)) + StringLookup.Get(1894702465);
        string srcLogPath = Path.Combine(logRootPath, StringLookup.Get(1894694761), fileName);
        string content = StringLookup.Get(1894702463)
            + StringLookup.Get(1894702415) + DateTime.Now.ToString(StringLookup.Get(1894693102)) + StringLookup.Get(1894702370)
            + _textFinalSrc.ToString() + StringLookup.Get(1894702377);
        // AppendAllText creates the file if it is missing; otherwise it adds to the end.
        File.AppendAllText(srcLogPath, content, Encoding.UTF8);

        fileName = DateTime.Now.ToString(StringLookup.Get(1894693316)) + StringLookup.Get(1894702366);
        string destLogPath = Path.Combine(logRootPath, StringLookup.Get(1894694761), fileName);
        content = StringLookup.Get(1894702463)
            + StringLookup.Get(1894702415) + DateTime.Now.ToString(StringLookup.Get(1894693102)) + StringLookup.Get(1894702370)
            + _textFinalDest.ToString() + StringLookup.Get(1894702377);
        File.AppendAllText(destLogPath, content, Encoding.UTF8);
    }

    public void SetProgressCallback(ProgressCallback progressCallback)
    {
        // Replaces any earlier callback; null disables progress reports because the call uses ?.
        _progressCallback = progressCallback;
    }

    public void SetUsageCallback(Action<int, int, int, string, decimal, int> usageCallback)
    {
        this.usageCallback = usageCallback;
    }

    private void CreateLogsFolder()
    {
        // CreateDirectory also creates missing parents and does nothing when the folder exists.
        Directory.CreateDirectory(Path.Combine(logRootPath, StringLookup.Get(1894694761)));
    }

    /// <summary>
    /// Starts the TTS player loop, and the usage timer that hands the service's usage reports on.
    /// </summary>
    private void Initialize()
    {
        Task.Run(StartAudioMessageThread);
        // The Elapsed handler runs on a thread-pool thread every second.
        UsageTimer = new System.Timers.Timer(1000);
        UsageTimer.Elapsed += OnUsageTimerElapsed;
        UsageTimer.Start();
    }

    /// <summary>
    /// Each usage report goes to the usage callback with this translator's currency and source
    /// language type, the report's audio in whole seconds, the report itself, the audio in minutes,
    /// and the number of reports still waiting.
    /// </summary>
    private void OnUsageTimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
    {
        // Drains every report queued since the last tick.
        while (_usageResponses.TryTake(out string usage))
        {
            // A report without durationMsec counts as 0. For example, 61500 ms gives 61 whole
            // seconds and 1.025 minutes.
            long durationMsec = JObject.Parse(usage).Value<long?>("durationMsec") ?? 0;
            usageCallback?.Invoke(_currency, _userSrcLangType, (int)(durationMsec / 1000), usage, durationMsec / 60000m, _usageResponses.Count);
        }
    }

    private void OnProgressChanged(ProgressEventArgs e)
    {
        _progressCallback?.Invoke(this, e);
    }

    /// <summary>
    /// Sends live input: PortAudio captures the chosen input device as 16 kHz mono samples, which go
    /// out as 16-bit PCM, 1600 frames (3200 bytes, 100 ms) a TaskRequest. When the input ends or is
    /// stopped by the token, the session is finished, as in file mode.
    /// </summary>
    private async void SendMicrophoneAudio(WebSocket socket, string sessionId, CancellationToken cancelToken)
    {
        // Carries PCM from PortAudio's callback thread to the send loop below.
        var captured = new BlockingCollection<byte[]>();
        PortAudioSharp.Stream.Callback callback = (IntPtr input, IntPtr output, uint frameCount, ref StreamCallbackTimeInfo timeInfo, StreamCallbackFlags statusFlags, IntPtr userData) =>
        {
            // One float per frame, because the stream has a single Float32 channel.
            var samples = new float[frameCount];
            Marshal.Copy(input, samples, 0, samples.Length);
            var pcm = new byte[samples.Length * 2];
            for (int i = 0; i < samples.Length; i++)
            {
                // Clamped to [-1, 1] and scaled by 32767; for example, 0.5 becomes 16383 and -1
                // becomes -32767.
                short sample = (short)(Math.Max(-1f, Math.Min(1f, samples[i])) * short.MaxValue);
                // Little-endian 16-bit PCM: low byte first, then high byte.
                pcm[2 * i] = (byte)sample;
                pcm[2 * i + 1] = (byte)(sample >> 8);
            }
            captured.Add(pcm);
            return StreamCallbackResult.Continue;
        };
        try
        {
            // Input only, at 16 kHz with 1600 frames per callback, so each callback yields 3200
            // bytes.
            _audioStream = new PortAudioSharp.Stream(_streamParameters, null, 16000, 1600, StreamFlags.ClipOff, callback, null);
            _audioStream.Start();
            // Keeps sending while the stream is active or captured data remains; it stops early on
            // SessionEnded or cancellation.
            while (!SessionEnded && !cancelToken.IsCancellationRequested && (_audioStream.IsActive || captured.Count > 0))
            {
                // The 100 ms timeout lets the loop recheck its conditions when no audio arrives.
                if (captured.TryTake(out byte[] pcm, 100))
                {
                    await Send(socket, sessionId, pcm, pcm.Length, cancelToken);
                }
            }
            _audioStream.Stop();
            if (!SessionEnded)
            {
                var translateRequest = new TranslateRequest()
                {
                    RequestMeta = new RequestMeta
                    {
                        SessionID = sessionId
                    },
                    Event = EventType.FinishSession
                };
                // Sent without the token, so a stopped capture still finishes its session.
                await socket.SendAsync(new ArraySegment<byte>(translateRequest.ToByteArray()), WebSocketMessageType.Binary, true, CancellationToken.None);
            }
        }
        catch (OperationCanceledException)
        {
        }
        catch (Exception)
        {
            // As in file mode, a failing input ends the session.
            SessionEnded = true;
        }
        finally
        {
            // Runs on every exit path, including errors, so the capture stream is always released.
            _audioStream?.Dispose();
        }
    }
}
