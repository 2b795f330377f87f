// A stand-in for the PCI-TMC12 counter/timer card and its driver DLL, which these machines lack.
// It is written from the three programs' calls and keeps the card's counters in memory.
// Settings (environment variables): PTMC12_BOARDS, the number of cards (1 when unset);
// PTMC12_SIGNAL_HZ, the frequency of the external signal on counter 2 (0 when unset).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Threading;

namespace PTMC12_Ns
{
    public static class PTMC12
    {
        public delegate void dele();

        const uint NoError = 0, BoardNotFound = 1, BoardNotOpen = 2;
        // Counter 1 is clocked at 8 MHz and counter 3 at 80 kHz; counter 2 counts the external signal.
        static readonly double[] ClockHz = { 0, 8000000, 0, 80000 };
        // Counter 3's output is this interrupt source.
        const uint Counter3Source = 2;

        class Board
        {
            public uint[] Loads = new uint[4];
            public long[] LoadedAt = new long[4];
            public byte[] Registers = new byte[256];
            public Dictionary<uint, dele> Callbacks = new Dictionary<uint, dele>();
            public bool IntEnabled;
            public Timer Counter3;
        }

        static readonly Dictionary<uint, Board> openBoards = new Dictionary<uint, Board>();

        static double Setting(string name, double defaultValue)
        {
            string value = Environment.GetEnvironmentVariable(name);
            return value == null ? defaultValue : double.Parse(value, CultureInfo.InvariantCulture);
        }

        static Board Find(uint dwBoardNo)
        {
            Board board;
            lock (openBoards)
                return openBoards.TryGetValue(dwBoardNo, out board) ? board : null;
        }

        static double SecondsSinceLoad(Board board, byte byCounterNo)
        {
            return (Stopwatch.GetTimestamp() - board.LoadedAt[byCounterNo]) / (double)Stopwatch.Frequency;
        }

        // Loaded with N, a counter runs out (N + 1) clock periods after its load.
        static double RunTime(uint dwValue, byte byCounterNo)
        {
            return (dwValue + 1.0) / ClockHz[byCounterNo];
        }

        public static short ShortSub(short nA, short nB)
        {
            return (short)(nA - nB);
        }

        public static uint GetDllVersion()
        {
            return 0x200;
        }

        public static uint DriverInit()
        {
            return NoError;
        }

        public static uint DetectBoards()
        {
            return (uint)Setting("PTMC12_BOARDS", 1);
        }

        public static uint ReadBoardId(uint dwBoardNo, out uint pdwVendorId, out uint pdwDeviceId,
            out uint pdwSubVendorId, out uint pdwSubDeviceId)
        {
            bool found = dwBoardNo >= 1 && dwBoardNo <= DetectBoards();
            pdwVendorId = found ? 0x1234u : 0;
            pdwDeviceId = found ? 0x5678u : 0;
            pdwSubVendorId = found ? 0x9abcu : 0;
            pdwSubDeviceId = found ? 0xdef0u : 0;
            return found ? NoError : BoardNotFound;
        }

        public static uint OpenBoard(uint dwBoardNo, uint dwReserved)
        {
            if (dwBoardNo < 1 || dwBoardNo > DetectBoards())
                return BoardNotFound;
            lock (openBoards)
            {
                if (!openBoards.ContainsKey(dwBoardNo))
                {
                    Board board = new Board();
                    board.Counter3 = new Timer(Counter3RanOut, board, Timeout.Infinite, Timeout.Infinite);
                    openBoards[dwBoardNo] = board;
                }
            }
            return NoError;
        }

        public static uint CloseBoard(uint dwBoardNo)
        {
            Board board;
            lock (openBoards)
            {
                if (!openBoards.TryGetValue(dwBoardNo, out board))
                    return BoardNotOpen;
                openBoards.Remove(dwBoardNo);
            }
            board.Counter3.Dispose();
            return NoError;
        }

