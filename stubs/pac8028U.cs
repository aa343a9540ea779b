// Stand-in for the I-9028W module's driver (pac_i8028UNet, the hardware maker's library, which
// can't be had here). It simulates one module in each of slots 0-7 and keeps the module's state
// in its FRAM, so that what is written reads back. It is not the real driver.
using System.Diagnostics;

namespace pac_i8028UNet
{
    public static class pac8028U
    {
        const short NoModule = -1;
        const short RangeError = -2;
        const short WDTTimeoutError = -7;
        // Block 0 of the FRAM: bytes 0-5 are settings, then three bytes a channel
        // (range code, chip data high byte, low byte) from each of these addresses.
        const int PowerOnMode = 0, OutputStatus = 1, WDTEnable = 2, WDTOverwrite = 3, WDTTimeout = 5;
        const int OutputValue = 10, PowerOnValue = 40, SafeValue = 70;
        const byte NormalOutput = 3, SafeOutput = 2;
        // Ranges: 0~5 V, 0~10 V, +/-5 V, +/-10 V, 4~20 mA, 0~20 mA
        static readonly float[] rangeLow = { 0, 0, -5, -10, 4, 0 };
        static readonly float[] rangeHigh = { 5, 10, 5, 10, 20, 20 };

        static readonly byte[][,] fram = new byte[8][,];
        static readonly Stopwatch[] wdtClock = new Stopwatch[8];
        static readonly bool[] timedOut = new bool[8];

        static pac8028U()
        {
            for (int slot = 0; slot < 8; slot++)
            {
                fram[slot] = new byte[5, 256];
                wdtClock[slot] = new Stopwatch();
            }
        }

        // The slot's FRAM after the watchdog has had its say, or null when no module is there.
        static byte[,] Module(short slot)
        {
            if (slot < 0 || slot >= 8)
                return null;
            byte[,] f = fram[slot];
            if (f[0, WDTEnable] != 0 && !timedOut[slot]
                && wdtClock[slot].ElapsedMilliseconds > f[0, WDTTimeout] * 1000L)
            {
                timedOut[slot] = true;
                for (int i = 0; i < 8 * 3; i++)
                    f[0, OutputValue + i] = f[0, SafeValue + i];
                f[0, OutputStatus] = SafeOutput;
            }
            return f;
        }

        static bool IsRange(short range)
        {
            return range >= 0 && range < rangeLow.Length;
        }

        static short ToChipData(short range, float value)
        {
            float low = rangeLow[range], high = rangeHigh[range];
            float v = value < low ? low : (value > high ? high : value);
            return (short)(ushort)System.Math.Round((v - low) / (high - low) * 65535);
        }

        static float ToValue(short range, short chipData)
        {
            return rangeLow[range] + (ushort)chipData * (rangeHigh[range] - rangeLow[range]) / 65535;
        }

        static short Store(short slot, int address, int ch, short range, short chipData)
        {
            byte[,] f = Module(slot);
            if (f == null)
                return NoModule;
            if (!IsRange(range))
                return RangeError;
            f[0, address + ch * 3] = (byte)range;
            f[0, address + ch * 3 + 1] = (byte)(chipData >> 8);
            f[0, address + ch * 3 + 2] = (byte)chipData;
            return 0;
        }

        static short Load(short slot, int address, int ch, ref short range, ref short chipData)
        {
            byte[,] f = Module(slot);
            if (f == null)
                return NoModule;
            range = f[0, address + ch * 3];
            chipData = (short)(f[0, address + ch * 3 + 1] << 8 | f[0, address + ch * 3 + 2]);
            return 0;
        }

        static short Load(short slot, int address, int ch, ref short range, ref float value)
        {
            short chipData = 0;
            short ret = Load(slot, address, ch, ref range, ref chipData);
            if (ret == 0)
                value = ToValue(range, chipData);
            return ret;
        }

        public static short Init(short slot)
        {
            return Module(slot) == null ? NoModule : (short)0;
        }

        public static short FirmwareVersion(short slot, ref short version)
        {
            if (Module(slot) == null)
                return NoModule;
            // This stub returns a fixed version for every slot, where the real driver reports the
            // firmware of the module in that slot.
            version = 0x0102;
            return 0;
        }

        public static short LibVersion()
        {
            return 0x0100;
        }

        public static short ReadGainOffset(short slot, int ch, short range, ref ushort gain, ref short offset)
        {
            if (Module(slot) == null)
                return NoModule;
            if (!IsRange(range))
                return RangeError;
            // the stand-in's calibration: a pair of its own for each channel and range
            gain = (ushort)(32000 + ch * 100 + range * 10);
            offset = (short)(range * 8 + ch - 20);
            return 0;
        }

