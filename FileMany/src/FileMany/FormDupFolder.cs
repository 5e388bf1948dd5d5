using System;
using System.Drawing;
using System.Windows.Forms;

namespace FileMany
{
    /// <summary>
    /// 重複フォルダ画面: the engine's duplicate folder groups; checks or clears one folder's files in the list.
    /// </summary>
    public class FormDupFolder : Form
    {
        TreeView treeView = new TreeView() { HideSelection = false, Location = new Point(12, 12), Size = new Size(560, 300), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };

        /// <summary>
        /// 初期化
        /// </summary>
        public FormDupFolder()
        {
            // The size comes first, so the anchors keep these margins.
            Text = Resource.DupFolderTitle;
            ClientSize = new Size(584, 360);
            Button buttonSelect = new Button() { Text = Resource.DupFolderSelect, Location = new Point(12, 322), Size = new Size(200, 26), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            Button buttonClear = new Button() { Text = Resource.DupFolderClear, Location = new Point(218, 322), Size = new Size(120, 26), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            Button buttonClose = new Button() { Text = Resource.Close, Location = new Point(482, 322), Size = new Size(90, 26), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            buttonSelect.Click += delegate { DoFolder(true); };
            buttonClear.Click += delegate { DoFolder(false); };
            buttonClose.Click += delegate { Close(); };
            treeView.NodeMouseDoubleClick += delegate { DoFolder(true); };
            Controls.AddRange(new Control[] { treeView, buttonSelect, buttonClear, buttonClose });

            CancelButton = buttonClose;

            // GetDupFolderGroupData gives the group's folders joined with "\n".
            int groups = Win32Tool.GetDupFolderGroupSize();
            for (int i = 0; i < groups; i++)
            {
                string data = "";
                Win32Tool.GetDupFolderGroupData(i, ref data);
                TreeNode group = treeView.Nodes.Add(Resource.ColumnGroup + " " + (i + 1));
                foreach (string folder in (data ?? "").Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    group.Nodes.Add(folder);
                }
            }
            treeView.ExpandAll();
        }

        /// <summary>
        /// Checks (or clears) the files of the selected folder and refreshes the main list.
        /// </summary>
        void DoFolder(bool check)
        {
            TreeNode node = treeView.SelectedNode;
            if (node == null || node.Parent == null) { return; }
            if (check) { Win32Tool.SelectDupFolder(node.Parent.Index, node.Index); }
            else { Win32Tool.ClearDupFolder(node.Parent.Index, node.Index); }
            FormMain._this.fmListView.ResetItems();
            FormMain._this.PutTotalSize();
            FormMain._this.RefreshCheckPreview();
        }
    }
}
