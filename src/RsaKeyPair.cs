public sealed partial class RsaKeyPair {
    private readonly System.Security.Cryptography.RSA publicKey;
    private readonly System.Security.Cryptography.RSA privateKey;

    private Placeholder2 fileStore = new Placeholder2();

    public RsaKeyPair(string publicKeyPath, string privateKeyPath) {
        // Both PEMs are read and imported at once, so a malformed key makes construction throw
        // rather than a later Decrypt.
        string publicKeyPem = fileStore.ReadFile(publicKeyPath);
        string privateKeyPem = fileStore.ReadFile(privateKeyPath);
        publicKey = System.Security.Cryptography.RSA.Create();
        publicKey.ImportFromPem(publicKeyPem);
        privateKey = System.Security.Cryptography.RSA.Create();
        privateKey.ImportFromPem(privateKeyPem);
    }

    /// <summary>
    /// Decrypts a JSON object encrypted for the private key: base64 of RSA blocks (PKCS#1 v1.5),
    /// each as long as the key, whose plain texts joined are the UTF-8 JSON.
    /// </summary>
    public Newtonsoft.Json.Linq.JObject Decrypt(string data) {
        byte[] cipher = System.Convert.FromBase64String(data);
        // For a 2048-bit key, blockSize is 256. A 512-byte cipher then splits into blocks at
        // offsets 0 and 256, each decrypted separately.
        int blockSize = privateKey.KeySize / 8;
        using (System.IO.MemoryStream plain = new System.IO.MemoryStream()) {
            for (int offset = 0; offset < cipher.Length; offset += blockSize) {
                // The Min keeps the copy within bounds when the cipher length is not a multiple of
                // blockSize, making the last block shorter.
                byte[] block = new byte[System.Math.Min(blockSize, cipher.Length - offset)];
                System.Array.Copy(cipher, offset, block, 0, block.Length);
                plain.Write(privateKey.Decrypt(block, System.Security.Cryptography.RSAEncryptionPadding.Pkcs1));
            }
            // The text is decoded only after all blocks are joined, because a multi-byte UTF-8
            // character or a JSON token may span two blocks.
            return Newtonsoft.Json.Linq.JObject.Parse(System.Text.Encoding.UTF8.GetString(plain.ToArray()));
        }
    }

    /// <summary>
    /// Decrypts a JSON object encrypted with AES-CBC (PKCS#7 padding), whose key is encrypted for the
    /// private key (PKCS#1 v1.5). All three arguments are base64.
    /// </summary>
    public Newtonsoft.Json.Linq.JObject Decrypt(string encryptedKey, string iv, string data) {
        using (System.Security.Cryptography.Aes aes = System.Security.Cryptography.Aes.Create()) {
            // The length of the RSA-decrypted key picks the AES key size. For example, 32 bytes
            // gives AES-256. The IV must be 16 bytes.
            aes.Key = privateKey.Decrypt(System.Convert.FromBase64String(encryptedKey), System.Security.Cryptography.RSAEncryptionPadding.Pkcs1);
            aes.IV = System.Convert.FromBase64String(iv);
            byte[] cipher = System.Convert.FromBase64String(data);
            using (System.Security.Cryptography.ICryptoTransform decryptor = aes.CreateDecryptor()) {
                // The whole cipher is transformed in one call, so its length must be a multiple of
                // 16 bytes and it is held entirely in memory.
                byte[] plain = decryptor.TransformFinalBlock(cipher, 0, cipher.Length);
                return Newtonsoft.Json.Linq.JObject.Parse(System.Text.Encoding.UTF8.GetString(plain));
            }
        }
    }
}
