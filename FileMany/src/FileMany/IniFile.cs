using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace FileMany
{
    /// <summary>
    /// Projects (search conditions and folder lists) kept in FileMany.ini in the program folder:
    /// one [name] section per project with key=value lines, and "Current=n" before the first one.
    /// </summary>
    public static class IniFile
    {
        /// <summary>
        /// Folder to search
        /// </summary>
        public class FolderInfo
        {
            public bool IsEnable { get; }
            public string Folder { get; }
            public bool IsLock { get; }
            public bool IsDelete { get; }
            public bool SubFolder { get; }

            public FolderInfo(bool isEnable, string folder, bool isLock, bool isDelete, bool subFolder)
            {
                IsEnable = isEnable;
                Folder = folder;
                IsLock = isLock;
                IsDelete = isDelete;
                SubFolder = subFolder;
            }
        }

        /// <summary>
        /// Folder left out of the search
        /// </summary>
        public class FolderIgnoreInfo
        {
            public bool IsEnable { get; }
            public string Folder { get; }

            public FolderIgnoreInfo(bool isEnable, string folder)
            {
                IsEnable = isEnable;
                Folder = folder;
            }
        }

        /// <summary>
        /// Folder whose files are locked after a search
        /// </summary>
        public class FolderLockInfo
        {
            public bool IsEnable { get; }
            public string Folder { get; }

            public FolderLockInfo(bool isEnable, string folder)
            {
                IsEnable = isEnable;
                Folder = folder;
            }
        }

        /// <summary>
        /// One project. The initialisers are the defaults that ResetProject restores.
        /// </summary>
        public class ProjectIniInfo
        {
            public string Name { get; internal set; }

            public string SearchType = "hash";
            public string DeleteMoveFolder = "";
            public string SearchExtPattern = ".jpg|.jpeg|.png|.gif|.bmp|";
            public string SearchExtPatternEnable = "1|1|1|1|1|";
            public string SearchExtPatternNG = "";
            public string SearchExtPatternEnableNG = "";
            public string WildCardDel = "";
            public string WildCardDelPattern = "";
            public string SearchFileName = "";
            public string SearchFileNamePattern = "";
            public string NotSearchFileName = "";
            public string NotSearchFileNamePattern = "";

            public int SearchMin = 0;
            public int SearchMax = 8192;
            public int SearchSizeType = 0;
            public int SearchHashAlg = 32771;
            public int SearchHashBase = 0;
            public int DeleteSafetyAlgo = 0;
            public int NearRate = 900;
            public int NearRateHistogram = 900;

            public long DateCreateStart = DateTime.Now.Ticks;
            public long DateCreateEnd = DateTime.Now.Ticks;
            public long DateUpdateStart = DateTime.Now.Ticks;
            public long DateUpdateEnd = DateTime.Now.Ticks;
            public bool DateCreateStartEnable = false;
            public bool DateCreateEndEnable = false;
            public bool DateUpdateStartEnable = false;
            public bool DateUpdateEndEnable = false;

            public bool SearchSize = true;
            public bool SearchSizeNoMax = false;
            public bool SearchReadOnly = true;
            public bool SearchHide = true;
            public bool SearchSystem = true;
            public bool SearchTemp = true;
            public bool SearchSizeZero = true;
            public bool SearchIgnoreHardLink = false;
            public bool SearchIgnoreJunction = true;
            public bool SearchIgnoreSymbolicLink = true;
            public bool SearchAndDeleteZeroFolder = false;
            public bool SearchReadOnlyFolder = false;
            public bool SearchHideFolder = true;
            public bool SearchSystemFolder = true;
            public bool SearchWindows = true;
            public bool SearchProgramFiles = true;
            public bool SearchRecycle = true;
            public bool DeleteNormal = false;
            public bool DeleteMove = false;
            public bool DeleteZeroFolder = false;
            public bool DeleteSafety = false;
            public bool SearchJpeg = false;
            public bool EqualFileName = false;
            public bool EqualFileNameKubetu = false;
            public bool EqualParentFolder = false;
            public bool SearchExt = true;
            public bool SearchExtAny = false;
            public bool SearchExtAnyNG = false;
            public bool WildCardDelEnable = false;
            public bool SearchFileNameEnable = false;
            public bool NotSearchFileNameEnable = false;
            public bool NearAspect = true;
            public bool NearEqualSize = false;
            public bool NearCreateDB = true;
            public bool NearNotMatch100 = false;
            public bool NearNear = false;

            public List<FolderInfo> Folders = new List<FolderInfo>();
            public List<FolderIgnoreInfo> FoldersIgnore = new List<FolderIgnoreInfo>();
            public List<FolderLockInfo> FoldersLock = new List<FolderLockInfo>();

            public ProjectIniInfo(string name)
            {
                Name = name;
            }

            /// <summary>
            /// Back to the default conditions; the name and the folder lists stay.
            /// </summary>
            public void ResetProject()
            {
                ProjectIniInfo defaults = new ProjectIniInfo(Name);
                foreach (FieldInfo f in _fields)
                {
                    f.SetValue(this, f.GetValue(defaults));
                }
            }

            /// <summary>
            /// Extensions to search, as ".jpg" in lower case
            /// </summary>
            public List<string> GetExtList(bool enableOnly)
            {
                return GetPattern(SearchExtPattern, SearchExtPatternEnable, enableOnly).ConvertAll(NormalizeExt);
            }

            /// <summary>
            /// Extensions not to search, as ".jpg" in lower case
            /// </summary>
            public List<string> GetExtListNG(bool enableOnly)
            {
                return GetPattern(SearchExtPatternNG, SearchExtPatternEnableNG, enableOnly).ConvertAll(NormalizeExt);
            }

            /// <summary>
            /// Enabled ignore folders as real paths
            /// </summary>
            public List<string> GetFolderIgnoreList()
            {
                List<string> list = new List<string>();
                foreach (FolderIgnoreInfo fi in FoldersIgnore)
                {
                    if (fi.IsEnable) { list.Add(Env.ReplaceDesktop(fi.Folder)); }
                }
                return list;
            }

            /// <summary>
            /// 0 filename, 1 size, 2 hash, 3 bin_hash, 4 bin_size, 5 nearimage
            /// </summary>
            public int GetSearchTypeInt()
            {
                return Array.IndexOf(new string[] { "filename", "size", "hash", "bin_hash", "bin_size", "nearimage" }, SearchType);
            }

            public string GetWildCardDeleteString()
            {
                return JoinPattern(WildCardDelEnable, WildCardDel, WildCardDelPattern);
            }

            public string GetSearchFileNameString()
            {
                return JoinPattern(SearchFileNameEnable, SearchFileName, SearchFileNamePattern);
            }

            public string GetNotSearchFileNameString()
            {
                return JoinPattern(NotSearchFileNameEnable, NotSearchFileName, NotSearchFileNamePattern);
            }

            /// <summary>
            /// Entries of an "a|b|" list, only those flagged "1" in the "1|0|" list when enableOnly
            /// </summary>
            static List<string> GetPattern(string pattern, string patternEnable, bool enableOnly)
            {
                string[] separator = getSeparator(pattern, patternEnable);
                string[] items = pattern.Split(separator, StringSplitOptions.RemoveEmptyEntries);
                string[] enables = patternEnable.Split(separator, StringSplitOptions.RemoveEmptyEntries);
                List<string> list = new List<string>();
                for (int i = 0; i < items.Length; i++)
                {
                    if (!enableOnly || enables[i] == "1") { list.Add(items[i].Trim()); }
                }
                return list;
            }

            /// <summary>
            /// The enabled entries as "a*|b?.txt|", or "" when the list is switched off
            /// </summary>
            static string JoinPattern(bool enable, string pattern, string patternEnable)
            {
                string joined = "";
                if (enable)
                {
                    foreach (string s in GetPattern(pattern, patternEnable, true)) { joined += s + "|"; }
                }
                return joined;
            }
        }

        /// <summary>
        /// An extension entry ("*.JPG", ".jpg", "jpg") as ".jpg"
        /// </summary>
        public static string NormalizeExt(string ext)
        {
            return "." + ext.Replace("*", "").Replace(".", "").ToLowerInvariant();
        }

        /// <summary>
        /// The selected project
        /// </summary>
        public static ProjectIniInfo project = new ProjectIniInfo(FirstProjectName);

        const string FirstProjectName = "通常検索";
        static List<ProjectIniInfo> _projects = new List<ProjectIniInfo> { project };
        static int _current = 0;

        /// <summary>
        /// Plain settings saved as key=value (the lists are saved as Folder/FolderIgnore/FolderLock lines)
        /// </summary>
        static readonly FieldInfo[] _fields = Array.FindAll(typeof(ProjectIniInfo).GetFields(),
            f => f.FieldType.IsPrimitive || f.FieldType == typeof(string));

        static string IniFileName
        {
            get { return Path.Combine(Application.StartupPath, "FileMany.ini"); }
        }

        /// <summary>
        /// Separator of the "a|b|" pattern lists and their "1|0|" enable lists
        /// </summary>
        public static string[] getSeparator(string pattern, string patternEnable)
        {
            return new string[] { "|" };
        }

        public static List<string> GetProjectList()
        {
            return _projects.ConvertAll(p => p.Name);
        }

        public static int GetCurrentProjectIndex()
        {
            return _current;
        }

        public static void SelectProject(int index)
        {
            _current = index;
            project = _projects[index];
        }

        /// <summary>
        /// Reads every project; makes the first project when the file has none
        /// </summary>
        public static void LoadProject()
        {
            List<ProjectIniInfo> projects = new List<ProjectIniInfo>();
            int current = 0;
            if (File.Exists(IniFileName))
            {
                ProjectIniInfo p = null;
                foreach (string line in File.ReadAllLines(IniFileName, Encoding.UTF8))
                {
                    if (line.StartsWith("[") && line.EndsWith("]"))
                    {
                        p = new ProjectIniInfo(line.Substring(1, line.Length - 2));
                        projects.Add(p);
                        continue;
                    }
                    int n = line.IndexOf('=');
                    if (n < 0) { continue; }
                    string key = line.Substring(0, n);
                    string value = line.Substring(n + 1);
                    if (p == null)
                    {
                        if (key == "Current") { current = int.Parse(value); }
                    }
                    else
                    {
                        ReadValue(p, key, value);
                    }
                }
            }
            if (projects.Count == 0)
            {
                projects.Add(new ProjectIniInfo(FirstProjectName));
            }
            _projects = projects;
            SelectProject(current);
        }

        static void ReadValue(ProjectIniInfo p, string key, string value)
        {
            string[] v;
            switch (key)
            {
                case "Folder":
                    v = value.Split(new char[] { '|' }, 5);
                    p.Folders.Add(new FolderInfo(v[0] == "1", v[4], v[1] == "1", v[2] == "1", v[3] == "1"));
                    break;
                case "FolderIgnore":
                    v = value.Split(new char[] { '|' }, 2);
                    p.FoldersIgnore.Add(new FolderIgnoreInfo(v[0] == "1", v[1]));
                    break;
                case "FolderLock":
                    v = value.Split(new char[] { '|' }, 2);
                    p.FoldersLock.Add(new FolderLockInfo(v[0] == "1", v[1]));
                    break;
                default:
                    FieldInfo f = Array.Find(_fields, x => x.Name == key);
                    if (f != null) { f.SetValue(p, Convert.ChangeType(value, f.FieldType, CultureInfo.InvariantCulture)); }
                    break;
            }
        }

        /// <summary>
        /// Writes every project
        /// </summary>
        public static void SaveProject()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Current=" + _current);
            foreach (ProjectIniInfo p in _projects)
            {
                sb.AppendLine("[" + p.Name + "]");
                foreach (FieldInfo f in _fields)
                {
                    sb.AppendLine(f.Name + "=" + Convert.ToString(f.GetValue(p), CultureInfo.InvariantCulture));
                }
                foreach (FolderInfo fi in p.Folders)
                {
                    sb.AppendLine("Folder=" + Flag(fi.IsEnable) + Flag(fi.IsLock) + Flag(fi.IsDelete) + Flag(fi.SubFolder) + fi.Folder);
                }
                foreach (FolderIgnoreInfo fi in p.FoldersIgnore)
                {
                    sb.AppendLine("FolderIgnore=" + Flag(fi.IsEnable) + fi.Folder);
                }
                foreach (FolderLockInfo fi in p.FoldersLock)
                {
                    sb.AppendLine("FolderLock=" + Flag(fi.IsEnable) + fi.Folder);
                }
            }
            File.WriteAllText(IniFileName, sb.ToString(), new UTF8Encoding(false));
        }

        static string Flag(bool b)
        {
            return b ? "1|" : "0|";
        }

        public static void NewProject(string name)
        {
            _projects.Add(new ProjectIniInfo(name));
            SaveProject();
        }

        public static void RenameProject(int index, string name)
        {
            _projects[index].Name = name;
            SaveProject();
        }

        /// <summary>
        /// Removes the project; the first one stays
        /// </summary>
        public static void DeleteProject(int index)
        {
            _projects.RemoveAt(index);
            if (_current >= index) { SelectProject(_current - 1); }
            SaveProject();
        }

        /// <summary>
        /// Makes the given project the selected one and saves the file
        /// </summary>
        public static void UpdateProject(ProjectIniInfo p)
        {
            _projects[_current] = p;
            project = p;
            SaveProject();
        }
    }
}
