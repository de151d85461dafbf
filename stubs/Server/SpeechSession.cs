// Stand-in for the speech-translation service the program uses (a vendor's server that can't be had
// here). One session per WebSocket: the PCM it receives is cut into sentences by its level, each
// sentence's subtitles are facts measured from its samples, and its "TTS" is that same audio encoded
// to Ogg/Opus (48 kHz mono) by ffmpeg.
using System.Diagnostics;
using System.Globalization;
using System.Net.WebSockets;
using System.Runtime.InteropServices;
using Data.Speech.Ast;
using Google.Protobuf;
using EventType = Data.Speech.Event.Type;

/// <summary>
/// Serves one WebSocket client as a speech-translation session. RunAsync receives protobuf
/// TranslateRequest messages, skips ones that fail to parse, and ignores any event that does not
/// fit the session's state; StartSession must come before audio or FinishSession are accepted.
/// Incoming audio goes through Append, which measures 20 ms frames and uses Cut to hand each closed
/// sentence to SendSentenceAsync; FinishSession sends any leftover audio the same way. Each
/// sentence's source and translation subtitles give its measured level and pitch, not recognised or
/// translated words, unlike a real translation service, and unless the mode is "s2t" they are
/// followed by chunks of the same audio encoded by ffmpeg. Once started, if no client message
/// arrives within the idle timeout, the session ends with status 408. Every response carries the
/// session id and the next number from one per-session sequence counter.
/// </summary>
sealed class SpeechSession(WebSocket ws, ILogger log, TimeSpan idleTimeout, CancellationToken ct)
{
    public const double DefaultIdleSeconds = 3;
    const double SilenceDbfs = -40;
    const int FrameMs = 20, MinSoundMs = 200, MinSilenceMs = 400, MaxSentenceMs = 5000;
    const int TtsChunkBytes = 32 * 1024, IdleStatusCode = 408;

    record Sentence(int Index, long StartMs, long EndMs, byte[] Pcm);

    string id = "", mode = "", source = "", target = "";
    int rate = 16000, channels = 1, sequence, sentences;
    bool started;
    long received, sentenceStart;          // PCM bytes received; offset of the current sentence
    readonly List<byte> pcm = [];          // the current sentence
    int analysed, soundMs, silenceMs;      // bytes of it measured; ms of sound in it; ms of silence at its end

    long Ms(long bytes) => bytes * 1000 / (rate * channels * 2);

