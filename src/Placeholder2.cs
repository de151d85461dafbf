using System.IO;
using System.Text;

/// <summary>
/// The program's file store: whole text files in UTF-8.
/// </summary>
public sealed class Placeholder2
{
    public string ReadFile(string path)
    {
        return File.ReadAllText(path, Encoding.UTF8);
    }

    public void WriteFile(string path, string content)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
        File.WriteAllText(path, content, Encoding.UTF8);
    }
}
