public static partial class AppPaths {
    public static string appDataFolder;
    public static string productDataFolder;
    static AppPaths() {
        appDataFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
        productDataFolder = System.IO.Path.Combine(appDataFolder, StringLookup.Get(1894697844), RuntimeConstants.GetProductName());
        System.IO.Directory.CreateDirectory(productDataFolder);
    }
}