        public static uint CloseAll()
        {
            List<uint> boardNos;
            lock (openBoards)
                boardNos = new List<uint>(openBoards.Keys);
            foreach (uint dwBoardNo in boardNos)
                CloseBoard(dwBoardNo);
            return NoError;
        }

        // Loads a counter and starts it again.
        public static uint WriteCounter(uint dwBoardNo, byte byCounterNo, byte byMode, uint dwValue)
        {
            Board board = Find(dwBoardNo);
            if (board == null)
                return BoardNotOpen;
            board.Loads[byCounterNo] = dwValue;
            board.LoadedAt[byCounterNo] = Stopwatch.GetTimestamp();
            if (byCounterNo == 3)
            {
                TimeSpan period = TimeSpan.FromTicks((long)(RunTime(dwValue, 3) * TimeSpan.TicksPerSecond));
                board.Counter3.Change(period, period);
            }
            return NoError;
        }

        public static uint ReadCounter(uint dwBoardNo, byte byCounterNo, out uint pdwValue)
        {
            pdwValue = 0;
            Board board = Find(dwBoardNo);
            if (board == null)
                return BoardNotOpen;
            uint dwLoad = board.Loads[byCounterNo];
            if (byCounterNo == 2)
            {
                // Counter 2 counts the signal's pulses while counter 1 runs; loading and arming it
                // take 2 of its count.
                double gate = Math.Min(SecondsSinceLoad(board, 1), RunTime(board.Loads[1], 1));
                long pulses = (long)Math.Round(Setting("PTMC12_SIGNAL_HZ", 0) * gate);
                pdwValue = (uint)Math.Min(dwLoad, dwLoad - pulses + 2);
            }
            else
            {
                // Counters 1 and 3 count their clock down from the load, and start again.
                pdwValue = dwLoad - (uint)(SecondsSinceLoad(board, byCounterNo) * ClockHz[byCounterNo] % (dwLoad + 1.0));
            }
            return NoError;
        }

        public static uint WriteByte(uint dwBoardNo, uint dwOffset, byte byValue)
        {
            Board board = Find(dwBoardNo);
            if (board == null)
                return BoardNotOpen;
            board.Registers[dwOffset] = byValue;
            return NoError;
        }

        // Bit 7 of the byte at offset 0 reads set once counter 1 has run out.
        public static uint ReadByte(uint dwBoardNo, uint dwOffset, out byte pbyValue)
        {
            pbyValue = 0;
            Board board = Find(dwBoardNo);
            if (board == null)
                return BoardNotOpen;
            if (dwOffset != 0)
                pbyValue = board.Registers[dwOffset];
            else if (SecondsSinceLoad(board, 1) >= RunTime(board.Loads[1], 1))
                pbyValue = 0x80;
            return NoError;
        }

        public static uint InstallCallBackFunc(uint dwBoardNo, uint dwIntSource, dele callback)
        {
            Board board = Find(dwBoardNo);
            if (board == null)
                return BoardNotOpen;
            lock (board)
                board.Callbacks[dwIntSource] = callback;
            return NoError;
        }

        public static uint EnableInt(uint dwBoardNo)
        {
            return SetInt(dwBoardNo, true);
        }

        public static uint DisableInt(uint dwBoardNo)
        {
            return SetInt(dwBoardNo, false);
        }

        static uint SetInt(uint dwBoardNo, bool enabled)
        {
            Board board = Find(dwBoardNo);
            if (board == null)
                return BoardNotOpen;
            lock (board)
                board.IntEnabled = enabled;
            return NoError;
        }

        // Each time counter 3 runs out, the callback of its source is called, as an interrupt would.
        static void Counter3RanOut(object state)
        {
            Board board = (Board)state;
            dele callback = null;
            lock (board)
                if (board.IntEnabled)
                    board.Callbacks.TryGetValue(Counter3Source, out callback);
            if (callback != null)
                callback();
        }
    }
}
