// Stand-in for the ReaLTaiizor control library, which no package registry here serves: each control
// the program uses is the nearest standard WinForms control, with nothing added.
using System.IO;
using System.Windows.Forms;

namespace ReaLTaiizor.Controls
{
    public class AloneTextBox : TextBox { }

    public class DungeonTextBox : TextBox { }

    public class AirButton : Button { }

    public class AirCheckBox : CheckBox { }

    public class AloneProgressBar : ProgressBar { }

    public class BigLabel : Label { }

    public class CrownLabel : Label { }

    public class SmallLabel : Label { }

    public class ParrotExtendedFileSystemWatcher : FileSystemWatcher { }
}
