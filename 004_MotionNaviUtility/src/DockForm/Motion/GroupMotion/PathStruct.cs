using System;

namespace MotionNaviUtility.DockForm.Motion.GroupMotion
{
    /// <summary>
    /// The path table of FrmLookAhead: entries 0..count (the last one is EndPath), each with
    /// MaxIpoAxesNum end points, kept in memory and written to and read from binary files.
    /// </summary>
    public class PathStruct
    {
        /// <summary>
        /// Set before construction: the number of end points of every entry.
        /// </summary>
        public static int MaxIpoAxesNum = 4;
        public const int MaxArcCenterNum = 3;
        public const int MaxPathNum = 600;

        public int count;
        private PathEntry[] pathData;

        public PathStruct()
        {
            pathData = new PathEntry[MaxPathNum];
            for (int i = 0; i < MaxPathNum; i++)
            {
                pathData[i] = new PathEntry(MaxIpoAxesNum);
            }
        }

        public PathEntry PathData(int index)
        {
            return pathData[index];
        }

        public void WriteToBinaryFile(string fileName)
        {
            throw new NotImplementedException();
        }

        public void ReadFromBinaryFile(string fileName)
        {
            throw new NotImplementedException();
        }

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
