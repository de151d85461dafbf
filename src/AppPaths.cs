public static partial class AppPaths {
    public static string appDataFolder;
    public static string productDataFolder;
    static AppPaths() {
        // A static constructor runs before any member is used, so the product folder exists before
        // any path built from it is used. CreateDirectory does nothing if the folder is already
        // there.
        appDataFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
        productDataFolder = System.IO.Path.Combine(appDataFolder, StringLookup.Get(1894697844), RuntimeConstants.GetProductName());
        System.IO.Directory.CreateDirectory(productDataFolder);
    }

    public static string GetMachineCodePath() {
        // All three paths are fixed file names directly inside the product folder.
        return System.IO.Path.Combine(productDataFolder, "machine_code");
    }

    public static string GetPublicKeyPath() {
        return System.IO.Path.Combine(productDataFolder, "public_key.pem");
    }

    public static string GetPrivateKeyPath() {
        return System.IO.Path.Combine(productDataFolder, "private_key.pem");
    }
}
