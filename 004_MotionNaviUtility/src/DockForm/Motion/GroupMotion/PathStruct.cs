/*
 * A fixed pool of MaxPathNum entries is allocated once and reused. Only indexes 0 through count
 * are written or read, so count is the index of the last used entry, not the number of entries.
 * Callers fetch entries with PathData and change their fields in place, and ArcCenter and
 * LineArcEnd hand out per-entry value objects the same way. Reading a file overwrites the pooled
 * objects instead of replacing them, so references taken earlier stay valid and see the loaded
 * values.
 */
using System;
using System.IO;

namespace MotionNaviUtility.DockForm.Motion.GroupMotion
{
    /// <summary>
    /// The path table of FrmLookAhead: entries 0..count (the last one is EndPath), each with
    /// MaxIpoAxesNum end points, kept in memory and written to and read from binary files.
    /// A file holds count (Int32), then for each entry Cmd and Mode (one byte each), FH, FL, Acc,
    /// Dec, the MaxArcCenterNum centres and the MaxIpoAxesNum end points (Double, little-endian).
    /// </summary>
    public class PathStruct
    {
        /// <summary>
        /// Set before construction: the number of end points of every entry.
        /// </summary>
        public static int MaxIpoAxesNum = 4;
        public const int MaxArcCenterNum = 3;
        public const int MaxPathNum = 10000;

        public int count;
        private PathEntry[] pathData;

        /// <summary>
        /// Every entry takes its end-point count from MaxIpoAxesNum now. A later change to it does
        /// not resize existing entries, yet both file loops use the current value as their bound.
        /// </summary>
        public PathStruct()
        {
            pathData = new PathEntry[MaxPathNum];
            for (int i = 0; i < MaxPathNum; i++)
            {
                pathData[i] = new PathEntry(MaxIpoAxesNum);
            }
        }

        /// <summary>
        /// An index outside 0..9999 throws IndexOutOfRangeException from the array itself.
        /// </summary>
        public PathEntry PathData(int index)
        {
            return pathData[index];
        }

        public void WriteToBinaryFile(string fileName)
        {
            using (BinaryWriter writer = new BinaryWriter(File.Create(fileName)))
            {
                writer.Write(count);
                // The bound is inclusive, so with count = 2 the entries 0, 1 and 2 are written.
                // With 4 axes each entry takes 2 + 8 × (4 + 3 + 4) = 90 bytes, so the file is 4 +
                // 3 × 90 = 274 bytes.
                for (int i = 0; i <= count; i++)
                {
                    PathEntry entry = pathData[i];
                    writer.Write(entry.Cmd);
                    writer.Write(entry.Mode);
                    writer.Write(entry.FH);
                    writer.Write(entry.FL);
                    writer.Write(entry.Acc);
                    writer.Write(entry.Dec);
                    for (int j = 0; j < MaxArcCenterNum; j++)
                        writer.Write(entry.ArcCenter(j).CenterValue);
                    for (int j = 0; j < MaxIpoAxesNum; j++)
                        writer.Write(entry.LineArcEnd(j).EndValue);
                }
            }
        }

        public void ReadFromBinaryFile(string fileName)
        {
            using (BinaryReader reader = new BinaryReader(File.OpenRead(fileName)))
            {
                // A negative count reads no entries. A count of 10000 or more throws
                // IndexOutOfRangeException after the earlier entries are already overwritten. A
                // file shorter than count requires throws EndOfStreamException. A file written
                // with a different MaxIpoAxesNum reads out of step.
                count = reader.ReadInt32();
                for (int i = 0; i <= count; i++)
                {
                    PathEntry entry = pathData[i];
                    entry.Cmd = reader.ReadByte();
                    entry.Mode = reader.ReadByte();
                    entry.FH = reader.ReadDouble();
                    entry.FL = reader.ReadDouble();
                    entry.Acc = reader.ReadDouble();
                    entry.Dec = reader.ReadDouble();
                    for (int j = 0; j < MaxArcCenterNum; j++)
                        entry.ArcCenter(j).CenterValue = reader.ReadDouble();
                    for (int j = 0; j < MaxIpoAxesNum; j++)
                        entry.LineArcEnd(j).EndValue = reader.ReadDouble();
                }
            }
        }

        /// <summary>
        /// Both value arrays are fully filled at construction, so ArcCenter and LineArcEnd never
        /// return null for an index inside their arrays.
        /// </summary>
        public class PathEntry
        {
            public byte Cmd;
            public byte Mode;
            public double FH;
            public double FL;
            public double Acc;
            public double Dec;
            private ArcCenterValue[] arcCenter;
            private LineArcEndValue[] lineArcEnd;

            public PathEntry(int endPointCount)
            {
                arcCenter = new ArcCenterValue[MaxArcCenterNum];
                for (int i = 0; i < MaxArcCenterNum; i++)
                    arcCenter[i] = new ArcCenterValue();
                lineArcEnd = new LineArcEndValue[endPointCount];
                for (int i = 0; i < endPointCount; i++)
                    lineArcEnd[i] = new LineArcEndValue();
            }

            public ArcCenterValue ArcCenter(int index)
            {
                return arcCenter[index];
            }

            public LineArcEndValue LineArcEnd(int index)
            {
                return lineArcEnd[index];
            }
        }

        public class ArcCenterValue
        {
            public double CenterValue;
        }

        public class LineArcEndValue
        {
            public double EndValue;
        }
    }
}
