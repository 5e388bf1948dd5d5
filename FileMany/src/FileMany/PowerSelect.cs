namespace FileMany
{
    /// <summary>
    /// What to do after a search; normal and powerNon both mean nothing.
    /// </summary>
    public enum PowerSelect
    {
        normal,
        powerNon = normal,
        powerShutDown,
        powerSuspend,
        powerHibernate
    }
}
