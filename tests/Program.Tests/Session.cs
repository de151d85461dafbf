/*
 * Builds the state an activated program expects. SignIn writes one RSA key pair to the AppPaths
 * key files and sets a user whose Conn carries the credentials JSON encrypted with a fresh AES
 * key; that key is itself encrypted with the public RSA key. The pair is made once per test
 * process, so every SignIn and Encrypt agree with the files on disk. Media and Run start ffmpeg,
 * and SpeechServer starts the speech server as a child process and reads back the port it was
 * given.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using LiveTranslator.Models;
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;

/// <summary>
/// What activation leaves behind, made by the tests since activation always refuses here: the key
/// pair files where AppPaths puts them, and the session's user, whose Conn holds the speech
/// service's credentials encrypted as RsaKeyPair.Decrypt(key, iv, data) reads them.
/// </summary>
internal static class Session
{
    /// <summary>
    /// Amounts are in hundredths: the payment window is expected to show the Pro plan's 4999 as
    /// 49.99 and to list its plan buttons in this order.
    /// </summary>
    public const string Plans = "[{\"Name\":\"Basic\",\"order_amount\":1999,\"total_amount\":1999,\"token_amount\":100},{\"Name\":\"Pro\",\"order_amount\":4999,\"total_amount\":4999,\"token_amount\":300}]";
    private static readonly AsymmetricCipherKeyPair keys = MakeKeys();

    private static AsymmetricCipherKeyPair MakeKeys()
    {
        var generator = new RsaKeyPairGenerator();
        generator.Init(new KeyGenerationParameters(new SecureRandom(), 2048));
        return generator.GenerateKeyPair();
    }

    /// <summary>
    /// Each call rewrites both key files and sets a new user. The default port is for tests that
    /// start no SpeechServer, while translation tests pass the server's port so the credentials
    /// point at it.
    /// </summary>
    public static UserInfo SignIn(int port = 1)
    {
        File.WriteAllText(AppPaths.GetPublicKeyPath(), Pem(keys.Public));
        File.WriteAllText(AppPaths.GetPrivateKeyPath(), Pem(keys.Private));
        var credentials = new JObject
        {
            [StringLookup.Get(1894702200)] = "ws://127.0.0.1:" + port + "/",
            [StringLookup.Get(1894702189)] = new JArray("/speech"),
            [StringLookup.Get(1894702174)] = new JArray("app-key"),
            [StringLookup.Get(1894702157)] = new JArray("access-key"),
            [StringLookup.Get(1894702128)] = Convert.ToBase64String(Encoding.UTF8.GetBytes(new string('s', 16) + "0123456789abcdef0123456789abcdef" + new string('s', 16)))
        };
        // Aes.Create gives a new random key and IV on each call, so every SignIn yields a
        // different Conn under the same RSA pair.
        using (Aes aes = Aes.Create())
        using (ICryptoTransform encryptor = aes.CreateEncryptor())
        {
            byte[] plain = Encoding.UTF8.GetBytes(credentials.ToString());
            var conn = new JObject
            {
                [StringLookup.Get(1894702250)] = Convert.ToBase64String(Encrypt(aes.Key)),
                [StringLookup.Get(1894702213)] = Convert.ToBase64String(aes.IV),
                [StringLookup.Get(1894702193)] = Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length))
            };
            // Detail is what the account window is expected to show, and ChargeModes holds the
            // plans the payment window lists.
            var user = new UserInfo { UserId = "42", UserGuid = Guid.NewGuid().ToString(), Conn = conn.ToString(), Detail = "account detail", ChargeModes = Plans };
            SessionContext.SetUser(user);
            return user;
        }
    }

    /// <summary>
    /// Encrypts for the session's private key, as the activation service does.
    /// </summary>
    public static byte[] Encrypt(byte[] data)
    {
        using (RSA rsa = RSA.Create())
        {
            // The BouncyCastle key is converted to RSAParameters for .NET's RSA. With PKCS#1 v1.5
            // padding the input may be at most 245 bytes, which is why callers split longer data.
            rsa.ImportParameters(DotNetUtilities.ToRSAParameters((Org.BouncyCastle.Crypto.Parameters.RsaKeyParameters)keys.Public));
            return rsa.Encrypt(data, RSAEncryptionPadding.Pkcs1);
        }
    }

    private static string Pem(object key)
    {
        var text = new StringWriter();
        new PemWriter(text).WriteObject(key);
        return text.ToString();
    }

    /// <summary>
    /// Makes a media file with ffmpeg from a lavfi source, in the temporary folder.
    /// </summary>
    public static string Media(string name, string source)
    {
        string path = Path.Combine(Path.GetTempPath(), name);
        Run("ffmpeg", $"-y -v error -f lavfi -i \"{source}\" -ac 1 \"{path}\"").WaitForExit();
        return path;
    }

    public static Process Run(string file, string arguments)
    {
        // UseShellExecute must be false for standard output to be redirected.
        return Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true });
    }
}

/// <summary>
/// The speech-translation service stand-in (stubs/Server), started on a free port of this machine.
/// </summary>
public sealed class SpeechServer : IDisposable
{
    public readonly int Port;
    private readonly Process process;

    public SpeechServer(string idleSeconds = "3")
    {
        string server = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/Server/bin/Debug/net10.0/Server.dll");
        // Port 0 lets the system pick a free port. The loop reads lines until the host's "Now
        // listening on" line, and the port is parsed from the text after that prefix.
        var start = new ProcessStartInfo("dotnet", $"\"{server}\" --urls http://127.0.0.1:0") { UseShellExecute = false, RedirectStandardOutput = true };
        start.EnvironmentVariables["SPEECH_STUB_IDLE_SECONDS"] = idleSeconds;
        process = Process.Start(start);
        const string listening = "Now listening on: http://127.0.0.1:";
        string line;
        while (!(line = process.StandardOutput.ReadLine()).Contains(listening))
        {
        }
        Port = int.Parse(line.Substring(line.IndexOf(listening) + listening.Length));
        // Keeps draining the output so the server never blocks on a full pipe.
        System.Threading.Tasks.Task.Run(() => process.StandardOutput.ReadToEnd());
    }

    public void Dispose()
    {
        process.Kill();
    }
}
