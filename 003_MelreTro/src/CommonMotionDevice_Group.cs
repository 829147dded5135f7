/*
 * Records one motion group as three uints: GroupID, AxesCount and AxesInGroup.
 */
namespace MelreTro
{
    public struct CommonMotionDevice_Group
    {
        public uint GroupID;
        public uint AxesCount;
        public uint AxesInGroup;
    }
}
