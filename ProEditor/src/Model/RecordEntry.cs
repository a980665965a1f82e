/*
 * Groups an index byte, a reliability byte, a 16-bit distance and a 32-bit signal value, each held
 * in its own list.
 */
using System;
using System.Collections.Generic;

namespace ProEditor.Model
{
    public class RecordEntry
    {
        public List<byte> indexData { get; set; }
        public List<byte> reliability { get; set; }
        public List<UInt16> distanceData { get; set; }
        public List<UInt32> objHitsData { get; set; }
        public RecordEntry()
        {
            this.indexData = new List<byte>();
            this.reliability = new List<byte>();
            this.distanceData = new List<ushort>();
            this.objHitsData = new List<uint>();
        }
        /// <summary>
        /// Seeds each list with exactly one value. For example (3, 1, 250, 9000) gives four
        /// one-item lists.
        /// </summary>
        public RecordEntry(byte index, byte rel, ushort distance, uint signal)
        {
            this.indexData = new List<byte>() { index };
            this.reliability = new List<byte>() { rel };
            this.distanceData = new List<ushort>() { distance };
            this.objHitsData = new List<UInt32>() { signal };
        }
    }
}
