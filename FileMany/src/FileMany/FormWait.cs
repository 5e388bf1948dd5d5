using System;
using System.Drawing;
using System.Windows.Forms;

namespace FileMany
{
    /// <summary>
    /// 待機画面: a message, the engine's progress and a cancel button.
    /// </summary>
    public class FormWait : Form
    {
        internal Button buttonCancel;
        internal ProgressBar progressBar;

        /// <summary>
        /// 初期化
        /// </summary>
        public FormWait(string text)
        {
            Label label = new Label() { Text = text, Location = new Point(12, 12), Size = new Size(296, 20) };
            progressBar = new ProgressBar() { Location = new Point(12, 40), Size = new Size(296, 18), Maximum = 10000 };
            buttonCancel = new Button() { Text = Resource.Cancel, Location = new Point(218, 68), Size = new Size(90, 26) };
            buttonCancel.Click += delegate { Win32Tool.Cancel(); buttonCancel.Enabled = false; };
            Controls.AddRange(new Control[] { label, progressBar, buttonCancel });

            Text = text;
            ClientSize = new Size(320, 104);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;

            // The engine's progress (per: 0..10000) is polled only when the bar is shown.
            Timer timer = new Timer() { Interval = 200 };
            timer.Tick += delegate
            {
                Win32Tool.PROGRESS_INFO info = new Win32Tool.PROGRESS_INFO();
                Win32Tool.GetProgress(ref info);
                progressBar.Value = Math.Max(0, Math.Min(10000, info.per));
            };
            Shown += delegate { if (progressBar.Visible) { timer.Start(); } };
            Disposed += delegate { timer.Dispose(); };
        }
    }
}
