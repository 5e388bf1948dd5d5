using System;
using System.Drawing;
using System.Windows.Forms;

namespace FileMany
{
    /// <summary>
    /// 電源動作の確認画面: counts down and answers OK at zero (or on OK); Cancel answers Cancel.
    /// </summary>
    public class FormShutDown : Form
    {
        int _count = 30;

        /// <summary>
        /// 初期化
        /// </summary>
        public FormShutDown(PowerSelect power)
        {
            string action = power == PowerSelect.powerSuspend ? Resource.PowerSuspend : power == PowerSelect.powerHibernate ? Resource.ShutDownHibernate : Resource.PowerShutDown;
            Label label = new Label() { Location = new Point(12, 12), Size = new Size(296, 40) };
            Button buttonOK = new Button() { Text = Resource.ShutDownNow, Location = new Point(122, 62), Size = new Size(90, 26), DialogResult = DialogResult.OK };
            Button buttonCancel = new Button() { Text = Resource.Cancel, Location = new Point(218, 62), Size = new Size(90, 26), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { label, buttonOK, buttonCancel });

            Text = Resource.ShutDownTitle;
            ClientSize = new Size(320, 100);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;

            label.Text = string.Format(Resource.ShutDownMessage, _count, action);
            Timer timer = new Timer() { Interval = 1000 };
            timer.Tick += delegate
            {
                _count--;
                label.Text = string.Format(Resource.ShutDownMessage, _count, action);
                if (_count <= 0) { DialogResult = DialogResult.OK; }
            };
            timer.Start();
            FormClosed += delegate { timer.Stop(); };
        }
    }
}
