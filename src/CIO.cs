namespace LANNOTRA
{
    /// <summary>
    /// The I/O slot the configuration program hands to a plug-in.
    /// </summary>
    public class CIO
    {
        public CModule module;
        public short slotLocate;
    }

    /// <summary>
    /// The module in a slot.
    /// </summary>
    public class CModule
    {
        public string ID;
        public int aoCh;
    }
}