    public async Task RunAsync()
    {
        Task<byte[]?>? pending = null;
        try
        {
            while (true)
            {
                pending ??= ReceiveAsync();
                byte[]? message;
                try { message = started ? await pending.WaitAsync(idleTimeout, ct) : await pending; }
                catch (TimeoutException)
                {
                    var text = $"no audio received for {idleTimeout.TotalSeconds.ToString(CultureInfo.InvariantCulture)} seconds";
                    await SendAsync(new() { Event = EventType.SessionFailed, ResponseMeta = new() { StatusCode = IdleStatusCode, Message = text } });
                    log.LogInformation("session {Id} failed: {Text}; {Bytes} bytes, {Sentences} sentences", id, text, received, sentences);
                    await CloseAsync(pending);
                    return;
                }
                pending = null;
                if (message is null)
                {
                    if (started) log.LogInformation("session {Id} closed by the client; {Bytes} bytes, {Sentences} sentences", id, received, sentences);
                    await ws.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, "", ct);
                    return;
                }

                TranslateRequest request;
                try { request = TranslateRequest.Parser.ParseFrom(message); }
                catch (InvalidProtocolBufferException) { continue; }

                switch (request.Event)
                {
                    case EventType.StartSession when !started:
                        Start(request);
                        await SendAsync(new() { Event = EventType.SessionStarted });
                        break;
                    case EventType.TaskRequest when started && request.SourceAudio is { BinaryData.IsEmpty: false } audio:
                        received += audio.BinaryData.Length;
                        foreach (var sentence in Append(audio.BinaryData.Span)) await SendSentenceAsync(sentence);
                        break;
                    case EventType.FinishSession when started:
                        if (pcm.Count > 0) await SendSentenceAsync(Cut(pcm.Count));
                        await SendAsync(new() { Event = EventType.SessionFinished });
                        log.LogInformation("session {Id} finished: {Bytes} bytes ({Ms} ms), {Sentences} sentences", id, received, Ms(received), sentences);
                        // The session is over; the connection stays until the client closes it.
                        while (await ReceiveAsync() is not null) { }
                        await ws.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, "", ct);
                        return;
                }
            }
        }
        catch (Exception e) when (e is WebSocketException or OperationCanceledException or IOException)
        {
            if (started) log.LogInformation("session {Id} lost its connection; {Bytes} bytes, {Sentences} sentences", id, received, sentences);
        }
        catch (Exception e)
        {
            log.LogError("session {Id} failed: {Error}", id, e.Message);
        }
    }

    void Start(TranslateRequest request)
    {
        started = true;
        id = request.RequestMeta?.SessionID ?? "";
        var src = request.SourceAudio;
        rate = src?.Rate > 0 ? src.Rate : 16000;
        channels = src?.Channel > 0 ? src.Channel : 1;
        (mode, source, target) = (request.Request?.Mode ?? "", request.Request?.SourceLanguage ?? "", request.Request?.TargetLanguage ?? "");
        log.LogInformation("session {Id} started: mode '{Mode}' ({Kind}), {Source} -> {Target}, {Rate} Hz {Channels} ch in",
            id, mode, mode == "s2t" ? "subtitles only" : "with TTS", source, target, rate, channels);
    }

    // Adds PCM to the current sentence and returns the sentences it closes: after >= 400 ms of silence
    // (20 ms frames below -40 dBFS) that follows >= 200 ms of sound, or at 5 s.
    List<Sentence> Append(ReadOnlySpan<byte> data)
    {
        var closed = new List<Sentence>();
        pcm.AddRange(data);
        var frameBytes = rate * FrameMs / 1000 * channels * 2;
        while (pcm.Count - analysed >= frameBytes)
        {
            var frame = MemoryMarshal.Cast<byte, short>(CollectionsMarshal.AsSpan(pcm).Slice(analysed, frameBytes));
            analysed += frameBytes;
            if (Dbfs(frame) >= SilenceDbfs) (soundMs, silenceMs) = (soundMs + FrameMs, 0);
            else silenceMs += FrameMs;
            if (soundMs >= MinSoundMs && silenceMs >= MinSilenceMs || Ms(analysed) >= MaxSentenceMs) closed.Add(Cut(analysed));
        }
        return closed;
    }

    Sentence Cut(int length)
    {
        var audio = CollectionsMarshal.AsSpan(pcm)[..length].ToArray();
        pcm.RemoveRange(0, length);
        analysed = soundMs = silenceMs = 0;
        var start = sentenceStart;
        sentenceStart += length;
        return new Sentence(++sentences, Ms(start), Ms(sentenceStart), audio);
    }

    async Task SendSentenceAsync(Sentence s)
    {
        var (dbfs, hz) = Measure(s.Pcm);
        var (from, to) = (s.StartMs / 1000.0, s.EndMs / 1000.0);
        var pitch = hz > 0 ? $"{hz:0} Hz" : "no pitch";
        var sourceText = string.Create(CultureInfo.InvariantCulture, $"sentence {s.Index}, {from:0.00}-{to:0.00} s: {dbfs:0.0} dBFS, {pitch}");
        var targetText = string.Create(CultureInfo.InvariantCulture, $"[{target}] #{s.Index} ({from:0.00} s -> {to:0.00} s) {pitch} at {dbfs:0.0} dBFS");
        await SendAsync(new() { Event = EventType.SourceSubtitleEnd, Text = sourceText, StartTime = (int)s.StartMs, EndTime = (int)s.EndMs });
        await SendAsync(new() { Event = EventType.TranslationSubtitleEnd, Text = targetText, StartTime = (int)s.StartMs, EndTime = (int)s.EndMs });
        if (mode != "s2t")
        {
            var ogg = await EncodeOggAsync(s.Pcm);
            for (var i = 0; i < ogg.Length; i += TtsChunkBytes)
                await SendAsync(new() { Event = EventType.Ttsresponse, Data = ByteString.CopyFrom(ogg, i, Math.Min(TtsChunkBytes, ogg.Length - i)) });
            await SendAsync(new() { Event = EventType.TtssentenceEnd });
        }
        await SendAsync(new() { Event = EventType.UsageResponse, ResponseMeta = new() { Billing = new() { DurationMsec = Ms(received) } } });
    }

    // Level of the whole sentence, and a pitch from the zero crossings of the first channel in its sounding frames.
    (double Dbfs, double Hz) Measure(byte[] audio)
    {
        var samples = MemoryMarshal.Cast<byte, short>(audio.AsSpan(0, audio.Length & ~1));
        var frameSamples = rate * FrameMs / 1000 * channels;
        long crossings = 0, intervals = 0;
        for (var f = 0; f + frameSamples <= samples.Length; f += frameSamples)
        {
            if (Dbfs(samples.Slice(f, frameSamples)) < SilenceDbfs) continue;
            for (var i = Math.Max(f, channels); i < f + frameSamples; i += channels, intervals++)
                if (samples[i - channels] < 0 != samples[i] < 0) crossings++;
        }
        return (Dbfs(samples), intervals == 0 ? 0 : crossings / 2.0 * rate / intervals);
    }

    static double Dbfs(ReadOnlySpan<short> samples)
    {
        double sum = 0;
        foreach (var x in samples) sum += (double)x * x;
        var rms = samples.IsEmpty ? 0 : Math.Sqrt(sum / samples.Length) / 32768;
        return 20 * Math.Log10(Math.Max(rms, 1e-5));
    }

    async Task<byte[]> EncodeOggAsync(byte[] audio)
    {
        var info = new ProcessStartInfo("ffmpeg") { RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true };
        foreach (var arg in new[] { "-hide_banner", "-loglevel", "error", "-f", "s16le", "-ar", $"{rate}", "-ac", $"{channels}",
                                    "-i", "pipe:0", "-c:a", "libopus", "-ar", "48000", "-ac", "1", "-f", "ogg", "pipe:1" })
            info.ArgumentList.Add(arg);
        using var ffmpeg = Process.Start(info)!;
        try
        {
            var errors = ffmpeg.StandardError.ReadToEndAsync(ct);
            var ogg = new MemoryStream();
            var reading = ffmpeg.StandardOutput.BaseStream.CopyToAsync(ogg, ct);
            await ffmpeg.StandardInput.BaseStream.WriteAsync(audio, ct);
            ffmpeg.StandardInput.Close();
            await reading;
            await ffmpeg.WaitForExitAsync(ct);
            if (ffmpeg.ExitCode != 0) throw new InvalidOperationException($"ffmpeg exited with {ffmpeg.ExitCode}: {(await errors).Trim()}");
            return ogg.ToArray();
        }
        catch when (!ffmpeg.HasExited)
        {
            ffmpeg.Kill();
            throw;
        }
    }

    async Task SendAsync(TranslateResponse response)
    {
        response.ResponseMeta ??= new();
        response.ResponseMeta.SessionID = id;
        response.ResponseMeta.Sequence = ++sequence;
        await ws.SendAsync(response.ToByteArray(), WebSocketMessageType.Binary, true, ct);
    }

    // One whole message (fragments joined); null when the client closes. A text message counts as an empty one.
    async Task<byte[]?> ReceiveAsync()
    {
        var message = new MemoryStream();
        var buffer = new byte[16 * 1024];
        while (true)
        {
            var result = await ws.ReceiveAsync(buffer.AsMemory(), ct);
            if (result.MessageType == WebSocketMessageType.Close) return null;
            message.Write(buffer, 0, result.Count);
            if (result.EndOfMessage) return result.MessageType == WebSocketMessageType.Binary ? message.ToArray() : [];
        }
    }

    // Closes from the server side and waits at most a second for the client's close reply.
    async Task CloseAsync(Task<byte[]?>? pending)
    {
        await ws.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, "", ct);
        using var linger = new CancellationTokenSource(TimeSpan.FromSeconds(1));
        try
        {
            for (var next = pending ?? ReceiveAsync(); await next.WaitAsync(linger.Token) is not null; next = ReceiveAsync()) { }
        }
        catch (Exception e) when (e is OperationCanceledException or WebSocketException or IOException) { }
    }
}
