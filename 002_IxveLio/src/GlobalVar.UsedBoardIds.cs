/*
 * Keeps, for each device model and each role a board can play ("In", "Out", "Motion", and the
 * virtual-card variants), a shared static list of board IDs that the program treats as in use, and
 * removes an ID from the right list on request. All lists are public static fields on the partial
 * GlobalVar class, so any code in the program can read or change them directly. RemoveBoardID is
 * the only method shown here, and it only ever shrinks a list. It picks the list by matching
 * DeviceType exactly against string literals, then by CardType for models that have more than one
 * role. An unknown device string, an unknown role on a three-role model, or a board ID not in the
 * list leaves every list unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IxveLio
{    
    public partial class GlobalVar
    {
        /// <summary>
        /// The In lists, one per model whose inputs are tracked; each holds board IDs marked as
        /// used for that model's input role. Every list starts empty when the type is initialized,
        /// and nothing in this part adds to them: RemoveBoardID only takes entries out.
        /// List&lt;uint&gt; does not reject duplicates, so an ID added twice appears twice, and
        /// each RemoveBoardID call removes just one copy.
        /// </summary>
        public static List<uint> l_In_1750UsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_In_1754UsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_In_1756UsedBoardID = new System.Collections.Generic.List<uint>();
        /// <summary>
        /// PCI-1758 inputs are split across two lists. This one is reached only through DeviceType
        /// "PCI-1758UDI", while l_In_1758IOUsedBoardID is reached through "PCI-1758UDIO" with
        /// CardType "In", so the same board ID can sit in both without conflict.
        /// </summary>
        public static List<uint> l_In_1758DIUsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_In_1758IOUsedBoardID = new System.Collections.Generic.List<uint>();
        /// <summary>
        /// Reached through "PCI-1265" with CardType "In". The same model also has Out and Motion
        /// lists, and removing a board from one of the three leaves the other two untouched.
        /// </summary>
        public static List<uint> l_In_1265UsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_In_3245UsedBoardID = new System.Collections.Generic.List<uint>();
        /// <summary>
        /// Lists with a _MAS suffix are reached through DeviceType strings ending in "-MAS". For
        /// example, "MVP-3245-MAS" selects this list, whereas "MVP-3245" selects
        /// l_In_3245UsedBoardID.
        /// </summary>
        public static List<uint> l_In_3245_MASUsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_In_3265_MASUsedBoardID = new System.Collections.Generic.List<uint>();
        /// <summary>
        /// The LIO variant is the only 1245 model with In and Out lists; its string
        /// "PCI-1245LIO-MAS" must be matched in full, "PCI-1245L-MAS" goes elsewhere.
        /// </summary>
        public static List<uint> l_In_1245LIO_MASUsedBoardID = new System.Collections.Generic.List<uint>();
        /// <summary>
        /// Lists with E_ in the name belong to DeviceType strings beginning "PCIE-" rather than
        /// "PCI-". For example, "PCIE-1730" with CardType "In" reaches this list, while "PCI-1750"
        /// reaches l_In_1750UsedBoardID.
        /// </summary>
        public static List<uint> l_In_E_1730UsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_In_E_1756UsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_In_E_1754UsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_In_E_1758DIUsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_In_E_1758IOUsedBoardID = new System.Collections.Generic.List<uint>();
        /// <summary>
        /// The 324X, 328X, 32AX and 324XS lists are reached through DeviceType strings of the form
        /// "MAS-324X Simulator", including the space and the word Simulator. Any other spelling
        /// falls to the default branch and removes nothing.
        /// </summary>
        public static List<uint> l_In_324XUsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_In_328XUsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_In_32AXUsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_In_324XSUsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_In_3245S_MASUsedBoardID = new System.Collections.Generic.List<uint>();
        /// <summary>
        /// Reached through either "PCI-1203" or "PCI-1203-MAS", because both strings share one case
        /// label in RemoveBoardID. A board recorded under one name is therefore removed when the
        /// other name is passed. The 06AE, 10AE, 16AE and 32AE lists follow the same pairing with
        /// "-06MAS", "-10MAS" and so on.
        /// </summary>
        public static List<uint> l_In_1203UsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_In_1203_06AEUsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_In_1203_10AEUsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_In_1203_16AEUsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_In_1203_32AEUsedBoardID = new System.Collections.Generic.List<uint>();

        /// <summary>
        /// The Out lists mirror the In lists for models whose outputs are tracked. Some models
        /// ("PCI-1752", "PCI-1752U", "PCI-1752USO", the 1758 DO variants) appear only here. Others
        /// ("PCI-1754", "PCIE-1754", the 1758 DI variants) appear only among the In lists.
        /// </summary>
        public static List<uint> l_Out_1750UsedBoardID = new System.Collections.Generic.List<uint>();
        /// <summary>
        /// "PCI-1752", "PCI-1752U", "PCI-1752USO" and "PCIE-1752" each map to a separate list, so
        /// the exact suffix in DeviceType decides which set loses the board ID.
        /// </summary>
        public static List<uint> l_Out_1752UsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_Out_E_1752UsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_Out_1756UsedBoardID = new System.Collections.Generic.List<uint>();
        /// <summary>
        /// Reached only through "PCI-1758UDO". Outputs recorded through "PCI-1758UDIO" with a
        /// non-"In" CardType live in l_Out_1758IOUsedBoardID instead.
        /// </summary>
        public static List<uint> l_Out_1758DOUsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_Out_1758IOUsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_Out_E_1758IOUsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_Out_E_1758DOUsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_Out_1752UUsedBoardID = new System.Collections.Generic.List<uint>();
        /// <summary>
        /// Matched only by the whole string "PCI-1752USO": a switch on string compares complete
        /// values, so "PCI-1752U" never reaches this list.
        /// </summary>
        public static List<uint> l_Out_1752USOUsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_Out_1265UsedBoardID = new System.Collections.Generic.List<uint>();
        /// <summary>
        /// Reached through "MVP-3245" with CardType exactly "Out"; the "-MAS" and "S-MAS" variants
        /// below have their own Out lists.
        /// </summary>
        public static List<uint> l_Out_3245UsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_Out_3245_MASUsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_Out_3265_MASUsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_Out_1245LIO_MASUsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_Out_E_1730UsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_Out_E_1756UsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_Out_324XUsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_Out_328XUsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_Out_32AXUsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_Out_324XSUsedBoardID = new System.Collections.Generic.List<uint>();
        /// <summary>
        /// The S variant differs from l_Out_3245_MASUsedBoardID by one letter in its DeviceType
        /// string ("MVP-3245S-MAS" against "MVP-3245-MAS"), and the two lists never share entries
        /// through RemoveBoardID.
        /// </summary>
        public static List<uint> l_Out_3245S_MASUsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_Out_1203UsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_Out_1203_06AEUsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_Out_1203_10AEUsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_Out_1203_16AEUsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_Out_1203_32AEUsedBoardID = new System.Collections.Generic.List<uint>();

        /// <summary>
        /// The Motion lists hold board IDs used for motion control. Models with only a motion role,
        /// such as "PCI-1240" or "PCI-1245", map straight to one of these lists whatever CardType
        /// says. Models that also have In and Out lists need CardType "Motion" to reach theirs.
        /// </summary>
        public static List<uint> l_Motion_1240UsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_Motion_1220UsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_Motion_1245UsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_Motion_1265UsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_Motion_1245EUsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_Motion_1245VUsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_Motion_1285EUsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_Motion_1285UsedBoardID = new System.Collections.Generic.List<uint>();
        /// <summary>
        /// "PCI-1245L", "PCI-1245L-MAS" and "PCI-1245LIO-MAS" reach three different Motion lists,
        /// and only the LIO variant also has In and Out lists.
        /// </summary>
        public static List<uint> l_Motion_1245LUsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_Motion_3245UsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_Motion_1245_MASUsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_Motion_1285_MASUsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_Motion_3245_MASUsedBoardID = new System.Collections.Generic.List<uint>();
        /// <summary>
        /// "MVP-3285-MAS" has only this Motion list, while "MVP-3245-MAS" and "MVP-3265-MAS" each
        /// have Motion, In and Out lists.
        /// </summary>
        public static List<uint> l_Motion_3285_MASUsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_Motion_3265_MASUsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_Motion_1245L_MASUsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_Motion_1245LIO_MASUsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_Motion_324XUsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_Motion_328XUsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_Motion_32AXUsedBoardID = new System.Collections.Generic.List<uint>();
        /// <summary>
        /// Motion-only: "PCI-1245S-MAS" has no In or Out list, so CardType is never read for it.
        /// </summary>
        public static List<uint> l_Motion_1245S_MASUsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_Motion_324XSUsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_Motion_3245S_MASUsedBoardID = new System.Collections.Generic.List<uint>();
        /// <summary>
        /// Shared by "PCI-1203" and "PCI-1203-MAS" when CardType is "Motion"; the sized variants
        /// below pair their AE and MAS strings the same way.
        /// </summary>
        public static List<uint> l_Motion_1203UsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_Motion_1203_06AEUsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_Motion_1203_10AEUsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_Motion_1203_16AEUsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_Motion_1203_32AEUsedBoardID = new System.Collections.Generic.List<uint>();

        //20190301 VM虛擬卡 (VMCard_)
        public static List<uint> l_VIn_1265UsedBoardID = new System.Collections.Generic.List<uint>();
        /// <summary>
        /// Virtual-card lists, named with a V before the role. They are reached only through
        /// DeviceType strings prefixed "VMCard_". A virtual "VMCard_PCI-1265" and a physical
        /// "PCI-1265" with the same board ID are therefore tracked and removed independently.
        /// </summary>
        public static List<uint> l_VOut_1265UsedBoardID = new System.Collections.Generic.List<uint>();
        /// <summary>
        /// Only 1265 has virtual In and Out lists. The virtual 1245, 1245E, 1245V, 1285E, 1285 and
        /// 1245L boards are motion-only and ignore CardType.
        /// </summary>
        public static List<uint> l_VMotion_1245UsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_VMotion_1265UsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_VMotion_1245EUsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_VMotion_1245VUsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_VMotion_1285EUsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_VMotion_1285UsedBoardID = new System.Collections.Generic.List<uint>();
        public static List<uint> l_VMotion_1245LUsedBoardID = new System.Collections.Generic.List<uint>();

        /// <summary>
        /// Removes one occurrence of BoardID from the used-ID list chosen by DeviceType and, for
        /// models with several roles, by CardType. Matching is exact and case-sensitive, so
        /// "pci-1750" or a trailing space falls to default. Nothing is returned and nothing is
        /// thrown for an unknown device, an unknown role or an absent ID; the lists are simply left
        /// as they were. Example: with l_Out_1750UsedBoardID holding {0, 2, 2},
        /// RemoveBoardID("Out", "PCI-1750", 2) leaves {0, 2}.
        /// </summary>
        public static void RemoveBoardID(string CardType, string DeviceType, uint BoardID)
        {            
            // A null DeviceType matches no case label and goes to default, so the call does
            // nothing rather than throw.
            switch (DeviceType)
            {
                // Two-role model: only the exact string "In" selects the In list. Any other
                // CardType, including "Motion", null or "in", takes the else branch and removes
                // from the Out list. Example: RemoveBoardID("Motion", "PCI-1750", 3) removes 3
                // from l_Out_1750UsedBoardID if it is there.
                case "PCI-1750":
                    if (CardType == "In")
                    {
                        if (l_In_1750UsedBoardID.Contains(BoardID))
                        {
                            // Remove deletes only the first matching entry, so a duplicated ID
                            // needs one call per copy before Contains turns false.
                            l_In_1750UsedBoardID.Remove(BoardID);
                        }
                    }
                    else
                    {
                        // Reached for every CardType other than "In", so this branch also absorbs
                        // roles the model does not have.
                        if (l_Out_1750UsedBoardID.Contains(BoardID))
                        {
                            l_Out_1750UsedBoardID.Remove(BoardID);
                        }
                    }
                    break;
                // Same In-else-Out split as "PCI-1750", applied to the E_1730 lists.
                case "PCIE-1730":
                    if (CardType == "In")
                    {
                        if (l_In_E_1730UsedBoardID.Contains(BoardID))
                        {
                            l_In_E_1730UsedBoardID.Remove(BoardID);
                        }
                    }
                    else
                    {
                        if (l_Out_E_1730UsedBoardID.Contains(BoardID))
                        {
                            l_Out_E_1730UsedBoardID.Remove(BoardID);
                        }
                    }
                    break;
                // Single-list models such as this one never read CardType: the ID is removed from
                // l_Out_1752UUsedBoardID whatever role string is passed.
                case "PCI-1752U":
                    if (l_Out_1752UUsedBoardID.Contains(BoardID))
                    {
                        l_Out_1752UUsedBoardID.Remove(BoardID);
                    }
                    break;
                // "PCI-1752USO" is a separate string from "PCI-1752U", because switch matches
                // whole strings, not prefixes.
                case "PCI-1752USO":
                    if (l_Out_1752USOUsedBoardID.Contains(BoardID))
                    {
                        l_Out_1752USOUsedBoardID.Remove(BoardID);
                    }
                    break;
                // Input-only model: even with CardType "Out" or "Motion", the ID comes off the In
                // list. Example: RemoveBoardID("Out", "PCI-1754", 1) removes 1 from
                // l_In_1754UsedBoardID.
                case "PCI-1754":                    
                    if (l_In_1754UsedBoardID.Contains(BoardID))
                    {
                        l_In_1754UsedBoardID.Remove(BoardID);
                    }                    
                    break;
                // The PCIE variant has its own list, so board 0 under "PCI-1754" and board 0 under
                // "PCIE-1754" are separate entries.
                case "PCIE-1754":
                    if (l_In_E_1754UsedBoardID.Contains(BoardID))
                    {
                        l_In_E_1754UsedBoardID.Remove(BoardID);
                    }                    
                    break;
                // Two-role split as for "PCI-1750": "In" selects the In list, and every other
                // CardType selects the Out list.
                case "PCI-1756":                    
                    if (CardType == "In")
                    {
                        if (l_In_1756UsedBoardID.Contains(BoardID))
                        {
                            l_In_1756UsedBoardID.Remove(BoardID);
                        }
                    }
                    else
                    {
                        if (l_Out_1756UsedBoardID.Contains(BoardID))
                        {
                            l_Out_1756UsedBoardID.Remove(BoardID);
                        }
                    }
                    break;
                // PCIE counterpart of "PCI-1756" with the same In-else-Out rule, acting on the
                // E_1756 lists only.
                case "PCIE-1756":
                    if (CardType == "In")
                    {
                        if (l_In_E_1756UsedBoardID.Contains(BoardID))
                        {
                            l_In_E_1756UsedBoardID.Remove(BoardID);
                        }
                    }
                    else
                    {
                        if (l_Out_E_1756UsedBoardID.Contains(BoardID))
                        {
                            l_Out_E_1756UsedBoardID.Remove(BoardID);
                        }
                    }
                    break;
                // The DI, DO and DIO strings of this family spread one model across four lists.
                // "PCI-1758UDI" always targets the In DI list and "PCI-1758UDO" always targets the
                // Out DO list, whatever CardType is. "PCI-1758UDIO" uses CardType to choose
                // between the two IO lists.
                case "PCI-1758UDI":                    
                    if (l_In_1758DIUsedBoardID.Contains(BoardID))
                    {
                        l_In_1758DIUsedBoardID.Remove(BoardID);
                    }                    
                    break;
                case "PCI-1758UDO":
                    if (l_Out_1758DOUsedBoardID.Contains(BoardID))
                    {
                        l_Out_1758DOUsedBoardID.Remove(BoardID);
                    }                    
                    break;
                // Like "PCI-1750": CardType "In" selects the In IO list, and every other value
                // selects the Out IO list.
                case "PCI-1758UDIO":                    
                    if (CardType == "In")
                    {
                        if (l_In_1758IOUsedBoardID.Contains(BoardID))
                        {
                            l_In_1758IOUsedBoardID.Remove(BoardID);
                        }
                    }
                    else
                    {
                        if (l_Out_1758IOUsedBoardID.Contains(BoardID))
                        {
                            l_Out_1758IOUsedBoardID.Remove(BoardID);
                        }
                    }
                    break;
                // PCIE counterparts of the three PCI-1758 cases above, with the same split: DI to
                // the In list, DO to the Out list, DIO by CardType.
                case "PCIE-1758DI":
                    if (l_In_E_1758DIUsedBoardID.Contains(BoardID))
                    {
                        l_In_E_1758DIUsedBoardID.Remove(BoardID);
                    }                    
                    break;
                case "PCIE-1758DO":
                    if (l_Out_E_1758DOUsedBoardID.Contains(BoardID))
                    {
                        l_Out_E_1758DOUsedBoardID.Remove(BoardID);
                    }                    
                    break;
                // CardType "In" goes to l_In_E_1758IOUsedBoardID; anything else, null included,
                // goes to l_Out_E_1758IOUsedBoardID.
                case "PCIE-1758DIO":                    
                    if (CardType == "In")
                    {
                        if (l_In_E_1758IOUsedBoardID.Contains(BoardID))
                        {
                            l_In_E_1758IOUsedBoardID.Remove(BoardID);
                        }                        
                    }
                    else
                    {
                        if (l_Out_E_1758IOUsedBoardID.Contains(BoardID))
                        {
                            l_Out_E_1758IOUsedBoardID.Remove(BoardID);
                        }
                    }
                    break;
                // Three-role model: CardType must be exactly "Motion", "In" or "Out". Unlike the
                // two-role cases there is no catch-all else, so any other value, such as null or
                // "motion", matches no branch and removes nothing.
                case "PCI-1265":
                    if (CardType == "Motion")
                    {
                        if (l_Motion_1265UsedBoardID.Contains(BoardID))
                        {
                            l_Motion_1265UsedBoardID.Remove(BoardID);
                        }
                    }
                    else if (CardType == "In")
                    {
                        if (l_In_1265UsedBoardID.Contains(BoardID))
                        {
                            l_In_1265UsedBoardID.Remove(BoardID);
                        }
                    }
                    else if (CardType == "Out")
                    {
                        // Reached only when CardType is exactly "Out". A CardType that matched
                        // none of the three branches reaches the break with every list unchanged.
                        if (l_Out_1265UsedBoardID.Contains(BoardID))
                        {
                            l_Out_1265UsedBoardID.Remove(BoardID);
                        }
                    }
                    break;            
                // "PCI-1752" and "PCIE-1752" are output-only and ignore CardType.
                case "PCI-1752":                    
                    if (l_Out_1752UsedBoardID.Contains(BoardID))
                    {
                        l_Out_1752UsedBoardID.Remove(BoardID);
                    }                    
                    break;
                case "PCIE-1752":
                    if (l_Out_E_1752UsedBoardID.Contains(BoardID))
                    {
                        l_Out_E_1752UsedBoardID.Remove(BoardID);
                    }                    
                    break;
                // The motion-only cases from here through "PCI-1245L-MAS" each map one DeviceType
                // string to one Motion list and ignore CardType. For example, RemoveBoardID("In",
                // "PCI-1240", 4) still removes 4 from l_Motion_1240UsedBoardID.
                case "PCI-1240":
                    if (l_Motion_1240UsedBoardID.Contains(BoardID))
                    {
                        l_Motion_1240UsedBoardID.Remove(BoardID);
                    }                    
                    break;
                case "PCI-1220":
                    if (l_Motion_1220UsedBoardID.Contains(BoardID))
                    {
                        l_Motion_1220UsedBoardID.Remove(BoardID);
                    }                    
                    break;
                case "PCI-1245":
                    if (l_Motion_1245UsedBoardID.Contains(BoardID))
                    {
                        l_Motion_1245UsedBoardID.Remove(BoardID);
                    }                
                    break;
                case "PCI-1245E":
                    if (l_Motion_1245EUsedBoardID.Contains(BoardID))
                    {
                        l_Motion_1245EUsedBoardID.Remove(BoardID);
                    }                    
                    break;
                case "PCI-1245V":
                    if (l_Motion_1245VUsedBoardID.Contains(BoardID))
                    {
                        l_Motion_1245VUsedBoardID.Remove(BoardID);
                    }                    
                    break;
                case "PCI-1285E":
                    if (l_Motion_1285EUsedBoardID.Contains(BoardID))
                    {
                        l_Motion_1285EUsedBoardID.Remove(BoardID);
                    }                    
                    break;
                case "PCI-1285":
                    if (l_Motion_1285UsedBoardID.Contains(BoardID))
                    {
                        l_Motion_1285UsedBoardID.Remove(BoardID);
                    }                    
                    break;
                case "PCI-1245L":
                    if (l_Motion_1245LUsedBoardID.Contains(BoardID))
                    {
                        l_Motion_1245LUsedBoardID.Remove(BoardID);
                    }                    
                    break;
                // "PCI-1245L-MAS" differs from "PCI-1245L" only by its suffix, but it has its own
                // list.
                case "PCI-1245L-MAS":
                    if (l_Motion_1245L_MASUsedBoardID.Contains(BoardID))
                    {
                        l_Motion_1245L_MASUsedBoardID.Remove(BoardID);
                    }                    
                    break;
                // Three-role case with the same exact-match rule on CardType as "PCI-1265".
                case "PCI-1245LIO-MAS":
                    if (CardType == "Motion")
                    {
                        if (l_Motion_1245LIO_MASUsedBoardID.Contains(BoardID))
                        {
                            l_Motion_1245LIO_MASUsedBoardID.Remove(BoardID);
                        }
                    }
                    else if (CardType == "In")
                    {
                        if (l_In_1245LIO_MASUsedBoardID.Contains(BoardID))
                        {
                            l_In_1245LIO_MASUsedBoardID.Remove(BoardID);
                        }
                    }
                    else if (CardType == "Out")
                    {
                        if (l_Out_1245LIO_MASUsedBoardID.Contains(BoardID))
                        {
                            l_Out_1245LIO_MASUsedBoardID.Remove(BoardID);
                        }
                    }
                    break;
                // Three roles under "MVP-3245". The "-MAS" and "S-MAS" strings below select other
                // sets of three lists, so the suffix must match the name the board was recorded
                // under.
                case "MVP-3245":
                    if (CardType == "Motion")
                    {
                        if (l_Motion_3245UsedBoardID.Contains(BoardID))
                        {
                            l_Motion_3245UsedBoardID.Remove(BoardID);
                        }
                    }
                    else if (CardType == "In")
                    {
                        if (l_In_3245UsedBoardID.Contains(BoardID))
                        {
                            l_In_3245UsedBoardID.Remove(BoardID);
                        }
                    }
                    else if (CardType == "Out")
                    {
                        if (l_Out_3245UsedBoardID.Contains(BoardID))
                        {
                            l_Out_3245UsedBoardID.Remove(BoardID);
                        }
                    }
                    break;
                // Motion-only; CardType is ignored.
                case "PCI-1245-MAS":
                    if (l_Motion_1245_MASUsedBoardID.Contains(BoardID))
                    {
                        l_Motion_1245_MASUsedBoardID.Remove(BoardID);
                    }                    
                    break;
                case "PCI-1285-MAS":
                    if (l_Motion_1285_MASUsedBoardID.Contains(BoardID))
                    {
                        l_Motion_1285_MASUsedBoardID.Remove(BoardID);
                    }                    
                    break;
                // "MVP-3285-MAS" has only a Motion list, so CardType is ignored here, unlike the
                // neighbouring 3245 and 3265 MAS cases.
                case "MVP-3285-MAS":
                    if (l_Motion_3285_MASUsedBoardID.Contains(BoardID))
                    {
                        l_Motion_3285_MASUsedBoardID.Remove(BoardID);
                    }                    
                    break;
                case "MVP-3245-MAS":
                    if (CardType == "Motion")
                    {
                        if (l_Motion_3245_MASUsedBoardID.Contains(BoardID))
                        {
                            l_Motion_3245_MASUsedBoardID.Remove(BoardID);
                        }
                    }
                    else if (CardType == "In")
                    {
                        if (l_In_3245_MASUsedBoardID.Contains(BoardID))
                        {
                            l_In_3245_MASUsedBoardID.Remove(BoardID);
                        }
                    }
                    else if (CardType == "Out")
                    {
                        if (l_Out_3245_MASUsedBoardID.Contains(BoardID))
                        {
                            l_Out_3245_MASUsedBoardID.Remove(BoardID);
                        }
                    }
                    break;
                // "MVP-3245S-MAS" is one letter away from "MVP-3245-MAS" but selects separate
                // lists. A board recorded under one is not removed by passing the other.
                case "MVP-3245S-MAS":
                    if (CardType == "Motion")
                    {
                        if (l_Motion_3245S_MASUsedBoardID.Contains(BoardID))
                        {
                            l_Motion_3245S_MASUsedBoardID.Remove(BoardID);
                        }
                    }
                    else if (CardType == "In")
                    {
                        if (l_In_3245S_MASUsedBoardID.Contains(BoardID))
                        {
                            l_In_3245S_MASUsedBoardID.Remove(BoardID);
                        }
                    }
                    else if (CardType == "Out")
                    {
                        if (l_Out_3245S_MASUsedBoardID.Contains(BoardID))
                        {
                            l_Out_3245S_MASUsedBoardID.Remove(BoardID);
                        }
                    }
                    break;
                case "MVP-3265-MAS":
                    if (CardType == "Motion")
                    {
                        if (l_Motion_3265_MASUsedBoardID.Contains(BoardID))
                        {
                            l_Motion_3265_MASUsedBoardID.Remove(BoardID);
                        }
                    }
                    else if (CardType == "In")
                    {
                        if (l_In_3265_MASUsedBoardID.Contains(BoardID))
                        {
                            l_In_3265_MASUsedBoardID.Remove(BoardID);
                        }
                    }
                    else if (CardType == "Out")
                    {
                        if (l_Out_3265_MASUsedBoardID.Contains(BoardID))
                        {
                            l_Out_3265_MASUsedBoardID.Remove(BoardID);
                        }
                    }
                    break;
                // The simulator strings include a space before "Simulator". Each one selects its
                // own trio of Motion, In and Out lists, with the same exact-match rule on
                // CardType.
                case "MAS-324X Simulator":
                    if (CardType == "Motion")
                    {
                        if (l_Motion_324XUsedBoardID.Contains(BoardID))
                        {
                            l_Motion_324XUsedBoardID.Remove(BoardID);
                        }
                    }
                    else if (CardType == "In")
                    {
                        if (l_In_324XUsedBoardID.Contains(BoardID))
                        {
                            l_In_324XUsedBoardID.Remove(BoardID);
                        }
                    }
                    else if (CardType == "Out")
                    {
                        if (l_Out_324XUsedBoardID.Contains(BoardID))
                        {
                            l_Out_324XUsedBoardID.Remove(BoardID);
                        }
                    }
                    break;
                // Same three-way rule, applied to the 328X lists.
                case "MAS-328X Simulator":
                    if (CardType == "Motion")
                    {
                        if (l_Motion_328XUsedBoardID.Contains(BoardID))
                        {
                            l_Motion_328XUsedBoardID.Remove(BoardID);
                        }
                    }
                    else if (CardType == "In")
                    {
                        if (l_In_328XUsedBoardID.Contains(BoardID))
                        {
                            l_In_328XUsedBoardID.Remove(BoardID);
                        }
                    }
                    else if (CardType == "Out")
                    {
                        if (l_Out_328XUsedBoardID.Contains(BoardID))
                        {
                            l_Out_328XUsedBoardID.Remove(BoardID);
                        }
                    }
                    break;
                // Same three-way rule, applied to the 32AX lists.
                case "MAS-32AX Simulator":
                    if (CardType == "Motion")
                    {
                        if (l_Motion_32AXUsedBoardID.Contains(BoardID))
                        {
                            l_Motion_32AXUsedBoardID.Remove(BoardID);
                        }
                    }
                    else if (CardType == "In")
                    {
                        if (l_In_32AXUsedBoardID.Contains(BoardID))
                        {
                            l_In_32AXUsedBoardID.Remove(BoardID);
                        }
                    }
                    else if (CardType == "Out")
                    {
                        if (l_Out_32AXUsedBoardID.Contains(BoardID))
                        {
                            l_Out_32AXUsedBoardID.Remove(BoardID);
                        }
                    }
                    break;
                // Same three-way rule, applied to the 324XS lists; "MAS-324X Simulator" does not
                // reach these.
                case "MAS-324XS Simulator":
                    if (CardType == "Motion")
                    {
                        if (l_Motion_324XSUsedBoardID.Contains(BoardID))
                        {
                            l_Motion_324XSUsedBoardID.Remove(BoardID);
                        }
                    }
                    else if (CardType == "In")
                    {
                        if (l_In_324XSUsedBoardID.Contains(BoardID))
                        {
                            l_In_324XSUsedBoardID.Remove(BoardID);
                        }
                    }
                    else if (CardType == "Out")
                    {
                        if (l_Out_324XSUsedBoardID.Contains(BoardID))
                        {
                            l_Out_324XSUsedBoardID.Remove(BoardID);
                        }
                    }
                    break;
                // Motion-only, with no In or Out list for this model.
                case "PCI-1245S-MAS":
                    if (l_Motion_1245S_MASUsedBoardID.Contains(BoardID))
                    {
                        l_Motion_1245S_MASUsedBoardID.Remove(BoardID);
                    }                    
                    break;
                //20190301 VM虛擬卡 (VMCard_)
                case "VMCard_PCI-1265":
                    // Virtual counterpart of "PCI-1265": the same three-way CardType choice, but
                    // against the VMotion, VIn and VOut lists, leaving the physical 1265 lists
                    // untouched.
                    if (CardType == "Motion")
                    {
                        if (l_VMotion_1265UsedBoardID.Contains(BoardID))
                        {
                            l_VMotion_1265UsedBoardID.Remove(BoardID);
                        }
                    }
                    else if (CardType == "In")
                    {
                        if (l_VIn_1265UsedBoardID.Contains(BoardID))
                        {
                            l_VIn_1265UsedBoardID.Remove(BoardID);
                        }
                    }
                    else if (CardType == "Out")
                    {
                        if (l_VOut_1265UsedBoardID.Contains(BoardID))
                        {
                            l_VOut_1265UsedBoardID.Remove(BoardID);
                        }
                    }
                    break;
                //20190301 VM虛擬卡 (VMCard_)
                case "VMCard_PCI-1245":
                    // Virtual motion-only models from here on ignore CardType, as their physical
                    // counterparts do.
                    if (l_VMotion_1245UsedBoardID.Contains(BoardID))
                    {
                        l_VMotion_1245UsedBoardID.Remove(BoardID);
                    }
                    break;
                //20190301 VM虛擬卡 (VMCard_)
                case "VMCard_PCI-1245E":
                    if (l_VMotion_1245EUsedBoardID.Contains(BoardID))
                    {
                        l_VMotion_1245EUsedBoardID.Remove(BoardID);
                    }
                    break;
                //20190301 VM虛擬卡 (VMCard_)
                case "VMCard_PCI-1245V":
                    if (l_VMotion_1245VUsedBoardID.Contains(BoardID))
                    {
                        l_VMotion_1245VUsedBoardID.Remove(BoardID);
                    }
                    break;
                //20190301 VM虛擬卡 (VMCard_)
                case "VMCard_PCI-1285E":
                    if (l_VMotion_1285EUsedBoardID.Contains(BoardID))
                    {
                        l_VMotion_1285EUsedBoardID.Remove(BoardID);
                    }
                    break;
                //20190301 VM虛擬卡 (VMCard_)
                case "VMCard_PCI-1285":
                    if (l_VMotion_1285UsedBoardID.Contains(BoardID))
                    {
                        l_VMotion_1285UsedBoardID.Remove(BoardID);
                    }
                    break;
                //20190301 VM虛擬卡 (VMCard_)
                case "VMCard_PCI-1245L":
                    if (l_VMotion_1245LUsedBoardID.Contains(BoardID))
                    {
                        l_VMotion_1245LUsedBoardID.Remove(BoardID);
                    }
                    break;
                // Stacked case labels: "PCI-1203" and "PCI-1203-MAS" run the same block and act on
                // the same three lists. For example, a board recorded as Motion under either name
                // is removed by RemoveBoardID("Motion", "PCI-1203-MAS", 5).
                case "PCI-1203":
                case "PCI-1203-MAS":
                    if (CardType == "Motion")
                    {
                        if (l_Motion_1203UsedBoardID.Contains(BoardID))
                        {
                            l_Motion_1203UsedBoardID.Remove(BoardID);
                        }
                    }
                    else if (CardType == "In")
                    {
                        if (l_In_1203UsedBoardID.Contains(BoardID))
                        {
                            l_In_1203UsedBoardID.Remove(BoardID);
                        }
                    }
                    else if (CardType == "Out")
                    {
                        if (l_Out_1203UsedBoardID.Contains(BoardID))
                        {
                            l_Out_1203UsedBoardID.Remove(BoardID);
                        }
                    }
                    break;
                // Each sized 1203 variant pairs an "AE" string with an "MAS" string of the same
                // size. For example, "PCI-1203-06AE" and "PCI-1203-06MAS" both use the 06AE lists,
                // and different sizes never share lists.
                case "PCI-1203-06AE":
                case "PCI-1203-06MAS":
                    if (CardType == "Motion")
                    {
                        if (l_Motion_1203_06AEUsedBoardID.Contains(BoardID))
                        {
                            l_Motion_1203_06AEUsedBoardID.Remove(BoardID);
                        }
                    }
                    else if (CardType == "In")
                    {
                        if (l_In_1203_06AEUsedBoardID.Contains(BoardID))
                        {
                            l_In_1203_06AEUsedBoardID.Remove(BoardID);
                        }
                    }
                    else if (CardType == "Out")
                    {
                        if (l_Out_1203_06AEUsedBoardID.Contains(BoardID))
                        {
                            l_Out_1203_06AEUsedBoardID.Remove(BoardID);
                        }
                    }
                    break;
                // The 10AE pair follows the same three-way CardType rule as the other 1203
                // variants.
                case "PCI-1203-10AE":
                case "PCI-1203-10MAS":
                    if (CardType == "Motion")
                    {
                        if (l_Motion_1203_10AEUsedBoardID.Contains(BoardID))
                        {
                            l_Motion_1203_10AEUsedBoardID.Remove(BoardID);
                        }
                    }
                    else if (CardType == "In")
                    {
                        if (l_In_1203_10AEUsedBoardID.Contains(BoardID))
                        {
                            l_In_1203_10AEUsedBoardID.Remove(BoardID);
                        }
                    }
                    else if (CardType == "Out")
                    {
                        if (l_Out_1203_10AEUsedBoardID.Contains(BoardID))
                        {
                            l_Out_1203_10AEUsedBoardID.Remove(BoardID);
                        }
                    }
                    break;
                // The 16AE pair follows the same three-way CardType rule as the other 1203
                // variants.
                case "PCI-1203-16AE":
                case "PCI-1203-16MAS":
                    if (CardType == "Motion")
                    {
                        if (l_Motion_1203_16AEUsedBoardID.Contains(BoardID))
                        {
                            l_Motion_1203_16AEUsedBoardID.Remove(BoardID);
                        }
                    }
                    else if (CardType == "In")
                    {
                        if (l_In_1203_16AEUsedBoardID.Contains(BoardID))
                        {
                            l_In_1203_16AEUsedBoardID.Remove(BoardID);
                        }
                    }
                    else if (CardType == "Out")
                    {
                        if (l_Out_1203_16AEUsedBoardID.Contains(BoardID))
                        {
                            l_Out_1203_16AEUsedBoardID.Remove(BoardID);
                        }
                    }
                    break;
                // The 32AE pair follows the same three-way CardType rule as the other 1203
                // variants.
                case "PCI-1203-32AE":
                case "PCI-1203-32MAS":
                    if (CardType == "Motion")
                    {
                        if (l_Motion_1203_32AEUsedBoardID.Contains(BoardID))
                        {
                            l_Motion_1203_32AEUsedBoardID.Remove(BoardID);
                        }
                    }
                    else if (CardType == "In")
                    {
                        if (l_In_1203_32AEUsedBoardID.Contains(BoardID))
                        {
                            l_In_1203_32AEUsedBoardID.Remove(BoardID);
                        }
                    }
                    else if (CardType == "Out")
                    {
                        if (l_Out_1203_32AEUsedBoardID.Contains(BoardID))
                        {
                            l_Out_1203_32AEUsedBoardID.Remove(BoardID);
                        }
                    }
                    break;                
                // Any other DeviceType ends here with no change. This includes null, "", and
                // VMCard_ strings for models without virtual lists, such as "VMCard_PCI-1240".
                default:                    
                    break;
            }
        }

    }
}
