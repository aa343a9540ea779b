using System;

namespace LANNOTRA
{
    /// <summary>
    /// Does the host program's part: builds the slot's CIO and calls the plug-in.
    /// Arguments: slot (default 1), channel count (default 8), and "debug" for the
    /// Module Block and FRAM tabs.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            CIO io = new CIO();
            io.slotLocate = args.Length > 0 ? Convert.ToInt16(args[0]) : (short)1;
            io.module = new CModule();
            io.module.ID = "I-9028W";
            io.module.aoCh = args.Length > 1 ? Convert.ToInt32(args[1]) : 8;
            Utility.Debug = Array.IndexOf(args, "debug") >= 0;

            IPlugin plugin = new I9028W();
            plugin.Execute(io, false);
        }
    }
}
