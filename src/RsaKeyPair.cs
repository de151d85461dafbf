public sealed partial class RsaKeyPair {
    private readonly System.Security.Cryptography.RSA publicKey;
    private readonly System.Security.Cryptography.RSA privateKey;

    private Placeholder2 fileStore = new Placeholder2();

    public RsaKeyPair(string publicKeyPath, string privateKeyPath) {
        string publicKeyPem = fileStore.ReadFile(publicKeyPath);
        string privateKeyPem = fileStore.ReadFile(privateKeyPath);
        publicKey = System.Security.Cryptography.RSA.Create();
        publicKey.ImportFromPem(publicKeyPem);
        privateKey = System.Security.Cryptography.RSA.Create();
        privateKey.ImportFromPem(privateKeyPem);
    }
}
