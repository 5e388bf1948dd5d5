/*
 * Static helpers for a Windows Forms file tool: power control, shell and registry lookups, sound
 * playback, clipboard, OS version text, size formatting, empty-folder cleanup, and image loading
 * and thumbnailing. Most helpers wrap a Win32 or framework call and swallow failures, returning an
 * empty string, null or false instead of throwing; a few show a message box instead. The native
 * structs declared here are filled in and passed by reference to user32 and shell32 functions,
 * with their size field set from Marshal.SizeOf before the call. GetUserAgentHeaderValue is built
 * from GetVersion and GetOSInfo, and RemoveZeroFolder depends on EnumFolder listing every parent
 * before its subfolders.
 */
using System;
using System.IO;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Security.Permissions;

namespace FileMany
{
	public sealed class ToolFunction
	{
		/// <summary>
		/// Shared by isZenkaku and isHankaku, which compare the Shift_JIS byte count of a string
		/// with its character count.
		/// </summary>
		private static System.Text.Encoding sjisEnc = System.Text.Encoding.GetEncoding("Shift_JIS");

		/// <summary>
		/// Native layout for FlashWindowEx; cbSize must hold the struct's own size, as FlashWindow
		/// sets it.
		/// </summary>
		public struct FLASHWINFO
		{
			public UInt32 cbSize;
			public IntPtr hwnd;
			public UInt32 dwFlags;
			public UInt32 uCount;
			public UInt32 dwTimeout;
		}
		private enum FlashFlag : uint 
		{
			FLASHW_STOP = 0,
			FLASHW_CAPTION = 1,
			FLASHW_TRAY = 2,
			FLASHW_ALL = (FLASHW_CAPTION|FLASHW_TRAY),
			FLASHW_TIMER = 4,
			FLASHW_TIMERNOFG = 12,
		}
		private const int SW_NORMAL  = 1;
		private const int SW_SHOW	 = 5;
		private const uint SEE_MASK_INVOKEIDLIST = 0x0000000C;
		
		// flash
		[DllImport("user32.dll")]
		private static extern int FlashWindowEx(ref FLASHWINFO pwfi);

