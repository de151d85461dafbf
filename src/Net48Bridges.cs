using System.IO;
using System.Security.Cryptography;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;

/// <summary>
/// Members of newer .NET that the program calls and .NET Framework 4.8 lacks.
/// </summary>
public static class Net48Bridges
{
    /// <summary>
    /// Imports a PEM public key ("PUBLIC KEY", "RSA PUBLIC KEY") or private key ("PRIVATE KEY",
    /// "RSA PRIVATE KEY"), as RSA.ImportFromPem does on newer .NET.
    /// </summary>
    public static void ImportFromPem(this RSA rsa, string pem)
    {
        object key = new PemReader(new StringReader(pem)).ReadObject();
        if (key is AsymmetricCipherKeyPair pair)
        {
            key = pair.Private;
        }

        rsa.ImportParameters(key is RsaPrivateCrtKeyParameters privateKey
            ? DotNetUtilities.ToRSAParameters(privateKey)
            : DotNetUtilities.ToRSAParameters((RsaKeyParameters)key));
    }

    public static void Write(this Stream stream, byte[] buffer)
    {
        stream.Write(buffer, 0, buffer.Length);
    }
}
