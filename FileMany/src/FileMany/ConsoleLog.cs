/*
 * Gives a windowed process a console window for watching output live, through Win32 calls.
 * StartConsole allocates and clears the console, shows it in front, turns off quick-edit on its
 * input handle and removes Close from its system menu. ShowConsole and HideConsole then toggle
 * visibility, EndConsole clears and hides it while keeping it allocated, and FinishConsole
 * detaches it. The show, hide and end calls act on whatever window GetConsoleWindow returns, so
 * StartConsole is expected to run first.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace FileMany
{
    static class ConsoleLog
    {
        [DllImport("kernel32.dll")]
        private static extern bool AllocConsole();

        [DllImport("user32")]
        private static extern int GetWindowLong(IntPtr hWnd, int nIndex);

        [DllImport("user32")]
        private static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwLong);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern IntPtr GetConsoleWindow();

        [DllImport("kernel32.dll")]
        private static extern IntPtr GetStdHandle(uint nStdHandle);

        [DllImport("kernel32.dll")]
        private static extern bool GetConsoleMode(IntPtr hConsoleHandle, out uint lpMode);

        [DllImport("kernel32.dll")]
        private static extern bool SetConsoleMode(IntPtr hConsoleHandle, uint dwMode);

        [DllImport("kernel32.dll", SetLastError = true)]
        internal static extern int FreeConsole();

        [DllImport("user32", CharSet = CharSet.Auto)]
        private static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

        [DllImport("user32.dll")]
        private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);
        [DllImport("USER32.DLL")]
        extern static IntPtr GetSystemMenu(IntPtr hWnd, uint bRevert);

        [DllImport("USER32.DLL")]
        extern static uint RemoveMenu(IntPtr hMenu, uint nPosition, uint wFlags);

        /// <summary>
        /// ShowWindow commands: 0 hides the window, 5 shows it at its current size and position.
        /// </summary>
        private const int SW_HIDE = 0;
        private const int SW_SHOW = 5;

        /// <summary>
        /// Win32 defines the standard input handle id as -10; it is kept here as its unsigned bit
        /// pattern for GetStdHandle.
        /// </summary>
        private const uint STD_INPUT_HANDLE = unchecked((uint)-10);
        private const uint QUICK_EDIT_MODE = 0x0040;
        private const uint SC_CLOSE = 0xF060;
        /// <summary>
        /// MF_BYCOMMAND makes RemoveMenu treat its position argument as the command id SC_CLOSE
        /// rather than a menu index.
        /// </summary>
        private const uint MF_BYCOMMAND = 0x0000;

        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool MoveWindow(IntPtr hWnd, int X, int Y, int nWidth, int nHeight, bool bRepaint);

        private static Process pDocked;
        private static IntPtr hWndOriginalParent;
        private static IntPtr hWndDocked;

        /// <summary>
        /// 开启一个控制台，用于实时查看输出结果
        /// </summary>
        public static void StartConsole()
        {
            AllocConsole();
            try
            {
                // Clear can throw an IOException, for instance when output is redirected; the
                // console is still shown either way.
                System.Console.Clear();
            }
            catch (Exception)
            { }
            ShowConsole();
            IntPtr handle = GetStdHandle(STD_INPUT_HANDLE);
            uint mode;
            GetConsoleMode(handle, out mode);
            // Clearing the quick-edit bit stops a mouse click in the console from starting a text
            // selection, which would hold up the program's console writes until it ends.
            mode &= ~QUICK_EDIT_MODE;
            SetConsoleMode(handle, mode);
            // Closing a console window ends the process it belongs to, so the Close command is
            // taken off its system menu.
            DisableCloseButton();
        }

        /// <summary>
        /// 关闭控制台
        /// </summary>
        public static void EndConsole()
        {
            try
            {
                System.Console.Clear();
            }
            catch (Exception)
            { }
            // The console is only hidden here; it stays allocated and ShowConsole can bring it
            // back until FinishConsole detaches it.
            ShowWindow(GetConsoleWindow(), ConsoleLog.SW_HIDE);
        }

        /// <summary>
        /// 显示控制台
        /// </summary>
        public static void ShowConsole()
        {
            ShowWindow(GetConsoleWindow(), ConsoleLog.SW_SHOW);
            ToolFunction.SetForegroundWindow(GetConsoleWindow());
        }

        /// <summary>
        /// 隐藏控制台
        /// </summary>
        public static void HideConsole()
        {
            ShowWindow(GetConsoleWindow(), ConsoleLog.SW_HIDE);
        }

        /// <summary>
        /// 释放控制台资源
        /// </summary>
        public static void FinishConsole()
        {
            FreeConsole();
        }

        /// <summary>
        /// 禁用掉控制台的关闭按钮
        /// </summary>
        private static void DisableCloseButton()
        {
            RemoveMenu(GetSystemMenu(GetConsoleWindow(), 0), SC_CLOSE, MF_BYCOMMAND);
        }

        private static void dockIt()
        {
            if (hWndDocked != IntPtr.Zero)
                return;

            pDocked = Process.Start("notepad");
            while (hWndDocked == IntPtr.Zero)
            {
                pDocked.WaitForInputIdle(1000);
                pDocked.Refresh();
                if (pDocked.HasExited)
                    return;
                hWndDocked = pDocked.MainWindowHandle;
            }

            hWndOriginalParent = SetParent(hWndDocked, FormMain._this.Handle);
            FormMain._this.SizeChanged += new EventHandler(MainForm_SizeChanged);
            MainForm_SizeChanged(new object(), new EventArgs());
        }

        private static void undockIt()
        {
            SetParent(hWndDocked, hWndOriginalParent);
        }

        private static void MainForm_SizeChanged(object sender, EventArgs e)
        {
            MoveWindow(hWndDocked, 0, 0, FormMain._this.Width, FormMain._this.Height, true);
        }
    }
}
