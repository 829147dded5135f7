using System;

namespace UtilityControl.LookAhead
{
    /// <summary>
    /// One row of the look-ahead preview: time, the four axis velocities and the group velocity,
    /// the four axis positions, the absolute distance and the index in the original path.
    /// </summary>
    [Serializable]
    public class VelPosData
    {
        public double Time { get; set; }
        public double XVel { get; set; }
        public double YVel { get; set; }
        public double ZVel { get; set; }
        public double UVel { get; set; }
        public double GroupVel { get; set; }
        public double XPos { get; set; }
        public double YPos { get; set; }
        public double ZPos { get; set; }
        public double UPos { get; set; }
        public double AbsDis { get; set; }
        public double OriPathIndex { get; set; }

        /// <summary>
        /// 深度拷贝
        /// </summary>
        public T Clone<T>()
        {
            return (T)(object)Common.Clone(this);
        }
    }
}
