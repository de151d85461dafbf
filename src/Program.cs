using System;
using System.Windows.Forms;

internal static class Program
{
    /// <summary>
    /// The start: the activation window, which opens the main window once a licence is activated.
    /// </summary>
    [STAThread]
    private static void Main()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        Application.Run(new ActivationForm());
    }
}
