// Stand-in for the PAC controller's OS watchdog (PACNET.Sys.WDT, the hardware maker's library,
// which can't be had here). It writes each enable and disable to the console; the real one
// resets the controller when it is not refreshed in time, this one does not.
using System;

namespace PACNET
{
    public static class Sys
    {
        public static class WDT
        {
            public static void EnableWatchDog(int number, uint seconds)
            {
                Console.WriteLine("OS WDT " + number + " enabled, timeout " + seconds + " s");
            }

            public static void RefreshWatchDog(int number)
            {
                // the real watchdog restarts its count here; this one never resets the controller
            }

            public static void DisableWatchDog(int number)
            {
                Console.WriteLine("OS WDT " + number + " disabled");
            }
        }
    }
}
