/*
 * Picks a free board ID for a device model and role, checks whether a device type may be used with
 * the current connection type, and removes a named device entry from the variable-detail XML.
 * AssignBoardID first builds a localized "all IDs used" message from CurLan. It then chooses one
 * of many used-ID collections by DeviceType and, where a model has several roles, by CardType
 * ("In", "Out" or "Motion"). It returns the lowest ID missing from that collection.
 * CheckDeviceTypeIsSupported reads the shared ConnectType and SimulatorType settings.
 * DeleteDeviceInVarConfig edits VarDetailXML in memory and then calls SaveAmiVarDetail.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using Advantech.Motion;
using Scintilla.Configuration;
using MONotepad;
using Scintilla;

namespace IxveLio
{
    public partial class GlobalVar
    {
        /// <summary>
        /// Returns the lowest board ID in 0..MAX_BOARDID-1 that is not in the used-ID collection
        /// for the given model and role. The simulator and PCI-1203 families only offer ID 0. When
        /// no ID is free, it passes a localized message to HandleInfoMsg and returns -1. An unknown
        /// DeviceType also returns -1, but with no message. The method only reads the collections
        /// and never records the ID it returns. If the caller does not add that ID to the matching
        /// collection, a second call hands out the same ID again.
        /// </summary>
        static public int AssignBoardID(string CardType, string DeviceType)
        {
            // The message is built before the device switch even though it is used only on the
            // exhausted path. Every language branch below overwrites it, because the English text
            // also serves as the default.
            string strMsg = "";
            // Any culture name other than the two Chinese ones, including null, falls to the
            // English text.
            switch (CurLan)
            {
                case "zh-Hans":
                    strMsg = DeviceType + "的BoardID均已占用.\r\n请选择其他的板卡类型";
                    break;

                case "zh-TW":
                    strMsg = DeviceType + "的BoardID均已佔用.\r\n請選擇其他的板卡類型";
                    break;

                case "en-US":
                // "en-US" and every unrecognized culture share this branch, so adding a language
                // means adding a case above it.
                default:
                    strMsg = "The BoardID of " + DeviceType + " are all used.\r\nPlease select another Device Type";
                    break;
            }

            // Each case scans one collection and returns from inside its loop as soon as a gap is
            // found. A case reaches its break only when every candidate ID is taken, or when
            // CardType matches none of the role branches. Both outcomes end at the message below.
            switch (DeviceType)
            {
                //////////////////In
                case "PCI-1750":
                    // This model has separate input and output ID pools. Any CardType other than
                    // "In", including "Motion" or null, is served from the output pool.
                    if (CardType == "In")
                    {
                        // The scan goes upward from 0, so freed IDs are reused first. For example,
                        // with used IDs {0, 1, 3}, the scan skips 0 and 1 and returns 2.
                        for (uint i = 0; i < MAX_BOARDID; i++)
                        {
                            // Contains is called with a uint, so the collection is compared by
                            // uint value. The cast to int on return cannot overflow because i
                            // stays below MAX_BOARDID.
                            if (!l_In_1750UsedBoardID.Contains(i))
                                return (int)i;
                        }
                    }
                    else
                    {
                        for (uint i = 0; i < MAX_BOARDID; i++)
                        {
                            if (!l_Out_1750UsedBoardID.Contains(i))
                                return (int)i;
                        }
                    }
                    // Reached only after all MAX_BOARDID values were found in the chosen
                    // collection.
                    break;

                // The PCIE variant keeps pools apart from the PCI-1750 ones, so the same ID number
                // can be handed out once for each model.
                case "PCIE-1730":
                    if (CardType == "In")
                    {
                        for (uint i = 0; i < MAX_BOARDID; i++)
                        {
                            if (!l_In_E_1730UsedBoardID.Contains(i))
                                return (int)i;
                        }
                    }
                    else
                    {
                        for (uint i = 0; i < MAX_BOARDID; i++)
                        {
                            if (!l_Out_E_1730UsedBoardID.Contains(i))
                                return (int)i;
                        }
                    }
                    break;

                // Single-pool models ignore CardType entirely. Any role asking for a PCI-1752U
                // gets an ID from the output pool.
                case "PCI-1752U":
                    for (uint i = 0; i < MAX_BOARDID; i++)
                    {
                        if (!l_Out_1752UUsedBoardID.Contains(i))
                            return (int)i;
                    }
                    break;

                // PCI-1752USO has its own output pool, separate from PCI-1752U and PCI-1752. Each
                // of these names can therefore reuse ID 0.
                case "PCI-1752USO":
                    for (uint i = 0; i < MAX_BOARDID; i++)
                    {
                        if (!l_Out_1752USOUsedBoardID.Contains(i))
                            return (int)i;
                    }
                    break;

                // The 1754 models use only an input pool, whatever CardType says.
                case "PCI-1754":
                    for (uint i = 0; i < MAX_BOARDID; i++)
                    {
                        if (!l_In_1754UsedBoardID.Contains(i))
                            return (int)i;
                    }
                    break;

                case "PCIE-1754":
                    for (uint i = 0; i < MAX_BOARDID; i++)
                    {
                        if (!l_In_E_1754UsedBoardID.Contains(i))
                            return (int)i;
                    }
                    break;

                // Same In/Out split as PCI-1750: "In" selects the input pool and anything else
                // selects the output pool.
                case "PCI-1756":
                    if (CardType == "In")
                    {
                        for (uint i = 0; i < MAX_BOARDID; i++)
                        {
                            if (!l_In_1756UsedBoardID.Contains(i))
                                return (int)i;
                        }
                    }
                    else
                    {
                        for (uint i = 0; i < MAX_BOARDID; i++)
                        {
                            if (!l_Out_1756UsedBoardID.Contains(i))
                                return (int)i;
                        }
                    }
                    break;

                case "PCIE-1756":
                    if (CardType == "In")
                    {
                        for (uint i = 0; i < MAX_BOARDID; i++)
                        {
                            if (!l_In_E_1756UsedBoardID.Contains(i))
                                return (int)i;
                        }
                    }
                    else
                    {
                        for (uint i = 0; i < MAX_BOARDID; i++)
                        {
                            if (!l_Out_E_1756UsedBoardID.Contains(i))
                                return (int)i;
                        }
                    }
                    break;

                // The 1758 family is split by name into DI, DO and DIO variants. DI and DO each
                // have one pool, while DIO has an In/Out pair. A DI card and a DIO input therefore
                // never compete for IDs.
                case "PCI-1758UDI":
                    for (uint i = 0; i < MAX_BOARDID; i++)
                    {
                        if (!l_In_1758DIUsedBoardID.Contains(i))
                            return (int)i;
                    }
                    break;

                case "PCI-1758UDO":
                    for (uint i = 0; i < MAX_BOARDID; i++)
                    {
                        if (!l_Out_1758DOUsedBoardID.Contains(i))
                            return (int)i;
                    }
                    break;

                // Only the DIO variant looks at CardType. Any value other than "In" selects the
                // DIO output pool.
                case "PCI-1758UDIO":
                    if (CardType == "In")
                    {
                        for (uint i = 0; i < MAX_BOARDID; i++)
                        {
                            if (!l_In_1758IOUsedBoardID.Contains(i))
                                return (int)i;
                        }
                    }
                    else
                    {
                        for (uint i = 0; i < MAX_BOARDID; i++)
                        {
                            if (!l_Out_1758IOUsedBoardID.Contains(i))
                                return (int)i;
                        }
                    }
                    break;

                case "PCIE-1758DI":
                    for (uint i = 0; i < MAX_BOARDID; i++)
                    {
                        if (!l_In_E_1758DIUsedBoardID.Contains(i))
                            return (int)i;
                    }
                    break;

                case "PCIE-1758DO":
                    for (uint i = 0; i < MAX_BOARDID; i++)
                    {
                        if (!l_Out_E_1758DOUsedBoardID.Contains(i))
                            return (int)i;
                    }
                    break;

                case "PCIE-1758DIO":
                    if (CardType == "In")
                    {
                        for (uint i = 0; i < MAX_BOARDID; i++)
                        {
                            if (!l_In_E_1758IOUsedBoardID.Contains(i))
                                return (int)i;
                        }
                    }
                    else
                    {
                        for (uint i = 0; i < MAX_BOARDID; i++)
                        {
                            if (!l_Out_E_1758IOUsedBoardID.Contains(i))
                                return (int)i;
                        }
                    }
                    break;

                /////////////////Motion
                case "PCI-1265":
                    // Three-role models check "Motion" first, then "In", then "Out", and each role
                    // has its own pool.
                    if (CardType == "Motion")
                    {
                        for (uint i = 0; i < MAX_BOARDID; i++)
                        {
                            if (!l_Motion_1265UsedBoardID.Contains(i))
                                return (int)i;
                        }
                    }
                    else
                    {
                        // A CardType outside "Motion", "In" and "Out" runs no loop at all. It then
                        // falls to the break and gets the "all used" message even though IDs may
                        // be free.
                        if (CardType == "In")
                        {
                            for (uint i = 0; i < MAX_BOARDID; i++)
                            {
                                if (!l_In_1265UsedBoardID.Contains(i))
                                    return (int)i;
                            }
                        }
                        else if (CardType == "Out")
                        {
                            for (uint i = 0; i < MAX_BOARDID; i++)
                            {
                                if (!l_Out_1265UsedBoardID.Contains(i))
                                    return (int)i;
                            }
                        }
                    }
                    // Reached either when the chosen pool is full or when CardType named no known
                    // role.
                    break;

                // PCI-1752 and PCIE-1752 have output pools of their own, separate from the
                // PCI-1752U pools above.
                case "PCI-1752":
                    for (uint i = 0; i < MAX_BOARDID; i++)
                    {
                        if (!l_Out_1752UsedBoardID.Contains(i))
                            return (int)i;
                    }
                    break;

                case "PCIE-1752":
                    for (uint i = 0; i < MAX_BOARDID; i++)
                    {
                        if (!l_Out_E_1752UsedBoardID.Contains(i))
                            return (int)i;
                    }
                    break;

                // Motion-only models such as this one use a single pool and ignore CardType.
                case "PCI-1240":
                    for (uint i = 0; i < MAX_BOARDID; i++)
                    {
                        if (!l_Motion_1240UsedBoardID.Contains(i))
                            return (int)i;
                    }
                    break;

                case "PCI-1220":
                    for (uint i = 0; i < MAX_BOARDID; i++)
                    {
                        if (!l_Motion_1220UsedBoardID.Contains(i))
                            return (int)i;
                    }
                    break;

                case "PCI-1245":
                    for (uint i = 0; i < MAX_BOARDID; i++)
                    {
                        if (!l_Motion_1245UsedBoardID.Contains(i))
                            return (int)i;
                    }
                    break;

                case "PCI-1245E":
                    for (uint i = 0; i < MAX_BOARDID; i++)
                    {
                        if (!l_Motion_1245EUsedBoardID.Contains(i))
                            return (int)i;
                    }
                    break;

                case "PCI-1245V":
                    for (uint i = 0; i < MAX_BOARDID; i++)
                    {
                        if (!l_Motion_1245VUsedBoardID.Contains(i))
                            return (int)i;
                    }
                    break;

                case "PCI-1285E":
                    for (uint i = 0; i < MAX_BOARDID; i++)
                    {
                        if (!l_Motion_1285EUsedBoardID.Contains(i))
                            return (int)i;
                    }
                    break;

                case "PCI-1285":
                    for (uint i = 0; i < MAX_BOARDID; i++)
                    {
                        if (!l_Motion_1285UsedBoardID.Contains(i))
                            return (int)i;
                    }
                    break;

                case "PCI-1245L":
                    for (uint i = 0; i < MAX_BOARDID; i++)
                    {
                        if (!l_Motion_1245LUsedBoardID.Contains(i))
                            return (int)i;
                    }
                    break;

                // The "-MAS" names have pools of their own, separate from the plain PCI-1245L
                // ones.
                case "PCI-1245L-MAS":
                    for (uint i = 0; i < MAX_BOARDID; i++)
                    {
                        if (!l_Motion_1245L_MASUsedBoardID.Contains(i))
                            return (int)i;
                    }
                    break;

                // Same three-role selection as PCI-1265, with pools kept for this model only.
                case "PCI-1245LIO-MAS":
                    if (CardType == "Motion")
                    {
                        for (uint i = 0; i < MAX_BOARDID; i++)
                        {
                            if (!l_Motion_1245LIO_MASUsedBoardID.Contains(i))
                                return (int)i;
                        }
                    }
                    else
                    {
                        if (CardType == "In")
                        {
                            for (uint i = 0; i < MAX_BOARDID; i++)
                            {
                                if (!l_In_1245LIO_MASUsedBoardID.Contains(i))
                                    return (int)i;
                            }
                        }
                        else if (CardType == "Out")
                        {
                            for (uint i = 0; i < MAX_BOARDID; i++)
                            {
                                if (!l_Out_1245LIO_MASUsedBoardID.Contains(i))
                                    return (int)i;
                            }
                        }
                    }
                    break;

                // Same three-role pattern. The MVP-3245 pools are separate from the MVP-3245-MAS
                // and MVP-3245S-MAS pools further down.
                case "MVP-3245":
                    if (CardType == "Motion")
                    {
                        for (uint i = 0; i < MAX_BOARDID; i++)
                        {
                            if (!l_Motion_3245UsedBoardID.Contains(i))
                                return (int)i;
                        }
                    }
                    else
                    {
                        if (CardType == "In")
                        {
                            for (uint i = 0; i < MAX_BOARDID; i++)
                            {
                                if (!l_In_3245UsedBoardID.Contains(i))
                                    return (int)i;
                            }
                        }
                        else if (CardType == "Out")
                        {
                            for (uint i = 0; i < MAX_BOARDID; i++)
                            {
                                if (!l_Out_3245UsedBoardID.Contains(i))
                                    return (int)i;
                            }
                        }
                    }
                    break;

                // Single motion pool for this "-MAS" model, whatever CardType says.
                case "PCI-1245-MAS":
                    for (uint i = 0; i < MAX_BOARDID; i++)
                    {
                        if (!l_Motion_1245_MASUsedBoardID.Contains(i))
                            return (int)i;
                    }
                    break;

                case "PCI-1285-MAS":
                    for (uint i = 0; i < MAX_BOARDID; i++)
                    {
                        if (!l_Motion_1285_MASUsedBoardID.Contains(i))
                            return (int)i;
                    }
                    break;

                // Like the other single-pool motion models, this one ignores CardType.
                case "MVP-3285-MAS":
                    for (uint i = 0; i < MAX_BOARDID; i++)
                    {
                        if (!l_Motion_3285_MASUsedBoardID.Contains(i))
                            return (int)i;
                    }
                    break;

                case "MVP-3245-MAS":
                    if (CardType == "Motion")
                    {
                        for (uint i = 0; i < MAX_BOARDID; i++)
                        {
                            if (!l_Motion_3245_MASUsedBoardID.Contains(i))
                                return (int)i;
                        }
                    }
                    else
                    {
                        if (CardType == "In")
                        {
                            for (uint i = 0; i < MAX_BOARDID; i++)
                            {
                                if (!l_In_3245_MASUsedBoardID.Contains(i))
                                    return (int)i;
                            }
                        }
                        else if (CardType == "Out")
                        {
                            for (uint i = 0; i < MAX_BOARDID; i++)
                            {
                                if (!l_Out_3245_MASUsedBoardID.Contains(i))
                                    return (int)i;
                            }
                        }
                    }
                    break;

                case "MVP-3245S-MAS":
                    if (CardType == "Motion")
                    {
                        for (uint i = 0; i < MAX_BOARDID; i++)
                        {
                            if (!l_Motion_3245S_MASUsedBoardID.Contains(i))
                                return (int)i;
                        }
                    }
                    else
                    {
                        if (CardType == "In")
                        {
                            for (uint i = 0; i < MAX_BOARDID; i++)
                            {
                                if (!l_In_3245S_MASUsedBoardID.Contains(i))
                                    return (int)i;
                            }
                        }
                        else if (CardType == "Out")
                        {
                            for (uint i = 0; i < MAX_BOARDID; i++)
                            {
                                if (!l_Out_3245S_MASUsedBoardID.Contains(i))
                                    return (int)i;
                            }
                        }
                    }
                    break;

                case "MVP-3265-MAS":
                    if (CardType == "Motion")
                    {
                        for (uint i = 0; i < MAX_BOARDID; i++)
                        {
                            if (!l_Motion_3265_MASUsedBoardID.Contains(i))
                                return (int)i;
                        }
                    }
                    else
                    {
                        if (CardType == "In")
                        {
                            for (uint i = 0; i < MAX_BOARDID; i++)
                            {
                                if (!l_In_3265_MASUsedBoardID.Contains(i))
                                    return (int)i;
                            }
                        }
                        else if (CardType == "Out")
                        {
                            for (uint i = 0; i < MAX_BOARDID; i++)
                            {
                                if (!l_Out_3265_MASUsedBoardID.Contains(i))
                                    return (int)i;
                            }
                        }
                    }
                    break;

                // The simulator entries use the three-role pattern but allow only ID 0 in each
                // role. A second simulator device in the same role gets -1 and the message.
                case "MAS-324X Simulator":
                    if (CardType == "Motion")
                    {
                        // A bound of 1 means only ID 0 is checked. If 0 is already in the pool,
                        // the loop ends at once.
                        for (uint i = 0; i < 1; i++)
                        {
                            if (!l_Motion_324XUsedBoardID.Contains(i))
                                return (int)i;
                        }
                    }
                    else
                    {
                        if (CardType == "In")
                        {
                            for (uint i = 0; i < 1; i++)
                            {
                                if (!l_In_324XUsedBoardID.Contains(i))
                                    return (int)i;
                            }
                        }
                        else if (CardType == "Out")
                        {
                            for (uint i = 0; i < 1; i++)
                            {
                                if (!l_Out_324XUsedBoardID.Contains(i))
                                    return (int)i;
                            }
                        }
                    }
                    // Reached when ID 0 is taken for the chosen role, or when CardType named no
                    // known role.
                    break;

                case "MAS-328X Simulator":
                    if (CardType == "Motion")
                    {
                        for (uint i = 0; i < 1; i++)
                        {
                            if (!l_Motion_328XUsedBoardID.Contains(i))
                                return (int)i;
                        }
                    }
                    else
                    {
                        if (CardType == "In")
                        {
                            for (uint i = 0; i < 1; i++)
                            {
                                if (!l_In_328XUsedBoardID.Contains(i))
                                    return (int)i;
                            }
                        }
                        else if (CardType == "Out")
                        {
                            for (uint i = 0; i < 1; i++)
                            {
                                if (!l_Out_328XUsedBoardID.Contains(i))
                                    return (int)i;
                            }
                        }
                    }
                    break;

                // The 32AX simulator follows the same single-ID, three-role rule as the 324X and
                // 328X simulators.
                case "MAS-32AX Simulator":
                    if (CardType == "Motion")
                    {
                        for (uint i = 0; i < 1; i++)
                        {
                            if (!l_Motion_32AXUsedBoardID.Contains(i))
                                return (int)i;
                        }
                    }
                    else
                    {
                        if (CardType == "In")
                        {
                            for (uint i = 0; i < 1; i++)
                            {
                                if (!l_In_32AXUsedBoardID.Contains(i))
                                    return (int)i;
                            }
                        }
                        else if (CardType == "Out")
                        {
                            for (uint i = 0; i < 1; i++)
                            {
                                if (!l_Out_32AXUsedBoardID.Contains(i))
                                    return (int)i;
                            }
                        }
                    }
                    break;

                case "MAS-324XS Simulator":
                    if (CardType == "Motion")
                    {
                        for (uint i = 0; i < 1; i++)
                        {
                            if (!l_Motion_324XSUsedBoardID.Contains(i))
                                return (int)i;
                        }
                    }
                    else
                    {
                        if (CardType == "In")
                        {
                            for (uint i = 0; i < 1; i++)
                            {
                                if (!l_In_324XSUsedBoardID.Contains(i))
                                    return (int)i;
                            }
                        }
                        else if (CardType == "Out")
                        {
                            for (uint i = 0; i < 1; i++)
                            {
                                if (!l_Out_324XSUsedBoardID.Contains(i))
                                    return (int)i;
                            }
                        }
                    }
                    break;

                // Single pool up to MAX_BOARDID, unlike the one-ID simulator cases just above.
                case "PCI-1245S-MAS":
                    for (uint i = 0; i < MAX_BOARDID; i++)
                    {
                        if (!l_Motion_1245S_MASUsedBoardID.Contains(i))
                            return (int)i;
                    }
                    break;

                //////////////////Virtual Motion
                case "VMCard_PCI-1265":
                    // The "VMCard_" names draw from collections of their own, apart from the
                    // physical cards of the same number. A real PCI-1265 and a VMCard_PCI-1265 can
                    // therefore both receive ID 0.
                    if (CardType == "Motion")
                    {
                        for (uint i = 0; i < MAX_BOARDID; i++)
                        {
                            if (!l_VMotion_1265UsedBoardID.Contains(i))
                                return (int)i;
                        }
                    }
                    else
                    {
                        if (CardType == "In")
                        {
                            for (uint i = 0; i < MAX_BOARDID; i++)
                            {
                                if (!l_VIn_1265UsedBoardID.Contains(i))
                                    return (int)i;
                            }
                        }
                        else if (CardType == "Out")
                        {
                            for (uint i = 0; i < MAX_BOARDID; i++)
                            {
                                if (!l_VOut_1265UsedBoardID.Contains(i))
                                    return (int)i;
                            }
                        }
                    }
                    break;

                // Virtual motion models other than VMCard_PCI-1265 have a single pool and ignore
                // CardType.
                case "VMCard_PCI-1245":
                    for (uint i = 0; i < MAX_BOARDID; i++)
                    {
                        if (!l_VMotion_1245UsedBoardID.Contains(i))
                            return (int)i;
                    }
                    break;

                case "VMCard_PCI-1245E":
                    for (uint i = 0; i < MAX_BOARDID; i++)
                    {
                        if (!l_VMotion_1245EUsedBoardID.Contains(i))
                            return (int)i;
                    }
                    break;

                case "VMCard_PCI-1245V":
                    for (uint i = 0; i < MAX_BOARDID; i++)
                    {
                        if (!l_VMotion_1245VUsedBoardID.Contains(i))
                            return (int)i;
                    }
                    break;

                case "VMCard_PCI-1285E":
                    for (uint i = 0; i < MAX_BOARDID; i++)
                    {
                        if (!l_VMotion_1285EUsedBoardID.Contains(i))
                            return (int)i;
                    }
                    break;

                case "VMCard_PCI-1285":
                    for (uint i = 0; i < MAX_BOARDID; i++)
                    {
                        if (!l_VMotion_1285UsedBoardID.Contains(i))
                            return (int)i;
                    }
                    break;

                case "VMCard_PCI-1245L":
                    for (uint i = 0; i < MAX_BOARDID; i++)
                    {
                        if (!l_VMotion_1245LUsedBoardID.Contains(i))
                            return (int)i;
                    }
                    break;

                //////////////////Motion For Ethercat
                case "PCI-1203":
                // "PCI-1203" and "PCI-1203-MAS" fall into one case and share the same pools. Once
                // either has taken ID 0 for a role, the other gets -1 for that role.
                case "PCI-1203-MAS":
                    if (CardType == "Motion")
                    {
                        // Like the simulators, the PCI-1203 family checks only ID 0 for each role.
                        for (uint i = 0; i < 1; i++)
                        {
                            if (!l_Motion_1203UsedBoardID.Contains(i))
                                return (int)i;
                        }
                    }
                    else
                    {
                        if (CardType == "In")
                        {
                            for (uint i = 0; i < 1; i++)
                            {
                                if (!l_In_1203UsedBoardID.Contains(i))
                                    return (int)i;
                            }
                        }
                        else if (CardType == "Out")
                        {
                            for (uint i = 0; i < 1; i++)
                            {
                                if (!l_Out_1203UsedBoardID.Contains(i))
                                    return (int)i;
                            }
                        }
                    }
                    break;
                case "PCI-1203-06AE":
                // The 06AE and 06MAS names share one set of pools, separate from the plain
                // PCI-1203 pools.
                case "PCI-1203-06MAS":
                    if (CardType == "Motion")
                    {
                        for (uint i = 0; i < 1; i++)
                        {
                            if (!l_Motion_1203_06AEUsedBoardID.Contains(i))
                                return (int)i;
                        }
                    }
                    else
                    {
                        if (CardType == "In")
                        {
                            for (uint i = 0; i < 1; i++)
                            {
                                if (!l_In_1203_06AEUsedBoardID.Contains(i))
                                    return (int)i;
                            }
                        }
                        else if (CardType == "Out")
                        {
                            for (uint i = 0; i < 1; i++)
                            {
                                if (!l_Out_1203_06AEUsedBoardID.Contains(i))
                                    return (int)i;
                            }
                        }
                    }
                    break;
                case "PCI-1203-10AE":
                // Same pairing: the 10AE and 10MAS names share the pools for this variant.
                case "PCI-1203-10MAS":
                    if (CardType == "Motion")
                    {
                        for (uint i = 0; i < 1; i++)
                        {
                            if (!l_Motion_1203_10AEUsedBoardID.Contains(i))
                                return (int)i;
                        }
                    }
                    else
                    {
                        if (CardType == "In")
                        {
                            for (uint i = 0; i < 1; i++)
                            {
                                if (!l_In_1203_10AEUsedBoardID.Contains(i))
                                    return (int)i;
                            }
                        }
                        else if (CardType == "Out")
                        {
                            for (uint i = 0; i < 1; i++)
                            {
                                if (!l_Out_1203_10AEUsedBoardID.Contains(i))
                                    return (int)i;
                            }
                        }
                    }
                    break;
                case "PCI-1203-16AE":
                // The 16AE and 16MAS names share one set of pools.
                case "PCI-1203-16MAS":
                    if (CardType == "Motion")
                    {
                        for (uint i = 0; i < 1; i++)
                        {
                            if (!l_Motion_1203_16AEUsedBoardID.Contains(i))
                                return (int)i;
                        }
                    }
                    else
                    {
                        if (CardType == "In")
                        {
                            for (uint i = 0; i < 1; i++)
                            {
                                if (!l_In_1203_16AEUsedBoardID.Contains(i))
                                    return (int)i;
                            }
                        }
                        else if (CardType == "Out")
                        {
                            for (uint i = 0; i < 1; i++)
                            {
                                if (!l_Out_1203_16AEUsedBoardID.Contains(i))
                                    return (int)i;
                            }
                        }
                    }
                    break;
                case "PCI-1203-32AE":
                // The 32AE and 32MAS names share one set of pools. This is the last model case
                // before the default.
                case "PCI-1203-32MAS":
                    if (CardType == "Motion")
                    {
                        for (uint i = 0; i < 1; i++)
                        {
                            if (!l_Motion_1203_32AEUsedBoardID.Contains(i))
                                return (int)i;
                        }
                    }
                    else
                    {
                        if (CardType == "In")
                        {
                            for (uint i = 0; i < 1; i++)
                            {
                                if (!l_In_1203_32AEUsedBoardID.Contains(i))
                                    return (int)i;
                            }
                        }
                        else if (CardType == "Out")
                        {
                            for (uint i = 0; i < 1; i++)
                            {
                                if (!l_Out_1203_32AEUsedBoardID.Contains(i))
                                    return (int)i;
                            }
                        }
                    }
                    break;
                default:
                    // An unknown or null DeviceType returns -1 straight away and skips the
                    // message. Callers cannot tell this case from an exhausted pool by the return
                    // value alone.
                    return -1;
            }
            // Runs for every case that ended in break: either every candidate ID was taken, or a
            // multi-role model got a CardType it does not know.
            HandleInfoMsg(strMsg, "Information");
            // -1 is the only failure value, and 0 is a valid ID.
            return -1;
        }

        /// <summary>
        /// Decides whether a device type may be chosen under the current ConnectType. An empty name
        /// is rejected. Ethernet allows everything except the four simulator names. Simulator mode
        /// allows only the simulator name equal to SimulatorType. Any other connection type allows
        /// every non-empty name without checking it against a list.
        /// </summary>
        static public bool CheckDeviceTypeIsSupported(string DeviceType)
        {
            // Only the empty string is caught here. A null DeviceType goes on into the connection
            // checks below.
            if (DeviceType == "")
                return false;
            else
            {
                // In Ethernet mode the four simulator entries are excluded and every other name
                // passes, including model names that AssignBoardID does not know.
                if (ConnectType == ConnectionType.Ethernet)
                {
                    switch (DeviceType)
                    {
                        case "MAS-324X Simulator":
                        case "MAS-328X Simulator":
                        case "MAS-324XS Simulator":
                        case "MAS-32AX Simulator":
                            // The four simulator names are rejected together under Ethernet.
                            return false;

                        default:
                            // Any name that is not a simulator is accepted under Ethernet without
                            // a check against known models.
                            return true;
                    }
                }
                else if (ConnectType == ConnectionType.Simulator)
                {
                    // Simulator mode works the other way round: only simulator names can pass, and
                    // of those only the one currently selected.
                    switch (DeviceType)
                    {
                        case "MAS-324X Simulator":
                        case "MAS-328X Simulator":
                        case "MAS-324XS Simulator":
                        case "MAS-32AX Simulator":
                            // For example, with SimulatorType "MAS-328X Simulator", the name
                            // "MAS-324X Simulator" is rejected here and "MAS-328X Simulator"
                            // passes.
                            if (DeviceType != SimulatorType)
                                return false;
                            // The break leaves the switch so the matching simulator reaches the
                            // return true below.
                            break;

                        default:
                            // Real card names, and any other string, are never allowed while in
                            // simulator mode.
                            return false;
                    }

                    // Reached only by the simulator name that equals SimulatorType.
                    return true;
                }
                else
                    return true;
            }
        }

        /// <summary>
        /// Removes from the GlobalVariables section of VarDetailXML the first child whose Name
        /// attribute equals VarTitle, then writes the document back through SaveAmiVarDetail.
        /// Nothing happens when AmiVarDetailFileExist is false or when there is no GlobalVariables
        /// node.
        /// </summary>
        static public void DeleteDeviceInVarConfig(string VarTitle)
        {
            // The flag guards all work: with no variable-detail file, the XML is neither changed
            // nor saved.
            if (AmiVarDetailFileExist)
            {
                // The path without a leading slash is resolved against VarDetailXML, so it matches
                // a top-level element named GlobalVariables.
                if (VarDetailXML.SelectSingleNode("GlobalVariables")!= null)
                {
                    // The lookup runs twice, once for the null check and once here. Both calls
                    // resolve the same path.
                    XmlNodeList deviceNodes = VarDetailXML.SelectSingleNode("GlobalVariables").ChildNodes;
                    foreach (XmlNode xn in deviceNodes)
                    {
                        // Each child is cast to XmlElement before its attribute is read, so the
                        // children of GlobalVariables are expected to be elements.
                        XmlElement xe = (XmlElement)xn;
                        // GetAttribute returns an empty string when the element has no Name
                        // attribute. Such an element can only match an empty VarTitle.
                        string strName = xe.GetAttribute("Name");
                        // The comparison is ordinal and case-sensitive, so "Axis1" does not match
                        // "axis1".
                        if (strName == VarTitle)
                        {
                            // The element is removed through its own ParentNode, which is the
                            // GlobalVariables node being enumerated.
                            xe.ParentNode.RemoveChild(xe);
                            // Leaving right after the removal stops the foreach from going on over
                            // the child list it has just changed. It also means only the first
                            // entry with a matching name is deleted.
                            break;
                        }
                    }
                    // The save runs whenever GlobalVariables exists, even if no entry matched and
                    // nothing was removed.
                    SaveAmiVarDetail();
                }
            }
        }
    }
}
