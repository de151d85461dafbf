// Stand-in for the speech-translation service the program uses (a vendor's server that can't be had
// here). Listens where --urls says and takes a WebSocket on any path; SpeechSession.cs does the rest.
// Idle limit: SpeechSession.DefaultIdleSeconds, or SPEECH_STUB_IDLE_SECONDS when set.
using System.Globalization;

var builder = WebApplication.CreateBuilder(args);
builder.Logging.AddSimpleConsole(o => o.SingleLine = true); // "Now listening on: ..." stays at Information
builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
var app = builder.Build();

var idleSeconds = double.TryParse(Environment.GetEnvironmentVariable("SPEECH_STUB_IDLE_SECONDS"),
    NumberStyles.Float, CultureInfo.InvariantCulture, out var s) && s > 0 ? s : SpeechSession.DefaultIdleSeconds;
var log = app.Services.GetRequiredService<ILogger<SpeechSession>>();

app.UseWebSockets();
app.Run(async context =>
{
    if (!context.WebSockets.IsWebSocketRequest)
    {
        context.Response.StatusCode = StatusCodes.Status400BadRequest;
        return;
    }
    using var ws = await context.WebSockets.AcceptWebSocketAsync();
    await new SpeechSession(ws, log, TimeSpan.FromSeconds(idleSeconds), context.RequestAborted).RunAsync();
});
app.Run();
