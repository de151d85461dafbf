/*
 * Reads a PEM file when constructed and imports its key into a privately held RSA object.
 */
using System.IO;
using System.Security.Cryptography;

public sealed class RsaKeyLoader
{
    private readonly RSA _rsa;

    public RsaKeyLoader(string publicKeyPath)
    {
        _rsa = RSA.Create();
        var pem = File.ReadAllText(publicKeyPath);
        _rsa.ImportFromPem(pem);
    }
}
