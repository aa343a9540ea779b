namespace LANNOTRA
{
    /// <summary>
    /// What the configuration program calls on a module's plug-in.
    /// </summary>
    public interface IPlugin
    {
        void Execute(CIO io, bool ifOffline);
    }
}
