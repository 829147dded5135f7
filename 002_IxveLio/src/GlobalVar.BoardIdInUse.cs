/*
 * Answers whether a board ID is already recorded for a given device model and channel kind. The
 * DeviceType string picks the model. For models with more than one role, CardType ("In", "Out" or
 * "Motion") picks which of the static GlobalVar collections is searched, and the answer is whether
 * that collection contains the ID. The collections are only read here, never changed. Any device
 * type with no matching case, and any unmatched role on a three-way model, ends at the closing
 * return false.
 */
using System;
namespace IxveLio
{
    public partial class GlobalVar
    {
        /// <summary>
        /// Returns true only when BoardID is in the one collection chosen by the DeviceType and
        /// CardType pair. Both strings are matched exactly and case-sensitively, so "pci-1750" or
        /// "In " (with a trailing space) match nothing. A null DeviceType matches no case and
        /// yields false. Example: DeviceType "PCI-1756", CardType "In", BoardID 2 returns true only
        /// if l_In_1756UsedBoardID holds 2.
        /// </summary>
        public static bool BoardIDAdded(string CardType, string DeviceType, uint BoardID)
        {
            switch (DeviceType)
            {

            //PCI-ISO Card
            case "PCI-1750":
                // Two-way models test only for "In". Every other CardType, including "Motion", an
                // empty string or null, is checked against the Out collection. For example,
                // "Motion" with PCI-1750 searches l_Out_1750UsedBoardID.
                if (CardType == "In")
                {
                    return l_In_1750UsedBoardID.Contains(BoardID) ? true : false;
                }
                else
                {
                    return l_Out_1750UsedBoardID.Contains(BoardID) ? true : false;
                }
            case "PCIE-1730":
                if (CardType == "In")
                {
                    return l_In_E_1730UsedBoardID.Contains(BoardID) ? true : false;
                }
                else
                {
                    return l_Out_E_1730UsedBoardID.Contains(BoardID) ? true : false;
                }
            // Single-collection models ignore CardType entirely. For example, PCI-1752U with
            // CardType "In" still searches l_Out_1752UUsedBoardID, and PCI-1754 with "Out" still
            // searches l_In_1754UsedBoardID.
            case "PCI-1752U":
                return l_Out_1752UUsedBoardID.Contains(BoardID) ? true : false;
            case "PCI-1752USO":
                return l_Out_1752USOUsedBoardID.Contains(BoardID) ? true : false;
            case "PCI-1754":
                return l_In_1754UsedBoardID.Contains(BoardID) ? true : false;
            case "PCIE-1754":
                return l_In_E_1754UsedBoardID.Contains(BoardID) ? true : false;
            case "PCI-1756":
                if (CardType == "In")
                {
                    return l_In_1756UsedBoardID.Contains(BoardID) ? true : false;
                }
                else
                {
                    return l_Out_1756UsedBoardID.Contains(BoardID) ? true : false;
                }
            case "PCIE-1756":
                if (CardType == "In")
                {
                    return l_In_E_1756UsedBoardID.Contains(BoardID) ? true : false;
                }
                else
                {
                    return l_Out_E_1756UsedBoardID.Contains(BoardID) ? true : false;
                }
            case "PCI-1758UDI":
                return l_In_1758DIUsedBoardID.Contains(BoardID) ? true : false;
            case "PCI-1758UDO":
                return l_Out_1758DOUsedBoardID.Contains(BoardID) ? true : false;
            case "PCI-1758UDIO":
                if (CardType == "In")
                {
                    return l_In_1758IOUsedBoardID.Contains(BoardID) ? true : false;
                }
                else
                {
                    return l_Out_1758IOUsedBoardID.Contains(BoardID) ? true : false;
                }
            case "PCIE-1758DI":
                return l_In_E_1758DIUsedBoardID.Contains(BoardID) ? true : false;
            case "PCIE-1758DO":
                return l_Out_E_1758DOUsedBoardID.Contains(BoardID) ? true : false;
            case "PCIE-1758DIO":
                if (CardType == "In")
                {
                    return l_In_E_1758IOUsedBoardID.Contains(BoardID) ? true : false;
                }
                else
                {
                    return l_Out_E_1758IOUsedBoardID.Contains(BoardID) ? true : false;
                }
            case "PCI-1265":
                // Three-way models accept only exact "Motion", "In" or "Out". Any other value
                // falls through to the break.
                if (CardType == "Motion")
                {
                    return l_Motion_1265UsedBoardID.Contains(BoardID) ? true : false;
                }
                if (CardType == "In")
                {
                    return l_In_1265UsedBoardID.Contains(BoardID) ? true : false;
                }
                if (CardType == "Out")
                {
                    return l_Out_1265UsedBoardID.Contains(BoardID) ? true : false;
                }
                // Leaving the switch here sends control to the closing return false, so an unknown
                // CardType for PCI-1265 reports the ID as not in use.
                break;
            // PCI-1752 and PCI-1752U are separate labels with separate collections. An ID recorded
            // under one name is not found under the other.
            case "PCI-1752":
                return l_Out_1752UsedBoardID.Contains(BoardID) ? true : false;
            case "PCIE-1752":
                return l_Out_E_1752UsedBoardID.Contains(BoardID) ? true : false;
            //Motion
            case "PCI-1240":
                return l_Motion_1240UsedBoardID.Contains(BoardID) ? true : false;
            case "PCI-1220":
                return l_Motion_1220UsedBoardID.Contains(BoardID) ? true : false;
            case "PCI-1245":
                return l_Motion_1245UsedBoardID.Contains(BoardID) ? true : false;
            case "PCI-1245E":
                return l_Motion_1245EUsedBoardID.Contains(BoardID) ? true : false;
            case "PCI-1245V":
                return l_Motion_1245VUsedBoardID.Contains(BoardID) ? true : false;
            case "PCI-1285E":
                return l_Motion_1285EUsedBoardID.Contains(BoardID) ? true : false;
            case "PCI-1285":
                return l_Motion_1285UsedBoardID.Contains(BoardID) ? true : false;
            case "PCI-1245L":
                return l_Motion_1245LUsedBoardID.Contains(BoardID) ? true : false;
            case "PCI-1245L-MAS":
                return l_Motion_1245L_MASUsedBoardID.Contains(BoardID) ? true : false;
            case "PCI-1245LIO-MAS":
                // This case uses an else-if chain instead of separate ifs. The effect is the same,
                // because each branch returns, and an unmatched role reaches the break.
                if (CardType == "Motion")
                {
                    return l_Motion_1245LIO_MASUsedBoardID.Contains(BoardID) ? true : false;
                }
                else if (CardType == "In")
                {
                    return l_In_1245LIO_MASUsedBoardID.Contains(BoardID) ? true : false;
                }
                else if (CardType == "Out")
                {
                    return l_Out_1245LIO_MASUsedBoardID.Contains(BoardID) ? true : false;
                }
                break;
            case "MVP-3245":
                // MVP-3245 and MVP-3245-MAS search different collections, so their IDs are tracked
                // independently.
                if (CardType == "Motion")
                {
                    return l_Motion_3245UsedBoardID.Contains(BoardID) ? true : false;
                }
                if (CardType == "In")
                {
                    return l_In_3245UsedBoardID.Contains(BoardID) ? true : false;
                }
                if (CardType == "Out")
                {
                    return l_Out_3245UsedBoardID.Contains(BoardID) ? true : false;
                }
                break;
            case "PCI-1245-MAS":
                return l_Motion_1245_MASUsedBoardID.Contains(BoardID) ? true : false;
            case "PCI-1285-MAS":
                return l_Motion_1285_MASUsedBoardID.Contains(BoardID) ? true : false;
            case "MVP-3285-MAS":
                // MVP-3285-MAS has only a Motion collection, unlike MVP-3245-MAS, so "In" or "Out"
                // here still searches l_Motion_3285_MASUsedBoardID.
                return l_Motion_3285_MASUsedBoardID.Contains(BoardID) ? true : false;          
            case "MVP-3245-MAS":
                if (CardType == "Motion")
                {
                    return l_Motion_3245_MASUsedBoardID.Contains(BoardID) ? true : false;
                }
                if (CardType == "In")
                {
                    return l_In_3245_MASUsedBoardID.Contains(BoardID) ? true : false;
                }
                if (CardType == "Out")
                {
                    return l_Out_3245_MASUsedBoardID.Contains(BoardID) ? true : false;
                }
                break;
            case "MVP-3245S-MAS":
                if (CardType == "Motion")
                {
                    return l_Motion_3245S_MASUsedBoardID.Contains(BoardID) ? true : false;
                }
                if (CardType == "In")
                {
                    return l_In_3245S_MASUsedBoardID.Contains(BoardID) ? true : false;
                }
                if (CardType == "Out")
                {
                    return l_Out_3245S_MASUsedBoardID.Contains(BoardID) ? true : false;
                }
                break;
            case "MVP-3265-MAS":
                if (CardType == "Motion")
                {
                    return l_Motion_3265_MASUsedBoardID.Contains(BoardID) ? true : false;
                }
                if (CardType == "In")
                {
                    return l_In_3265_MASUsedBoardID.Contains(BoardID) ? true : false;
                }
                if (CardType == "Out")
                {
                    return l_Out_3265_MASUsedBoardID.Contains(BoardID) ? true : false;
                }
                break;
            // Simulator labels include a space and the word "Simulator", so the DeviceType must
            // carry that full text to match.
            case "MAS-324X Simulator":
                if (CardType == "Motion")
                {
                    return l_Motion_324XUsedBoardID.Contains(BoardID) ? true : false;
                }
                if (CardType == "In")
                {
                    return l_In_324XUsedBoardID.Contains(BoardID) ? true : false;
                }
                if (CardType == "Out")
                {
                    return l_Out_324XUsedBoardID.Contains(BoardID) ? true : false;
                }
                break;
            case "MAS-328X Simulator":
                if (CardType == "Motion")
                {
                    return l_Motion_328XUsedBoardID.Contains(BoardID) ? true : false;
                }
                if (CardType == "In")
                {
                    return l_In_328XUsedBoardID.Contains(BoardID) ? true : false;
                }
                if (CardType == "Out")
                {
                    return l_Out_328XUsedBoardID.Contains(BoardID) ? true : false;
                }
                break;
            case "MAS-32AX Simulator":
                if (CardType == "Motion")
                {
                    return l_Motion_32AXUsedBoardID.Contains(BoardID) ? true : false;
                }
                if (CardType == "In")
                {
                    return l_In_32AXUsedBoardID.Contains(BoardID) ? true : false;
                }
                if (CardType == "Out")
                {
                    return l_Out_32AXUsedBoardID.Contains(BoardID) ? true : false;
                }
                break;
            // MAS-324XS Simulator has its own three collections, separate from MAS-324X Simulator.
            case "MAS-324XS Simulator":
                if (CardType == "Motion")
                {
                    return l_Motion_324XSUsedBoardID.Contains(BoardID) ? true : false;
                }
                if (CardType == "In")
                {
                    return l_In_324XSUsedBoardID.Contains(BoardID) ? true : false;
                }
                if (CardType == "Out")
                {
                    return l_Out_324XSUsedBoardID.Contains(BoardID) ? true : false;
                }
                break;
            // PCI-1245S-MAS uses one Motion collection and ignores CardType.
            case "PCI-1245S-MAS":
                return l_Motion_1245S_MASUsedBoardID.Contains(BoardID) ? true : false;

                //For MotionVMCard
            case "VMCard_PCI-1265":
                // Only the Motion role of VMCard_PCI-1265 has its own collection
                // (l_VMotion_1265UsedBoardID). The In and Out roles search the same
                // l_In_1265UsedBoardID and l_Out_1265UsedBoardID as the PCI-1265 case. For
                // example, if 3 is in l_In_1265UsedBoardID, then both "PCI-1265"/"In"/3 and
                // "VMCard_PCI-1265"/"In"/3 return true.
                if (CardType == "Motion")
                {
                    return l_VMotion_1265UsedBoardID.Contains(BoardID) ? true : false;
                }
                else if (CardType == "In")
                {
                    return l_In_1265UsedBoardID.Contains(BoardID) ? true : false;
                }
                else if (CardType == "Out")
                {
                    return l_Out_1265UsedBoardID.Contains(BoardID) ? true : false;
                }
                // Returning false directly here gives the same result as breaking to the closing
                // return.
                return false;
            // The remaining VMCard models each search only a VMotion collection and ignore
            // CardType. Their IDs are therefore kept apart from the plain PCI-1245, PCI-1285 and
            // similar models.
            case "VMCard_PCI-1245":
                return l_VMotion_1245UsedBoardID.Contains(BoardID) ? true : false;
            case "VMCard_PCI-1245E":
                return l_VMotion_1245EUsedBoardID.Contains(BoardID) ? true : false;
            case "VMCard_PCI-1245V":
                return l_VMotion_1245VUsedBoardID.Contains(BoardID) ? true : false;
            case "VMCard_PCI-1285E":
                return l_VMotion_1285EUsedBoardID.Contains(BoardID) ? true : false;
            case "VMCard_PCI-1285":
                return l_VMotion_1285UsedBoardID.Contains(BoardID) ? true : false;
            case "VMCard_PCI-1245L":
                return l_VMotion_1245LUsedBoardID.Contains(BoardID) ? true : false;
            // The two stacked labels share one branch, so PCI-1203 and PCI-1203-MAS read the same
            // three collections. An ID recorded under either name is found under both.
            case "PCI-1203":
            case "PCI-1203-MAS":
                if (CardType == "Motion")
                {
                    return l_Motion_1203UsedBoardID.Contains(BoardID) ? true : false;
                }
                if (CardType == "In")
                {
                    return l_In_1203UsedBoardID.Contains(BoardID) ? true : false;
                }
                if (CardType == "Out")
                {
                    return l_Out_1203UsedBoardID.Contains(BoardID) ? true : false;
                }
                break;
            // The 06AE and 06MAS names share the l_*_1203_06AE collections. The same pairing holds
            // for the 10, 16 and 32 variants below.
            case "PCI-1203-06AE":
            case "PCI-1203-06MAS":
                if (CardType == "Motion")
                {
                    return l_Motion_1203_06AEUsedBoardID.Contains(BoardID) ? true : false;
                }
                if (CardType == "In")
                {
                    return l_In_1203_06AEUsedBoardID.Contains(BoardID) ? true : false;
                }
                if (CardType == "Out")
                {
                    return l_Out_1203_06AEUsedBoardID.Contains(BoardID) ? true : false;
                }
                break;
            // PCI-1203-10AE and PCI-1203-10MAS both read the l_*_1203_10AE collections, and an
            // unmatched CardType reaches the break.
            case "PCI-1203-10AE":
            case "PCI-1203-10MAS":
                if (CardType == "Motion")
                {
                    return l_Motion_1203_10AEUsedBoardID.Contains(BoardID) ? true : false;
                }
                if (CardType == "In")
                {
                    return l_In_1203_10AEUsedBoardID.Contains(BoardID) ? true : false;
                }
                if (CardType == "Out")
                {
                    return l_Out_1203_10AEUsedBoardID.Contains(BoardID) ? true : false;
                }
                break;
            // PCI-1203-16AE and PCI-1203-16MAS both read the l_*_1203_16AE collections.
            case "PCI-1203-16AE":
            case "PCI-1203-16MAS":
                if (CardType == "Motion")
                {
                    return l_Motion_1203_16AEUsedBoardID.Contains(BoardID) ? true : false;
                }
                if (CardType == "In")
                {
                    return l_In_1203_16AEUsedBoardID.Contains(BoardID) ? true : false;
                }
                if (CardType == "Out")
                {
                    return l_Out_1203_16AEUsedBoardID.Contains(BoardID) ? true : false;
                }
                break;
            // PCI-1203-32AE and PCI-1203-32MAS both read the l_*_1203_32AE collections.
            case "PCI-1203-32AE":
            case "PCI-1203-32MAS":
                if (CardType == "Motion")
                {
                    return l_Motion_1203_32AEUsedBoardID.Contains(BoardID) ? true : false;
                }
                if (CardType == "In")
                {
                    return l_In_1203_32AEUsedBoardID.Contains(BoardID) ? true : false;
                }
                if (CardType == "Out")
                {
                    return l_Out_1203_32AEUsedBoardID.Contains(BoardID) ? true : false;
                }
                break;
            }
            // Reached for device types with no case, and for three-way models whose CardType is
            // not "Motion", "In" or "Out". In both situations the board ID is reported as not in
            // use.
            return false;
        }
    }
}
