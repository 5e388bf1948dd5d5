namespace FileMany
{
    /// <summary>
    /// Network paths
    /// </summary>
    static class Network
    {
        /// <summary>
        /// True for a bare "\\server"
        /// </summary>
        public static bool IsNetworkRoot(string path)
        {
            return path.StartsWith("\\\\") && path.Length > 2 && path.IndexOf('\\', 2) < 0;
        }
    }
}
