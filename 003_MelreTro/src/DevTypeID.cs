/*
 * Numbers the device models as ushort codes in clusters: 0–1, 0x20–0x3B, 0x40–0x46, 0x60–0x66,
 * 0x80, 0xA7–0xBC and 0xD1–0xD6. UNDEFINED is 0xFFFF, the ushort maximum. Only the values matter,
 * and the declaration order in the V_ block does not follow them.
 */
namespace MelreTro
{
    public enum DevTypeID : ushort
    {
        ADAM5202 = 0,
        ADAM5240 = 1,
        PCI1240 = 0x20,
        PCM3240 = 0x21,
        PCI1202 = 0x22,
        AMAX2050 = 0x23,
        PCM3202 = 0x24,
        PCI1220 = 0x25,
        PCI1244 = 0x26,
        PCI1245 = 0x27,
        PCI1265 = 0x28,
        PCI1245E = 0x29,
        PCI1285 = 0x2A,
        PCI1285E = 0x2B,
        PCI1245V = 0x2C,
        PCI1245L = 0x2D,
        PCI1245S = 0x2E,
        PCI1285V = 0x2F,
        MIC3285 = 0x30,
        MIC3245 = 0x31,
        PCI1245HP = 0x32,
        PCI1245LIO = 0x33,
        MAS324X = 0x34,
        MAX328X = 0x35,
        PCI1245_MAS = 0x36,
        PCI1285_MAS = 0x37,
        PCI1245L_MAS = 0x38,
        PCI1245LIO_MAS = 0x39,
        PCI1245S_MAS = 0x3A,
        MAS324XS = 0x3B,
        AMAX2210 = 0x40,
        AMAX2240 = 0x41,
        AMAX2710 = 0x42,
        AMAX2754 = 0x43,
        AMAX2730 = 0x44,
        AMAX2756 = 0x45,
        AMAX2752 = 0x46,
        EtherCAT = 0x60,
        ADAM5000 = 0x61,
        PCI1203 = 0x62,
        PCIE1203 = 0x63,
        PCI1203_MAS = 0x64,
        PCIE1203_MAS = 0x65,
        PCIE1245 = 0x66,
        PCI1285HT = 0x80,
        /// <summary>
        /// Each V_ member except V_MAS32AX equals a listed model code plus 0x80; for example,
        /// PCI1245 at 0x27 matches V_PCI1245 at 0xA7, and V_MAS328X pairs with MAX328X at 0x35. Bit
        /// 0x80 alone does not mark a V_ code, because PCI1285HT and the MVP codes also set it.
        /// </summary>
        V_PCI1245 = 0xA7,
        V_PCI1245E = 0xA9,
        V_PCI1245V = 0xAC,
        V_PCI1245S = 0xAE,
        V_PCI1245L = 0xAD,
        V_PCI1265 = 0xA8,
        V_PCI1285 = 0xAA,
        V_PCI1285E = 0xAB,
        V_PCI1285V = 0xAF,
        V_MAS324X = 0xB4,
        V_MAS328X = 0xB5,
        V_MAS324XS = 0xBB,
        V_MAS32AX = 0xBC,
        MVP3245 = 0xD1,
        MVP3245P = 0xD2,
        MVP3245_MAS = 0xD3,
        MVP3285_MAS = 0xD4,
        MVP3265_MAS = 0xD5,
        MVP3245S_MAS = 0xD6,
        UNDEFINED = 0xFFFF
    }
}