        public static short SetPowerOnEnableStatus(short slot, short status)
        {
            byte[,] f = Module(slot);
            if (f == null)
                return NoModule;
            f[0, PowerOnMode] = (byte)status;
            return 0;
        }

        public static short GetPowerOnEnableStatus(short slot, ref short status)
        {
            byte[,] f = Module(slot);
            if (f == null)
                return NoModule;
            status = f[0, PowerOnMode];
            return 0;
        }

        public static short LastOutputStatus(short slot)
        {
            byte[,] f = Module(slot);
            return f == null ? NoModule : f[0, OutputStatus];
        }

        public static short WriteAOHex(short slot, short ch, short range, short chipData)
        {
            byte[,] f = Module(slot);
            if (f == null)
                return NoModule;
            if (timedOut[slot] && f[0, WDTOverwrite] == 0)
                return WDTTimeoutError;
            short ret = Store(slot, OutputValue, ch, range, chipData);
            if (ret == 0)
                f[0, OutputStatus] = NormalOutput;
            return ret;
        }

        public static short WriteAO(short slot, short ch, short range, float value)
        {
            return IsRange(range) ? WriteAOHex(slot, ch, range, ToChipData(range, value)) : RangeError;
        }

        public static short ReadAOHex(short slot, short ch, ref short range, ref short chipData)
        {
            return Load(slot, OutputValue, ch, ref range, ref chipData);
        }

        public static short ReadAO(short slot, short ch, ref short range, ref float value)
        {
            return Load(slot, OutputValue, ch, ref range, ref value);
        }

        public static short WritePowerOnHex_AO(short slot, int ch, short range, short chipData)
        {
            return Store(slot, PowerOnValue, ch, range, chipData);
        }

        public static short WritePowerOn_AO(short slot, int ch, short range, float value)
        {
            return IsRange(range) ? Store(slot, PowerOnValue, ch, range, ToChipData(range, value)) : RangeError;
        }

        public static short ReadPowerOnHex_AO(short slot, short ch, ref short range, ref short chipData)
        {
            return Load(slot, PowerOnValue, ch, ref range, ref chipData);
        }

        public static short ReadPowerOn_AO(short slot, short ch, ref short range, ref float value)
        {
            return Load(slot, PowerOnValue, ch, ref range, ref value);
        }

        public static short WriteSafeHex_AO(short slot, int ch, short range, short chipData)
        {
            return Store(slot, SafeValue, ch, range, chipData);
        }

        public static short WriteSafe_AO(short slot, int ch, short range, float value)
        {
            return IsRange(range) ? Store(slot, SafeValue, ch, range, ToChipData(range, value)) : RangeError;
        }

        public static short ReadSafeHex_AO(short slot, short ch, ref short range, ref short chipData)
        {
            return Load(slot, SafeValue, ch, ref range, ref chipData);
        }

        public static short ReadSafe_AO(short slot, short ch, ref short range, ref float value)
        {
            return Load(slot, SafeValue, ch, ref range, ref value);
        }

        public static short SetModuleWDTConfig(short slot, short start, uint seconds, short overwrite)
        {
            byte[,] f = Module(slot);
            if (f == null)
                return NoModule;
            f[0, WDTEnable] = (byte)start;
            f[0, WDTOverwrite] = (byte)overwrite;
            f[0, WDTTimeout] = (byte)seconds;
            timedOut[slot] = false;
            wdtClock[slot].Restart();
            return 0;
        }

        public static short GetModuleWDTConfig(short slot, ref short start, ref uint seconds, ref int overwrite)
        {
            byte[,] f = Module(slot);
            if (f == null)
                return NoModule;
            start = f[0, WDTEnable];
            seconds = f[0, WDTTimeout];
            overwrite = f[0, WDTOverwrite];
            return 0;
        }

        public static short RefreshWDT(short slot)
        {
            if (Module(slot) == null)
                return NoModule;
            wdtClock[slot].Restart();
            return 0;
        }

        public static short IsWDTTimeout(short slot)
        {
            if (Module(slot) == null)
                return NoModule;
            return timedOut[slot] ? (short)1 : (short)0;
        }

        public static short FRAM_ReadByte(short slot, int block, int address, ref byte value)
        {
            byte[,] f = Module(slot);
            if (f == null)
                return NoModule;
            value = f[block, address];
            return 0;
        }
    }
}