		// icon
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
		private struct SHFILEINFO 
		{
			public IntPtr hIcon;
			public int iIcon;
			public uint dwAttributes;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=260)]
			public string szDisplayName;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=80)]
			public string szTypeName;
		};
		[Flags]
		public enum SHGFI 
		{
			SHGFI_ICON              = 0x000100, 
			SHGFI_DISPLAYNAME       = 0x000200,
			SHGFI_TYPENAME          = 0x000400,
			/// <summary>
			/// Zero, so a large icon is simply the absence of SHGFI_SMALLICON.
			/// </summary>
			SHGFI_LARGEICON         = 0x000000,
			SHGFI_SMALLICON         = 0x000001,
			SHGFI_OPENICON          = 0x000002,
			/// <summary>
			/// Makes the shell answer from the extension alone, so the path passed in need not
			/// exist on disk.
			/// </summary>
			SHGFI_USEFILEATTRIBUTES = 0x000010, 
		};
		[DllImport("shell32.dll", CharSet=CharSet.Auto)]
		private static extern IntPtr SHGetFileInfo([In, MarshalAs(UnmanagedType.LPTStr)] string pszPath, uint dwFileAttributes, [In, Out] ref SHFILEINFO psfi, uint cbFileInfo, SHGFI uFlags);
		[DllImport("User32.dll")]
		public static extern int DestroyIcon(IntPtr hIcon); 

		[DllImport("USER32.DLL", CharSet = CharSet.Auto)]
		private static extern int ShowWindow(IntPtr hWnd, int nCmdShow);

		[DllImport("USER32.DLL", CharSet = CharSet.Auto)]
		public static extern bool SetForegroundWindow(IntPtr hWnd);

		[Flags]
		enum SEE_MASK : int
		{
			NOCLOSEPROCESS  = 0x00000040,
			NOASYNC         = 0x00000100,
			WAITFORINPUTIDLE= 0x02000000,
			INVOKEIDLIST    = 0x0000000C,
		}
		/// <summary>
		/// Field order must match the native structure exactly, because it is marshalled by
		/// reference to ShellExecuteEx.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
		private struct SHELLEXECUTEINFO 
		{
			public int cbSize;
			public SEE_MASK fMask;
			public IntPtr hwnd;
			[MarshalAs(UnmanagedType.LPTStr)] public string lpVerb;
			[MarshalAs(UnmanagedType.LPTStr)] public string lpFile;
			[MarshalAs(UnmanagedType.LPTStr)] public string lpParameters;
			[MarshalAs(UnmanagedType.LPTStr)] public string lpDirectory;
			public SW nShow;
			public IntPtr hInstApp; 
			public IntPtr lpIDList;
			[MarshalAs(UnmanagedType.LPTStr)] public string lpClass;
			public UIntPtr hKeyClass;
			public uint dwHotKey;
			public IntPtr hIcon;
			public IntPtr hProcess;
		}
		enum SW : int
		{
			HIDE = 0,
			SHOWNORMAL = 1,
			NORMAL = 1,
			SHOWMINIMIZED = 2,
			SHOWMAXIMIZED = 3,
			MAXIMIZE = 3,
			SHOWNOACTIVATE = 4,
			SHOW = 5,
			MINIMIZE = 6,
			SHOWMINNOACTIVE = 7,
			SHOWNA = 8,
			RESTORE = 9,
			SHOWDEFAULT = 10,
			FORCEMINIMIZE = 11,
			MAX = 11,
		}
		[DllImport("shell32.dll", CharSet = CharSet.Auto, SetLastError = true)]
		static extern bool ShellExecuteEx(ref SHELLEXECUTEINFO lpExecInfo);

		// シャットダウン/再起動
		static public void ShutDown()
		{
			// Starts the system shutdown command with -s (shut down) and -f (force running
			// applications to close), without a console window.
			ProcessStartInfo psi = new ProcessStartInfo();
			psi.FileName = "shutdown.exe";
			psi.Arguments = "-s -f";
			psi.CreateNoWindow = true;
			System.Diagnostics.Process.Start(psi);
		}

		// スタンバイ
		static public void Suspend()
		{
			// The two false arguments mean: don't force the suspend, and don't disable wake
			// events.
			Application.SetSuspendState(PowerState.Suspend, false, false);
		}

		// ハイバネート
		static public void Hibernate()
		{
			Application.SetSuspendState(PowerState.Hibernate, false, false);
		}

		// zenkaku
		static public bool isZenkaku(string str)
		{
			// True only when every character takes two bytes in Shift_JIS; "aあ" gives 3 bytes for
			// 2 characters, so neither this nor isHankaku is true. An empty string gives 0 == 0
			// and counts as true here and in isHankaku.
			return (sjisEnc.GetByteCount(str)==str.Length*2) ? true : false;
		}

		//hankaku
		static public bool isHankaku(string str)
		{
			return (sjisEnc.GetByteCount(str)==str.Length) ? true : false;
		}

		// サウンド再生
		[EnvironmentPermissionAttribute(SecurityAction.LinkDemand, Unrestricted = true)]
		static public void PlaySound(string filename)
		{
			try
			{
				// Play is asynchronous; a missing or invalid file throws here and the error is
				// ignored.
				System.Media.SoundPlayer snd = new System.Media.SoundPlayer(filename);
				snd.Play();
			}
			catch {}
		}

		// サウンド再生
		[EnvironmentPermissionAttribute(SecurityAction.LinkDemand, Unrestricted = true)]
		static public void PlaySoundMessage(string filename)
		{
			try
			{
				// Same as PlaySound, but a failure is reported to the user in a message box
				// instead of being ignored.
				System.Media.SoundPlayer snd = new System.Media.SoundPlayer(filename);
				snd.Play();
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		// 関連ファイルからコマンドを得る
		static public string FindAssociatedExecutableFile(string fileName, string verb)
		{
			string command = "";
			try
			{
				// Two-step registry lookup: HKCR\<extension> holds the file type key name as its
				// default value, and HKCR\<that key>\shell\<verb>\command holds the command line
				// as its default value.
				string extension = Path.GetExtension(fileName);
				Microsoft.Win32.RegistryKey hKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(extension);
				if (hKey == null)
				{
					// Any failure, including this one, lands in the empty catch, so the caller
					// gets an empty string rather than an exception.
					throw (new System.Exception("not found"));
				}

				string key = (string)hKey.GetValue(String.Empty);
				hKey.Close();

				hKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(string.Format(@"{0}\shell\{1}\command", key, verb));
				if (hKey == null)
				{
					throw (new System.Exception("not found"));
				}

				command = (string)hKey.GetValue(String.Empty);
				hKey.Close();
			}
			catch {}

			return command;
		}

		// 関連ファイルからコマンドを得る
		static public string FindAssociatedExecutableFile(string fileName)
		{
			// とりあえずデフォルトはopenでフェッチする
			return FindAssociatedExecutableFile(fileName, "open");
		}

		// バージョン情報を得る
		static public string GetVersion()
		{
			return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString() + "b";
		}

		// 環境情報を得る
		static public string GetDotNetVersion()
		{
			return Environment.Version.Major.ToString() + "." + Environment.Version.Minor.ToString() + "." + Environment.Version.Build.ToString() + "." + Environment.Version.Revision.ToString();
		}

		public static string ReplaceMeta(string text, DateTime dt)
		{
			// Case-sensitive tokens: $MM$ is the month and $mm$ the minute, and $hh$ uses the
			// 24-hour clock. At 9:05:07, "$hh$$mm$$ss$" becomes "090507".
			return text.Replace("$YYYY$", dt.ToString("yyyy")).Replace("$YY$", dt.ToString("yy")).Replace("$MM$", dt.ToString("MM")).Replace("$DD$", dt.ToString("dd")).Replace("$hh$", dt.ToString("HH")).Replace("$mm$", dt.ToString("mm")).Replace("$ss$", dt.ToString("ss"));
		}

		// ウェブブラウザ起動
		[EnvironmentPermissionAttribute(SecurityAction.LinkDemand, Unrestricted = true)]
		static public void KickURL(string url)
		{
			try
			{
				// Relies on Process.Start handing a URL to the shell's default handler; failures
				// are ignored.
				System.Diagnostics.Process.Start(url);
			}
			catch {}
		}

		// エクスプローラでファイルを選択表示
		static public bool ExploreFile(string filePath)
		{
			// Only files are handled; a folder path fails File.Exists and returns false without
			// starting anything.
			if (!File.Exists(filePath))
			{
				return false;
			}

			filePath = Path.GetFullPath(filePath);
			// The /select switch opens the containing folder with the file highlighted; the path
			// is quoted so that spaces survive.
			System.Diagnostics.Process.Start("explorer.exe", string.Format("/select,\"{0}\"", filePath));
			return true;
		}

		// ファイルを開く
		[EnvironmentPermissionAttribute(SecurityAction.LinkDemand, Unrestricted = true)]
		static public void OpenFile(string filename)
		{
			// A file that does not exist is ignored silently; only a failure to launch one that
			// does exist is shown to the user.
			if (File.Exists(filename))
			{
				try
				{
					System.Diagnostics.Process.Start(filename);
				}
				catch (System.Exception err)
				{
					MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
		}

		// クリップボードへコピー
		static public void SetClipboard(string text)
		{
			try
			{
				// Empty text is skipped because Clipboard.SetText rejects an empty string; a null
				// text throws here and is swallowed by the catch.
				if (text.Length > 0) Clipboard.SetText(text);
			}
			catch (System.Exception)
			{
				;
			}
		}

		// アプリケーション名の正当性をチェックする
		static public string GetAppFileName(string filename)
		{
			// Cuts a command line down to its executable, matching ".exe" in any case.
			// "C:\app\Tool.EXE -x" gives "C:\app\Tool.EXE"; a string without ".exe" gives an empty
			// string.
			int p = filename.IndexOf(".exe", StringComparison.OrdinalIgnoreCase);
			if (p >= 0)
			{
				return filename.Substring(0, p+4);		// ".exe" の長さが 4
			}

			return string.Empty;
		}

		// フラッシュさせる
		static public void FlashWindow(IntPtr handle)
		{
			FLASHWINFO pfwi = new FLASHWINFO();
			pfwi.cbSize = Convert.ToUInt32(Marshal.SizeOf(pfwi));
			pfwi.hwnd = handle;	// メインフォームのハンドルを取得
			// Flashes both the title bar and the taskbar button three times; a zero timeout uses
			// the default cursor blink rate.
			pfwi.dwFlags = (uint)(FlashFlag.FLASHW_CAPTION | FlashFlag.FLASHW_TRAY);
			pfwi.uCount = 3;
			pfwi.dwTimeout = 0;
			FlashWindowEx(ref pfwi);
		}

		// UserAgentヘッダの値を生成
		static public string GetUserAgentHeaderValue()
		{
			// Produces the form "<name>/<GetVersion()> (<GetOSInfo()>)".
			return "Dolphin/" + ToolFunction.GetVersion() + " (" + ToolFunction.GetOSInfo() + ")";
		}

		// OS
		static public bool is7Later()
		{
			OperatingSystem os = Environment.OSVersion;
			// True for OS version 6.1 and above, and for any major version above 6.
			if (os.Version.Major > 6) 
			{
				return true;
			}
			else if (os.Version.Major == 6 && os.Version.Minor >= 1)
			{
				return true;
			}
			else 
			{
				return false;
			}
		}

		static public bool is10Later()
		{
			OperatingSystem os = Environment.OSVersion;
			// Same test as is7Later, with the threshold raised to version 6.2.
			if (os.Version.Major > 6) 
			{
				return true;
			}
			else if (os.Version.Major == 6 && os.Version.Minor >= 2)
			{
				return true;
			}
			else 
			{
				return false;
			}
		}

		// OS情報を取得して表示用文字列を生成する
		static public string GetOSInfo()
		{
			// Stays as the "unknown" label for any version the switch below does not name, such as
			// NT 6.1 and later; the platform, version, build and service pack are appended in
			// every case.
			string text = "不明";

			OperatingSystem os = Environment.OSVersion;
			switch (os.Platform)
			{
				case PlatformID.Win32Windows:
					if (os.Version.Major == 4)
					{
						switch (os.Version.Minor)
						{
							case 0:
								text = "Windows 95";
								break;
							case 10:
								text = "Windows 98";
								break;
							case 90:
								text = "Windows Me";
								break;
						}
					}
					break;

				case PlatformID.Win32NT:
					if (os.Version.Major == 4)
					{
						text = "Windows NT 4.0";
					}
					else if (os.Version.Major == 5)
					{
						switch (os.Version.Minor)
						{
							case 0:
								text = "Windows 2000";
								break;
							case 1:
								text = "Windows XP";
								break;
							case 2:
								text = "Windows Server 2003";
								break;
						}
					} else if (os.Version.Major == 6 && os.Version.Minor == 0)
					{
						text = "Windows Vista";
					}
					break;
			}

			// For example, XP yields "Windows XP; Platform:Win32NT; Version:5.1; Build:<build>;
			// SP:<service pack>".
			return text + "; Platform:" + os.Platform.ToString() + "; Version:" + os.Version.Major.ToString() + "." + os.Version.Minor.ToString() + "; Build:" + os.Version.Build.ToString() + "; SP:" + os.ServicePack;
		}

		// 拡張子の関連付けアイコンを得る
		static public Icon GetSmallIconByExtension(string extension)
		{
			SHFILEINFO shfi = new SHFILEINFO();
			IntPtr ret = SHGetFileInfo(extension, 0, ref shfi, (uint)Marshal.SizeOf(shfi), SHGFI.SHGFI_ICON|SHGFI.SHGFI_SMALLICON|SHGFI.SHGFI_USEFILEATTRIBUTES);
			// A zero return means the shell found no icon, and null is returned.
			if (ret == IntPtr.Zero)
			{
				return null;
			}

			// The handle from the shell is not owned by the Icon wrapper, so a managed clone is
			// kept and the native icon is destroyed right away.
			Icon myIcon = (Icon)Icon.FromHandle(shfi.hIcon).Clone();
			DestroyIcon(shfi.hIcon);
			return myIcon;
		}

		// 拡張子のファイルタイプ名を得る
		static public string GetTypeName(string extension)
		{
			SHFILEINFO shfi = new SHFILEINFO();
			// The return value is ignored; the type name is read back from the struct that the
			// shell filled in.
			SHGetFileInfo(extension, 0, ref shfi, (uint)Marshal.SizeOf(shfi), SHGFI .SHGFI_DISPLAYNAME|SHGFI.SHGFI_TYPENAME|SHGFI.SHGFI_USEFILEATTRIBUTES);
			return shfi.szTypeName;
		}
		
		// 先に起動してるプロセスに渡す
		static public bool ShowPrevProcess()
		{
			System.Diagnostics.Process currentProcess = System.Diagnostics.Process.GetCurrentProcess(); 
			// Collects every process running the same program as this one, including this one,
			// which the loop then skips by Id.
			System.Diagnostics.Process[] ps = Array.FindAll(System.Diagnostics.Process.GetProcesses(), p => IsProcessOf(p, currentProcess.ProcessName));
			int current = currentProcess.Id;
			foreach (System.Diagnostics.Process p in ps)
			{
				if (p.Id != current)
				{
					// Only the first other instance is restored and brought to the front; true
					// tells the caller that one was found.
					ShowWindow(p.MainWindowHandle, SW_NORMAL);
					SetForegroundWindow(p.MainWindowHandle);
					return true;
				}
			}
			return false;
		}

		// Under mono every program runs as "mono NAME.exe": its name is read from the command line
		static bool IsProcessOf(System.Diagnostics.Process p, string name)
		{
			try
			{
				// && binds tighter than ||, so /proc/<id>/cmdline is read only for processes whose
				// name starts with "mono". Its arguments are NUL-separated, and a match on any
				// argument's file name without extension counts; a read error returns false.
				return p.ProcessName == name || p.ProcessName.StartsWith("mono") && Array.Exists(File.ReadAllText("/proc/" + p.Id + "/cmdline").Split('\0'), a => Path.GetFileNameWithoutExtension(a) == name);
			}
			catch
			{
				return false;
			}
		}

		// サイズ文字列作成
		static public string GetSizeString(long Byte)
		{
			const double KB = 1024;
			const double MB = KB * 1024;
			const double GB = MB * 1024;
			const double TB = GB * 1024;

			string sb;
			// Units are powers of 1024, and 0.04 is added before rounding to one decimal: 1536
			// bytes gives 1.5 + 0.04 = 1.54, shown as "1.5 KB"; 1000 gives "1000 byte".
			if (Byte < KB)
			{
				sb = Byte.ToString() + " byte";
			}
			else if (Byte < MB)
			{
				double d = Byte/KB + 0.04;
				sb = d.ToString("F1") + " KB";
			}
			else if (Byte < GB)
			{
				double d = Byte/MB + 0.04;
				sb = d.ToString("F1") + " MB";
			}
			else if (Byte < TB)
			{
				double d = Byte/GB + 0.04;
				sb = d.ToString("F1") + " GB";
			}
			else
			{
				double d = Byte/TB + 0.04;
				sb = d.ToString("F1") + " TB";
			}

			return sb;
		}

		// 空フォルダを削除する
		static public void RemoveZeroFolder(string folder)
		{
			try
			{
				List<string> nameList = new List<string>();
				// EnumFolder lists each folder before its subfolders, so the reversed list visits
				// the deepest folders first. For root\a\b, b is deleted, then a (now empty), then
				// root itself if it is empty too.
				EnumFolder(folder, nameList);

				// ソートしてないので逆から処理対象とする
				nameList.Reverse();

				foreach (string path in nameList)
				{
					System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(path);
					// Counts both files and subfolders, so only a truly empty folder is removed.
					if (di.GetFileSystemInfos().Length == 0)
					{
						// 読み取り専用を削除
						if ((di.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
						{
							// 読み取り専用属性解除
							di.Attributes &= ~FileAttributes.ReadOnly;
						}

						// ファイルが0
						try
						{
							// A folder that cannot be deleted is skipped; the remaining folders
							// are still processed.
							System.IO.Directory.Delete(path);
							FileMany.Win32Tool.PutLog("delete empty folder... " + path, true);
						}
						catch
						{
						}
					}
				}
			}
			catch {}
		}

		/// <summary>
		/// フォルダを再帰的に列挙する
		/// </summary>
		/// <param name="path">ソースフォルダ</param>
		/// <param name="list">フォルダ名リスト</param>
		static void EnumFolder(string path, List<string> list)
		{
			// Pre-order: the folder is added before recursing, so every parent precedes its
			// descendants in the list.
			list.Add(path);

			DirectoryInfo info = new DirectoryInfo(path);
			foreach (DirectoryInfo diSourceSubFolder in info.GetDirectories())
			{
				EnumFolder(diSourceSubFolder.FullName, list);
			}
		}

		static public void ShowProperties(string filename)
		{
			try
			{
				SHELLEXECUTEINFO info = new SHELLEXECUTEINFO();
				info.cbSize = Marshal.SizeOf(info);
				// The "properties" verb with the INVOKEIDLIST mask opens the shell's property
				// dialog; ShellExecuteEx's result is ignored, so only managed exceptions reach the
				// message box.
				info.lpVerb = "properties";
				info.lpFile = filename;
				info.nShow = SW.SHOW;
				info.fMask = SEE_MASK.INVOKEIDLIST;
				ShellExecuteEx(ref info);
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		// PictureBoxで直接ロード出来る拡張子か？
		static public bool CanLoadPictureBoxImage(string ext)
		{
			// The pipe delimiters force a whole-extension match, so ".JP" does not match ".JPG";
			// the extension must include its leading dot and is compared in upper case.
			if ("|.BMP|.DIB|.GIF|.ICO|.JPG|.JPEG|.MAG|.PSD|.PNG|.TIF|.TIFF|.WMF|".IndexOf("|" + ext.ToUpper() + "|") >= 0)
			{
				return true;
			}

			return false;
		}

		// 画像ファイルを読み込む
		static public Image LoadImage(string filename)
		{
			Image image = null;

			try
			{
				switch (Path.GetExtension(filename).ToUpper())
				{
					case ".PSD":
						try
						{
							// Uses the decoder held by the main form; the image is taken only when
							// Load returns 0, and the decoder is cleared after its bitmap has been
							// copied.
							if (FormMain._this.psd.Load(filename) == 0)
							{
								image = System.Drawing.Image.FromHbitmap(FormMain._this.psd.GetHBitmap());
								FormMain._this.psd.Clear();
							}
						}
						catch
						{
							;
						}
						break;
					case ".MAG":
						try
						{
							image = MagFile.Load(filename);
						}
						catch
						{
							;
						}
						break;

					default:
						// 標準
						FileStream fs = File.OpenRead(filename);
						MemoryStream ms = new MemoryStream();
						ms.SetLength(fs.Length);
						fs.Read(ms.GetBuffer(), 0, (Int32)fs.Length);
						ms.Flush();
						fs.Close();
						fs.Dispose();
						image = Image.FromStream(ms);
						break;
				}

				// A decoding failure on any path returns null; for PSD and MAG the inner catch
				// leaves image null in the same way.
				return image;
			}
			catch (System.Exception)
			{
				if (image != null)
					return image;
			}

			return null;
		}

		static public Image GetThumbnail(string filename, int width, int height, out int originalWidth, out int originalHeight)
		{
			// The -1 values are what the caller receives if the file cannot be opened or decoded.
			originalWidth = -1;
			originalHeight = -1;

			try
			{
				using (Image bmp = Image.FromFile(filename))
				{
					// 元イメージのサイズ
					originalWidth = bmp.Width;
					originalHeight = bmp.Height;

					// Keeps the aspect ratio, scaling by the longer side. A 400x200 image
					// requested at 100x100 becomes 100x50; a 50x30 image fits entirely and keeps
					// its own size.
					if ((width > bmp.Width) && (height > bmp.Height))
					{
						width = bmp.Width;
						height = bmp.Height;
					}
					else if (bmp.Width > bmp.Height)
					{
						height = (int)(((double)width/(double)bmp.Width) * bmp.Height);
					}
					else
					{
						width = (int)(((double)height/(double)bmp.Height) * bmp.Width);
					}
					// Guards against a zero dimension when a very thin image is scaled down, which
					// Bitmap would reject.
					if (height <= 0) height = 1;
					if (width <= 0) width = 1;

					Bitmap img = new Bitmap(width, height);
					using (Graphics g = Graphics.FromImage(img))
					{
						g.InterpolationMode = Settings.Default.GetPreviewQuality();
						g.DrawImage(bmp, 0, 0, width, height);
						// The source image is disposed by the using block, but the new bitmap
						// belongs to the caller.
						return img;
					}
				}
			}
			catch
			{
			}
			return null;
		}

		static public Image GetThumbnail(Image img, int width, int height)
		{
			try
			{
				// Same sizing rules as the file-based overload; the caller keeps ownership of img,
				// and null is returned on failure.
				if ((width > img.Width) && (height > img.Height))
				{
					width = img.Width;
					height = img.Height;
				}
				else if (img.Width > img.Height)
				{
					height = (int)(((double)width/(double)img.Width) * img.Height);
				}
				else
				{
					width = (int)(((double)height/(double)img.Height) * img.Width);
				}
				if (height <= 0) height = 1;
				if (width <= 0) width = 1;

				Bitmap bmp = new Bitmap(width, height);
				using (Graphics g = Graphics.FromImage(bmp))
				{
					g.InterpolationMode = Settings.Default.GetPreviewQuality();
					g.DrawImage(img, 0, 0, width, height);
					return bmp;
				}
			}
			catch (System.Exception)
			{
			}

			return null;
		}

        public static void SelectLanguage()
        {
            FormLanguage dlg = new FormLanguage();
            dlg.ShowDialog();
            // Read after the modal dialog closes: index 0 selects Japanese, 1 English, and any
            // other index leaves the setting unchanged.
            switch (dlg.comboBoxLanguage.SelectedIndex)
			{
				case 0:
					Settings.Default.Language = "ja-JP";
					break;
				case 1:
					Settings.Default.Language  = "en";
					break;
			}
            dlg.Dispose();
        }

		static public bool IsUpperFolder(string folderA, string folderB)
		{
			// True when folderA plus a backslash starts folderB: "C:\a" is above "C:\a\b" but not
			// above "C:\ab", and a folder is not above itself.
			return folderB.IndexOf(folderA + "\\") == 0;
		}

		public static void EnableDoubleBuffering(Control control)
		{
			// DoubleBuffered is a protected property of Control, so it can only be set from
			// outside through reflection with NonPublic.
			control.GetType().InvokeMember(
				"DoubleBuffered",
				System.Reflection.BindingFlags.SetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic,
				null,
				control,
				new object[] { true });
		}

		public static string GetDriveVolumeName(string drive)
		{
			uint serialnumber;
			uint maxfilenamelen;
			uint volflags;
			System.Text.StringBuilder volumeName = new System.Text.StringBuilder(256);
			System.Text.StringBuilder fileSystemName = new System.Text.StringBuilder(256);
			// Capacity minus one is passed as each buffer's length; an empty string is returned
			// when the call reports failure.
			if (Win32.GetVolumeInformation(drive, volumeName, (uint)(volumeName.Capacity - 1), out serialnumber, out maxfilenamelen, out volflags, fileSystemName, (uint)(fileSystemName.Capacity - 1)))
			{
				return volumeName.ToString();
			}
			return "";
		}

		// 全スクリーンの最大幅を得る
		public static int GetMaxScreenWidth()
		{
			int maxWidth = 0;
			// Returns the widest single screen, not the combined desktop width, and 0 if there are
			// no screens.
			foreach (Screen screen in Screen.AllScreens)
			{
				if (maxWidth < screen.Bounds.Width)
				{
					maxWidth = screen.Bounds.Width;
				}
			}
			return maxWidth;
		}

		// フルパスからフォルダ名を得る
		public static string GetDirectoryName(string fullname)
		{
			try
			{
				// "C:\a\b.txt" gives name "b.txt" at index 5, so the result is "C:\a". A bare name
				// gives index 0, Substring(0, -1) throws, and the input comes back unchanged.
				string name = Path.GetFileName(fullname);
				int p = fullname.LastIndexOf(name);
				return fullname.Substring(0, p - 1);
			}
			catch
			{
				return fullname;
			}
		}
	}
}
