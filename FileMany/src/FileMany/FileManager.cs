/*
 * Declares a column-index enum for the main form, a file record whose name, folder and extension
 * are derived from its full path, and a FileManager that passes search, hash-cache and delete
 * requests to Win32Tool. FileManager keeps little state of its own. File and group counts are read
 * from Win32Tool. _Initialize turns the project settings into a PROJECT_INFO block plus extension
 * and ignore-folder arrays and hands them to Win32Tool.Initialize. SearchDir then walks folders or
 * network shares, and Stop cancels the native side.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Win32;
using SimplePsd;
using Ionic.Zip;

namespace FileMany
{
	public partial class FormMain : Form
	{
		/// <summary>
		/// Column indexes start at Search = 0, and each later member takes the next integer, so
		/// SubFolder is 4.
		/// </summary>
		public enum SearchFolderColumn : int
		{
			Search = 0,
			Folder,
			Lock,
			Delete,
			SubFolder,
		}
	}

	/// <summary>
	/// Only the full path, size, id and time strings are stored. Filename, folder and extension are
	/// recomputed from fullname on every read, so fullname "C:\a\b.txt" yields filename "b.txt" and
	/// ext ".txt".
	/// </summary>
	public struct FileInfoOut
	{
		public long uniqID;
		public long size;
		public string fullname;
		public string timeCreate, timeUpdate;
		public string filename
		{
			get
			{
				return Path.GetFileName(this.fullname);
			}
		}

		public string folder
		{
			get
			{
				return ToolFunction.GetDirectoryName(this.fullname);
			}
		}

		public string ext
		{
			get
			{
				return Path.GetExtension(this.fullname);
			}
		}
	}

	internal class FileManager
	{
		/// <summary>
		/// Each read asks Win32Tool again; nothing is cached here.
		/// </summary>
		public int Count
		{
			get
			{
				return Win32Tool.TotalFile();
			}
		}

		public int Group
		{
			get
			{
				return Win32Tool.TotalGroup();
			}
		}

		/// <summary>
		/// The native search is cancelled first, and then the managed flag is set.
		/// </summary>
		public void Stop()
		{
			Win32Tool.Cancel();
			this._bStop = true;
		}

		public bool LoadHashData()
		{
			return Win32Tool.LoadHash();
		}

		public void SaveHashData()
		{
			Win32Tool.SaveHash();
		}

		public void SetMemoryHash(bool bMemory)
		{
			Win32Tool.MemoryHash(bMemory);
		}

		/// <summary>
		/// Each file is deleted only if it exists next to the executable. A failed delete is
		/// swallowed, so the remaining files are still tried.
		/// </summary>
		public void DeleteHashFile()
		{
			foreach (string path in new string[]
			{
				"hashMD5.txt",
				"hashSHA1.txt",
				"hashSHA256.txt"
			})
			{
				string fileName = Application.StartupPath + "\\" + path;
				if (File.Exists(fileName))
				{
					try
					{
						File.Delete(fileName);
					}
					catch
					{
					}
				}
			}
		}

		/// <summary>
		/// Same pattern as DeleteHashFile, but for the "easy" and "end" hash files, so these can be
		/// cleared separately.
		/// </summary>
		public void DeleteHashFileEasy()
		{
			foreach (string path in new string[]
			{
				"hashMD5easy.txt",
				"hashSHA1easy.txt",
				"hashSHA256easy.txt",
				"hashMD5end.txt",
				"hashSHA1end.txt",
				"hashSHA256end.txt"
			})
			{
				string fileName = Application.StartupPath + "\\" + path;
				if (File.Exists(fileName))
				{
					try
					{
						File.Delete(fileName);
					}
					catch
					{
					}
				}
			}
		}

		/// <summary>
		/// Ticks are DateTime ticks, and sub-second precision is dropped. Ticks out of DateTime's
		/// range throw, which inside _Initialize lands in its catch.
		/// </summary>
		public Win32Tool.YMDhms GetYMDhms(long ticks)
		{
			DateTime d = new DateTime(ticks);
			return new Win32Tool.YMDhms
			{
				Y = d.Year,
				M = d.Month,
				D = d.Day,
				h = d.Hour,
				m = d.Minute,
				s = d.Second
			};
		}

		public void _Initialize()
		{
			this._bStop = false;
			this._uniqID = 0L;
			this.SetMemoryHash(!Settings.Default.HashNotMemory);

			// SearchSizeType picks the unit: 0 bytes, 1 KiB, 2 MiB, 3 GiB, 4 TiB. For example,
			// SearchMin 5 with type 2 gives 5 * 1048576 = 5242880 bytes. Any other value leaves
			// the previous bounds untouched.
			switch (IniFile.project.SearchSizeType)
			{
				case 0:
					this._sizeMin = IniFile.project.SearchMin;
					this._sizeMax = IniFile.project.SearchMax;
					break;

				case 1:
					this._sizeMin = (long)IniFile.project.SearchMin * 1024L;
					this._sizeMax = (long)IniFile.project.SearchMax * 1024L;
					break;

				case 2:
					this._sizeMin = (long)IniFile.project.SearchMin * 1024L * 1024;
					this._sizeMax = (long)IniFile.project.SearchMax * 1024L * 1024;
					break;

				case 3:
					this._sizeMin = (long)IniFile.project.SearchMin * 1024L * 1024 * 1024;
					this._sizeMax = (long)IniFile.project.SearchMax * 1024L * 1024 * 1024;
					break;

				case 4:
					this._sizeMin = (long)IniFile.project.SearchMin * 1024L * 1024 * 1024 * 1024;
					this._sizeMax = (long)IniFile.project.SearchMax * 1024L * 1024 * 1024 * 1024;
					break;
			}
			// The lists are replaced only when the flag is set; otherwise their earlier contents,
			// initially empty, are still sent to Initialize.
			if (IniFile.project.SearchExtAny)
			{
				this._listExt = IniFile.project.GetExtList(true);
			}
			if (IniFile.project.SearchExtAnyNG)
			{
				this._listExtNG = IniFile.project.GetExtListNG(true);
			}
			// An exception while building pi or calling Initialize/SetHashParam is ignored. The
			// wildcard and filename filters after this block are still applied.
			try
			{
				Win32Tool.PROJECT_INFO pi = default(Win32Tool.PROJECT_INFO);
				pi.nearAspect = IniFile.project.NearAspect;
				pi.nearEqualSize = IniFile.project.NearEqualSize;
				pi.nearCreateDB = IniFile.project.NearCreateDB;
				pi.nearNotMatch100 = IniFile.project.NearNotMatch100;
				pi.nearNear = IniFile.project.NearNear;
				// Rates are stored as thousandths, so a setting of 950 becomes 0.95f.
				pi.nearRate = IniFile.project.NearRate / 1000f;
				pi.nearRateHistogram = IniFile.project.NearRateHistogram / 1000f;
				pi.dateTimeCreateStart = this.GetYMDhms(IniFile.project.DateCreateStart);
				pi.dateTimeCreateEnd = this.GetYMDhms(IniFile.project.DateCreateEnd);
				pi.dateTimeUpdateStart = this.GetYMDhms(IniFile.project.DateUpdateStart);
				pi.dateTimeUpdateEnd = this.GetYMDhms(IniFile.project.DateUpdateEnd);
				pi.dateTimeCreateStartEnable = IniFile.project.DateCreateStartEnable;
				pi.dateTimeCreateEndEnable = IniFile.project.DateCreateEndEnable;
				pi.dateTimeUpdateStartEnable = IniFile.project.DateUpdateStartEnable;
				pi.dateTimeUpdateEndEnable = IniFile.project.DateUpdateEndEnable;
				pi.ignoreDirReadOnly = IniFile.project.SearchReadOnlyFolder;
				pi.ignoreDirHide = IniFile.project.SearchHideFolder;
				pi.ignoreDirSystem = IniFile.project.SearchSystemFolder;
				pi.ignoreDirWindows = IniFile.project.SearchWindows;
				pi.ignoreDirProgram = IniFile.project.SearchProgramFiles;
				pi.ignoreAttributeReadOnly = IniFile.project.SearchReadOnly;
				pi.ignoreAttributeHide = IniFile.project.SearchHide;
				pi.ignoreAttributeSystem = IniFile.project.SearchSystem;
				pi.ignoreAttributeTemp = IniFile.project.SearchTemp;
				pi.ignoreSizeZero = IniFile.project.SearchSizeZero;
				pi.ignoreSize = IniFile.project.SearchSize;
				pi.sizeNoMax = IniFile.project.SearchSizeNoMax;
				pi.sizeMin = this._sizeMin;
				pi.sizeMax = this._sizeMax;
				pi.ignoreHardLink = IniFile.project.SearchIgnoreHardLink;
				pi.ignoreJunction = IniFile.project.SearchIgnoreJunction;
				pi.ignoreSymbolicLink = IniFile.project.SearchIgnoreSymbolicLink;
				pi.jpeg = IniFile.project.SearchJpeg;
				pi.hashAlg = IniFile.project.SearchHashAlg;
				pi.hashBase = IniFile.project.SearchHashBase;
				pi.ext = IniFile.project.SearchExt;
				pi.extAny = IniFile.project.SearchExtAny;
				pi.extAnyNG = IniFile.project.SearchExtAnyNG;
				pi.equalFileName = IniFile.project.EqualFileName;
				pi.equalFileNameKubetu = IniFile.project.EqualFileNameKubetu;
				pi.equalParentFolder = IniFile.project.EqualParentFolder;
				List<string> ignoreDirList = IniFile.project.GetFolderIgnoreList();
				pi.searchType = IniFile.project.GetSearchTypeInt();
				// Each array is passed together with its count, since the native side receives
				// plain arrays.
				Win32Tool.Initialize(FormMain._this.Handle, ref pi, _listExt.ToArray(), _listExt.Count, _listExtNG.ToArray(), _listExtNG.Count, ignoreDirList.ToArray(), ignoreDirList.Count);
				Win32Tool.SetHashParam(Settings.Default.HashSize, Settings.Default.HashMinSize, Settings.Default.HashNum);
			}
			catch (Exception)
			{
			}
			Win32Tool.SetDeleteWildCard(IniFile.project.GetWildCardDeleteString());
			Win32Tool.SetSearchFileName(IniFile.project.GetSearchFileNameString());
			Win32Tool.SetNotSearchFileName(IniFile.project.GetNotSearchFileNameString());
		}

		public bool SearchDir(string dir, bool subfolder, bool presearch)
		{
			bool result = true;
			// For a network root, every share is searched in turn, skipping names containing '$'
			// such as C$ or IPC$. The loop stops at the first share whose search returns false,
			// and an enumeration exception also yields false.
			if (Network.IsNetworkRoot(dir))
			{
				try
				{
					foreach (NetShare.SHARE_INFO_1 share in NetShare.GetNetShares(dir))
					{
						string shareName = share.ToString();
						if (shareName.IndexOf('$') < 0 && !Win32Tool.SearchDirectory(dir + "\\" + shareName, subfolder, presearch))
						{
							result = false;
							break;
						}
					}
				}
				catch
				{
					result = false;
				}
			}
			else
			{
				result = Win32Tool.SearchDirectory(dir, subfolder, presearch);
			}
			return result;
		}

		/// <summary>
		/// Type 0 sends the file to the recycle bin, 1 deletes it normally, and 2 and 3 call
		/// DeleteFileSafety with mode 0 or 1. Any other type returns false without touching the
		/// file.
		/// </summary>
		public bool DeleteFile(int type, string filename)
		{
			switch (type)
			{
				case 0:
					return Win32Tool.DeleteFileRecycle(filename, false);
				case 1:
					return Win32Tool.DeleteNormal(filename);
				case 2:
					return Win32Tool.DeleteFileSafety(filename, 0u);

				case 3:
					return Win32Tool.DeleteFileSafety(filename, 1u);
			}
			return false;
		}

		private void PutLog(string msg)
		{
			Win32Tool.PutLog(msg, true);
		}

		private List<string> _listExt = new List<string>();

		private List<string> _listExtNG = new List<string>();

		private long _uniqID;

		private long _sizeMin;

		private long _sizeMax;

		private bool _bStop;
	}
}
