using System.Windows.Forms;

namespace FileMany
{
    /// <summary>
    /// Tree of the extension and file-name lists in FormConfig.
    /// </summary>
    public class FMTreeView : TreeView
    {
    }
}
