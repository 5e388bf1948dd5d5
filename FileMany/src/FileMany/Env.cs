using System;
using System.IO;

namespace FileMany
{
    /// <summary>
    /// The desktop root of the folder tree
    /// </summary>
    static class Env
    {
        /// <summary>
        /// Pseudo path of the desktop root node
        /// </summary>
        public const string DESKTOP = "Desktop";

        /// <summary>
        /// Turns DESKTOP and the paths below it into the real folder: the user's Desktop, or home
        /// where there is none.
        /// </summary>
        public static string ReplaceDesktop(string path)
        {
            if (path == DESKTOP || path.StartsWith(DESKTOP + "\\"))
            {
                string desktop = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                if (!Directory.Exists(desktop))
                {
                    desktop = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
                }
                return desktop + path.Substring(DESKTOP.Length);
            }
            return path;
        }
    }
}
