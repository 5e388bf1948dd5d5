using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace FileMany
{
    /// <summary>
    /// Owner drawn folder tree: the desktop, the drives (mount points) and the network PCs. A
    /// node's Name is its full path; subfolders are read when a node first expands. A check adds
    /// the folder to the search list, and the drawn check follows that list.
    /// </summary>
    public class FolderTreeView : TreeView
    {
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct SERVER_INFO_100
        {
            public int sv100_platform_id;
            public string sv100_name;
        }

        [DllImport("Netapi32.dll")]
        private static extern int NetServerEnum([MarshalAs(UnmanagedType.LPWStr)] string serverName, int level,
            ref IntPtr bufPtr, uint prefMaxLen, ref int entriesRead, ref int totalEntries, uint serverType,
            [MarshalAs(UnmanagedType.LPWStr)] string domain, IntPtr resumeHandle);

        [DllImport("Netapi32.dll")]
        private static extern int NetApiBufferFree(IntPtr buffer);

        public void InitTreeView()
        {
            BeginUpdate();
            Nodes.Clear();
            AddFolderNode(Nodes, Env.DESKTOP, Env.DESKTOP);
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                // Pseudo and memory file systems are no drives; a mount of a single file is no folder.
                if (drive.DriveType != DriveType.Ram && drive.DriveType != DriveType.Unknown && Directory.Exists(drive.Name))
                {
                    AddFolderNode(Nodes, drive.Name, drive.Name);
                }
            }
            EndUpdate();
        }

        /// <summary>
        /// Adds a node for each PC of the network, named "\\server"; its shares are its children.
        /// </summary>
        public void EnumServer()
        {
            IntPtr buffer = IntPtr.Zero;
            int entriesRead = 0;
            int totalEntries = 0;
            // Level 100 (platform and name) of every server type, with no length limit.
            if (NetServerEnum(null, 100, ref buffer, 0xFFFFFFFF, ref entriesRead, ref totalEntries, 0xFFFFFFFF, null,
                IntPtr.Zero) == 0)
            {
                int size = Marshal.SizeOf(typeof(SERVER_INFO_100));
                for (int i = 0; i < entriesRead; i++)
                {
                    SERVER_INFO_100 server = (SERVER_INFO_100)Marshal.PtrToStructure(
                        new IntPtr(buffer.ToInt64() + i * size), typeof(SERVER_INFO_100));
                    AddFolderNode(Nodes, @"\\" + server.sv100_name, server.sv100_name);
                }
            }
            if (buffer != IntPtr.Zero)
            {
                NetApiBufferFree(buffer);
            }
        }

        /// <summary>
        /// Adds the node of a shadow drive file; its folders open from the record.
        /// </summary>
        public void AddShadowDrive(string fileName)
        {
            AddShadowNode(Nodes, fileName, Path.GetFileNameWithoutExtension(fileName), true);
        }

        private void AddShadowNode(TreeNodeCollection nodes, string name, string text, bool hasSubFolder)
        {
            TreeNode node = nodes.Add(name, text);
            node.Tag = "Shadow";
            node.Checked = FormMain._this.IsHitDGVFolder(name);
            if (hasSubFolder)
            {
                node.Nodes.Add("");
            }
        }

        /// <summary>
        /// The record lines (path, size, create time, update time, hash) of the files in a shadow drive
        /// node's folder and below it, with paths relative to that folder; original is the folder it recorded.
        /// </summary>
        public static List<string[]> GetShadowFiles(TreeNode node, out string original)
        {
            TreeNode root = node;
            while (root.Parent != null)
            {
                root = root.Parent;
            }
            string folder = node.Name.Substring(root.Name.Length).Trim('/');
            string[] lines = File.ReadAllLines(root.Name);
            original = Path.Combine(lines[0].Split('\t')[1], folder);
            List<string[]> files = new List<string[]>();
            foreach (string line in lines.Skip(1))
            {
                string[] cols = line.Split('\t');
                if (folder.Length == 0 || cols[0].StartsWith(folder + "/"))
                {
                    cols[0] = cols[0].Substring(folder.Length).TrimStart('/');
                    files.Add(cols);
                }
            }
            return files;
        }

        /// <summary>
        /// A folder that has subfolders gets a nameless child, so that it can be expanded before
        /// they are read.
        /// </summary>
        private void AddFolderNode(TreeNodeCollection nodes, string name, string text)
        {
            TreeNode node = nodes.Add(name, text);
            node.Checked = FormMain._this.IsHitDGVFolder(name);
            if (Network.IsNetworkRoot(name) || HasSubFolder(Env.ReplaceDesktop(name)))
            {
                node.Nodes.Add("");
            }
        }

        private static bool HasSubFolder(string path)
        {
            try
            {
                return Directory.EnumerateDirectories(path).Any();
            }
            catch
            {
                return false;
            }
        }

        protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
        {
            base.OnBeforeExpand(e);
            TreeNode node = e.Node;
            if (node.Nodes.Count != 1 || node.Nodes[0].Name.Length > 0)
            {
                return;
            }
            BeginUpdate();
            node.Nodes.Clear();
            if (Network.IsNetworkRoot(node.Name))
            {
                foreach (NetShare.SHARE_INFO_1 share in NetShare.GetNetShares(node.Name))
                {
                    AddFolderNode(node.Nodes, node.Name + @"\" + share, share.ToString());
                }
            }
            else if (node.Tag != null)
            {
                List<string[]> files = GetShadowFiles(node, out _);
                foreach (string sub in files.Where(c => c[0].Contains("/")).Select(c => c[0].Remove(c[0].IndexOf('/'))).Distinct()
                    .OrderBy(s => s, StringComparer.OrdinalIgnoreCase))
                {
                    AddShadowNode(node.Nodes, node.Name + "/" + sub, sub,
                        files.Exists(c => c[0].StartsWith(sub + "/") && c[0].IndexOf('/', sub.Length + 1) > 0));
                }
            }
            else
            {
                try
                {
                    string[] dirs = Directory.GetDirectories(Env.ReplaceDesktop(node.Name));
                    Array.Sort(dirs, StringComparer.OrdinalIgnoreCase);
                    foreach (string dir in dirs)
                    {
                        AddFolderNode(node.Nodes, dir, Path.GetFileName(dir));
                    }
                }
                catch
                {
                }
            }
            EndUpdate();
        }

        /// <summary>
        /// A check by the user adds the folder to the search list or removes it; the checks then
        /// follow the list, which folds nested folders.
        /// </summary>
        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            if (e.Action == TreeViewAction.Unknown)
            {
                return;
            }
            if (e.Node.Checked)
            {
                FormMain._this.AddFolder(e.Node.Name);
            }
            else
            {
                FormMain._this.DeleteFolder(e.Node.Name);
            }
            UpdateTreeViewFromListBox();
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            FormMain._this.ShowFolder(e.Node);
        }

        /// <summary>
        /// A right click selects the node, so that the menu acts on it.
        /// </summary>
        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseClick(e);
            if (e.Button == MouseButtons.Right)
            {
                SelectedNode = e.Node;
            }
        }

        public void UpdateTreeViewFromListBox()
        {
            CheckFromList(Nodes);
            Invalidate();
        }

        private void CheckFromList(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                node.Checked = FormMain._this.IsHitDGVFolder(node.Name);
                CheckFromList(node.Nodes);
            }
        }

        /// <summary>
        /// After folders were dropped on a folder list, the nodes on the way to them and below
        /// them take their checks from the list.
        /// </summary>
        public void UpdateTreeViewFromDragDrop(TreeNodeCollection nodes, string[] paths)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Name.Length > 0 && Array.Exists(paths, p => p.StartsWith(node.Name) || node.Name.StartsWith(p)))
                {
                    node.Checked = FormMain._this.IsHitDGVFolder(node.Name);
                    UpdateTreeViewFromDragDrop(node.Nodes, paths);
                }
            }
            Invalidate();
        }

        /// <summary>
        /// The parents of node take their checks from the list again: all of them when allParents is set,
        /// else the direct parent. Their partial state is drawn from the list.
        /// </summary>
        public void UpdateParentCheck(TreeNode node, bool allParents)
        {
            for (TreeNode parent = node.Parent; parent != null; parent = allParents ? parent.Parent : null)
            {
                parent.Checked = FormMain._this.IsHitDGVFolder(parent.Name);
            }
            Invalidate();
        }

        /// <summary>
        /// Expands the tree down to the folder that holds fullname (or is it), and selects that
        /// folder when selectFolder is set.
        /// </summary>
        public void ExpandTree(string fullname, bool selectFolder)
        {
            TreeNode found = null;
            TreeNodeCollection nodes = Nodes;
            while (true)
            {
                // At the top, the deepest mount point that holds the path wins.
                TreeNode next = null;
                foreach (TreeNode node in nodes)
                {
                    if (IsInFolder(node.Name, fullname) && (next == null || node.Name.Length > next.Name.Length))
                    {
                        next = node;
                    }
                }
                if (next == null)
                {
                    break;
                }
                found = next;
                if (found.Name == fullname)
                {
                    break;
                }
                found.Expand();
                nodes = found.Nodes;
            }
            if (found != null && selectFolder)
            {
                SelectedNode = found;
                found.EnsureVisible();
            }
        }

        private static bool IsInFolder(string folder, string path)
        {
            return folder.Length > 0 &&
                (path == folder || path.StartsWith(folder.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar));
        }

        /// <summary>
        /// Draws the plus/minus box, the check box and the text where the TreeView lays them out:
        /// the check box in the 19 pixels left of the text, the plus/minus box one indent further
        /// left. A folder in the search list is checked, a folder above one is partly checked.
        /// </summary>
        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            base.OnDrawNode(e);
            Rectangle r = e.Node.Bounds;
            if (r.IsEmpty)
            {
                return;
            }
            Graphics g = e.Graphics;
            bool selected = e.Node.IsSelected;
            using (SolidBrush b = new SolidBrush(selected ? SystemColors.Highlight : BackColor))
            {
                g.FillRectangle(b, 0, r.Y, Width, r.Height);
            }

            int middle = r.Y + r.Height / 2;
            if (e.Node.Nodes.Count > 0)
            {
                Rectangle box = new Rectangle(r.X - 19 - Indent + 5, middle - 4, 8, 8);
                g.FillRectangle(SystemBrushes.Window, box);
                g.DrawRectangle(SystemPens.ControlDark, box);
                g.DrawLine(SystemPens.WindowText, box.X + 2, middle, box.Right - 2, middle);
                if (!e.Node.IsExpanded)
                {
                    g.DrawLine(SystemPens.WindowText, box.X + 4, box.Y + 2, box.X + 4, box.Bottom - 2);
                }
            }

            CheckBoxState state = FormMain._this.IsHitDGVFolder(e.Node.Name) ? CheckBoxState.CheckedNormal :
                FormMain._this.IsGrayFolder(e.Node.Name) ? CheckBoxState.MixedNormal : CheckBoxState.UncheckedNormal;
            CheckBoxRenderer.DrawCheckBox(g, new Point(r.X - Indent + 2, middle - 6), state);

            TextRenderer.DrawText(g, e.Node.Text, Font, new Rectangle(r.X, r.Y, Width - r.X, r.Height),
                selected ? SystemColors.HighlightText : ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix);
        }
    }
}
