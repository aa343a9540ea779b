using System;

namespace LANNOTRA
{
    /// <summary>
    /// Reports an event: its source and its message.
    /// </summary>
    public static class EventCenter
    {
        public static void Raise(string source, string message)
        {
            Console.WriteLine(source + ": " + message);
        }
    }
}
