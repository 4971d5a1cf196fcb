// Stand-in for the CAN adapter's driver API: only the frame that ComProc buffers.
namespace ECanTest
{
    public class ECAN
    {
        public struct CAN_OBJ
        {
            public uint ID;
            public byte[] Data;
        }
    }
}
