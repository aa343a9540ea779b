namespace LANNOTRA
{
    public static class Utility
    {
        /// <summary>
        /// Keeps the Module Block and FRAM tabs.
        /// </summary>
        public static bool Debug = false;
    }
}
