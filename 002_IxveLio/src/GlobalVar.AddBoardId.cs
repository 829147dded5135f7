/*
 * Records which board IDs are in use for each device type and signal role by adding the given ID
 * to one of many static collections on GlobalVar. AddBoardID first picks a branch by the exact
 * DeviceType string, then, for device types that keep more than one collection, by CardType. Every
 * write is guarded by a Contains check, so repeating a call with the same arguments leaves the
 * collections as they were. The collections are declared in another part of this partial class and
 * live for the whole process, so any code that reads them later sees every ID recorded here. A
 * device type that matches no case is ignored and the caller gets no indication of it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using JALBEVIORuntimeAPI;

namespace IxveLio
{
    public partial class GlobalVar
    {
        /// <summary>
        /// 特定GlobalVar.l_XXXX_XXXXUsedBoardID內尚無此Board ID時，加入Board ID。
        /// 避免多次記錄。
        /// </summary>
        public static void AddBoardID(string CardType, string DeviceType, UInt32 BoardID)
        {
            // Matching is exact and case-sensitive, because a C# string switch compares ordinally:
            // "pci-1750" or "PCI-1750 " with a trailing space matches no case and reaches default.
            // A null DeviceType also reaches default, so nothing is recorded. The cases come in
            // three shapes: a single collection that ignores CardType, an In/else pair, and a
            // Motion/In/Out triple. Which shape a device uses decides what happens when CardType
            // is unexpected.
            switch (DeviceType)
            {
                // Two-way case: CardType "In" selects the In collection, and any other value,
                // including "Out", "Motion", an empty string or null, selects the Out collection.
                // Example: ("Motion", "PCI-1750", 2) skips the In test and ends with 2 in
                // l_Out_1750UsedBoardID.
                case "PCI-1750":
                    // This is an ordinal string comparison, so "in" or "IN" does not match and is
                    // recorded as output.
                    if (CardType == "In")
                    {
                        // Each collection is checked only against itself. Example: calling ("In",
                        // "PCI-1750", 3) twice leaves a single 3 in the In collection, and a later
                        // ("Out", "PCI-1750", 3) still adds 3 to the Out collection, so one board
                        // ID can sit in both. BoardID is unsigned and is not range-checked, so any
                        // UInt32 value is stored as given.
                        if (GlobalVar.l_In_1750UsedBoardID.Contains(BoardID) == false)
                        {
                            GlobalVar.l_In_1750UsedBoardID.Add(BoardID);
                        }
                    }
                    else
                    {
                        // This else branch catches every CardType other than "In", so the Out
                        // collection can also collect IDs passed with a misspelt or unrelated
                        // role.
                        if (GlobalVar.l_Out_1750UsedBoardID.Contains(BoardID) == false)
                        {
                            GlobalVar.l_Out_1750UsedBoardID.Add(BoardID);
                        }
                    }
                    break;
                // PCIE-1730 follows the same In/else rule as PCI-1750 but writes to its own
                // E-prefixed pair. The same ID passed under "PCI-1750" and under "PCIE-1730" is
                // therefore tracked in separate collections, and neither call blocks the other.
                case "PCIE-1730":
                    if (CardType == "In")
                    {
                        if (GlobalVar.l_In_E_1730UsedBoardID.Contains(BoardID) == false)
                        {
                            GlobalVar.l_In_E_1730UsedBoardID.Add(BoardID);
                        }
                    }
                    else
                    {
                        // As with PCI-1750, the Out side receives every CardType other than an
                        // exact "In".
                        if (GlobalVar.l_Out_E_1730UsedBoardID.Contains(BoardID) == false)
                        {
                            GlobalVar.l_Out_E_1730UsedBoardID.Add(BoardID);
                        }
                    }
                    break;
                // Single-collection devices never read CardType: ("In", "PCI-1752U", 4) still puts
                // 4 into the Out-named collection. "PCI-1752U", "PCI-1752USO" and the later
                // "PCI-1752" each have their own collection, so the suffix must be passed exactly
                // to reach the intended one.
                case "PCI-1752U":
                    if (GlobalVar.l_Out_1752UUsedBoardID.Contains(BoardID) == false)
                    {
                        GlobalVar.l_Out_1752UUsedBoardID.Add(BoardID);
                    }
                    break;
                // "PCI-1752USO" is a separate key from "PCI-1752U"; an ID recorded under one is
                // not present in the other's collection.
                case "PCI-1752USO":
                    if (GlobalVar.l_Out_1752USOUsedBoardID.Contains(BoardID) == false)
                    {
                        GlobalVar.l_Out_1752USOUsedBoardID.Add(BoardID);
                    }
                    break;
                // "PCI-1754" fills an In-named collection whatever CardType says, so an "Out"
                // request for this device is recorded as input.
                case "PCI-1754":
                    if (GlobalVar.l_In_1754UsedBoardID.Contains(BoardID) == false)
                    {
                        GlobalVar.l_In_1754UsedBoardID.Add(BoardID);
                    }
                    break;
                // "PCIE-1754" behaves like "PCI-1754" but keeps its own E-prefixed collection, so
                // the two do not share IDs.
                case "PCIE-1754":
                    if (GlobalVar.l_In_E_1754UsedBoardID.Contains(BoardID) == false)
                    {
                        GlobalVar.l_In_E_1754UsedBoardID.Add(BoardID);
                    }
                    break;
                // Another In/else pair; a CardType of "Motion" or a misspelt "in" ends up in
                // l_Out_1756UsedBoardID rather than being dropped.
                case "PCI-1756":
                    if (CardType == "In")
                    {
                        if (GlobalVar.l_In_1756UsedBoardID.Contains(BoardID) == false)
                        {
                            GlobalVar.l_In_1756UsedBoardID.Add(BoardID);
                        }
                    }
                    else
                    {
                        if (GlobalVar.l_Out_1756UsedBoardID.Contains(BoardID) == false)
                        {
                            GlobalVar.l_Out_1756UsedBoardID.Add(BoardID);
                        }
                    }
                    break;
                // "PCIE-1756" repeats the PCI-1756 rule against its own E-prefixed In and Out
                // collections.
                case "PCIE-1756":
                    if (CardType == "In")
                    {
                        if (GlobalVar.l_In_E_1756UsedBoardID.Contains(BoardID) == false)
                        {
                            GlobalVar.l_In_E_1756UsedBoardID.Add(BoardID);
                        }
                    }
                    else
                    {
                        if (GlobalVar.l_Out_E_1756UsedBoardID.Contains(BoardID) == false)
                        {
                            GlobalVar.l_Out_E_1756UsedBoardID.Add(BoardID);
                        }
                    }
                    break;
                // The 1758 family is spread over several device strings. "PCI-1758UDI" and
                // "PCI-1758UDO" each have one fixed collection and ignore CardType, while
                // "PCI-1758UDIO" chooses between separate IO-named In and Out collections. An ID
                // recorded under "PCI-1758UDI" is therefore not present in the UDIO In collection.
                case "PCI-1758UDI":
                    if (GlobalVar.l_In_1758DIUsedBoardID.Contains(BoardID) == false)
                    {
                        GlobalVar.l_In_1758DIUsedBoardID.Add(BoardID);
                    }
                    break;
                // Fixed Out-named collection; an "In" CardType passed with "PCI-1758UDO" is still
                // recorded here.
                case "PCI-1758UDO":
                    if (GlobalVar.l_Out_1758DOUsedBoardID.Contains(BoardID) == false)
                    {
                        GlobalVar.l_Out_1758DOUsedBoardID.Add(BoardID);
                    }
                    break;
                // Two-way pair: exact "In" goes to l_In_1758IOUsedBoardID, anything else to
                // l_Out_1758IOUsedBoardID.
                case "PCI-1758UDIO":
                    if (CardType == "In")
                    {
                        if (GlobalVar.l_In_1758IOUsedBoardID.Contains(BoardID) == false)
                        {
                            GlobalVar.l_In_1758IOUsedBoardID.Add(BoardID);
                        }
                    }
                    else
                    {
                        if (GlobalVar.l_Out_1758IOUsedBoardID.Contains(BoardID) == false)
                        {
                            GlobalVar.l_Out_1758IOUsedBoardID.Add(BoardID);
                        }
                    }
                    break;
                // The PCIE-1758 strings mirror the PCI-1758 group: DI and DO go to single
                // E-prefixed collections, and DIO uses an In/else pair.
                case "PCIE-1758DI":
                    if (GlobalVar.l_In_E_1758DIUsedBoardID.Contains(BoardID) == false)
                    {
                        GlobalVar.l_In_E_1758DIUsedBoardID.Add(BoardID);
                    }
                    break;
                case "PCIE-1758DO":
                    if (GlobalVar.l_Out_E_1758DOUsedBoardID.Contains(BoardID) == false)
                    {
                        GlobalVar.l_Out_E_1758DOUsedBoardID.Add(BoardID);
                    }
                    break;
                // Same In/else split as "PCI-1758UDIO", writing to the E-prefixed IO collections.
                case "PCIE-1758DIO":
                    if (CardType == "In")
                    {
                        if (GlobalVar.l_In_E_1758IOUsedBoardID.Contains(BoardID) == false)
                        {
                            GlobalVar.l_In_E_1758IOUsedBoardID.Add(BoardID);
                        }
                    }
                    else
                    {
                        if (GlobalVar.l_Out_E_1758IOUsedBoardID.Contains(BoardID) == false)
                        {
                            GlobalVar.l_Out_E_1758IOUsedBoardID.Add(BoardID);
                        }
                    }
                    break;
                // Three-way case: CardType must be exactly "Motion", "In" or "Out". Any other
                // value, null included, matches no branch, falls through to break and changes
                // nothing. This differs from the two-way cases above, where an unknown CardType is
                // recorded as Out. Example: ("Digital", "PCI-1265", 7) records nothing.
                case "PCI-1265":

                    // The else followed by an if on the next line forms an ordinary else-if chain;
                    // the deeper indentation does not add another level of condition.
                    if (CardType == "Motion")
                    {
                        //判斷BoardID是否已在此List
                        if (GlobalVar.l_Motion_1265UsedBoardID.Contains(BoardID) == false)
                        {
                            //若此List內沒有，則加至List內
                            GlobalVar.l_Motion_1265UsedBoardID.Add(BoardID);
                        }
                    }
                    else
                        if (CardType == "In")
                        {
                            //判斷BoardID是否已在此List
                            if (GlobalVar.l_In_1265UsedBoardID.Contains(BoardID) == false)
                            {
                                //若此List內沒有，則加至List內
                                GlobalVar.l_In_1265UsedBoardID.Add(BoardID);
                            }
                        }
                        else if (CardType == "Out")
                        {
                            //判斷BoardID是否已在此List
                            if (GlobalVar.l_Out_1265UsedBoardID.Contains(BoardID) == false)
                            {
                                //若此List內沒有，則加至List內
                                GlobalVar.l_Out_1265UsedBoardID.Add(BoardID);
                            }
                        }

                    break;
                // "PCI-1752" without the U suffix has its own Out collection, separate from the
                // "PCI-1752U" one, and ignores CardType.
                case "PCI-1752":
                    if (GlobalVar.l_Out_1752UsedBoardID.Contains(BoardID) == false)
                    {
                        GlobalVar.l_Out_1752UsedBoardID.Add(BoardID);
                    }
                    break;
                // "PCIE-1752" is again a separate key with its own E-prefixed Out collection.
                case "PCIE-1752":
                    if (GlobalVar.l_Out_E_1752UsedBoardID.Contains(BoardID) == false)
                    {
                        GlobalVar.l_Out_E_1752UsedBoardID.Add(BoardID);
                    }
                    break;
                // From here a run of motion devices each map to one Motion-named collection, and
                // CardType is never read. Example: ("In", "PCI-1240", 1) records 1 in
                // l_Motion_1240UsedBoardID.
                case "PCI-1240":

                    if (GlobalVar.l_Motion_1240UsedBoardID.Contains(BoardID) == false)
                    {
                        GlobalVar.l_Motion_1240UsedBoardID.Add(BoardID);
                    }

                    break;
                // "PCI-1220" uses the same single-collection rule with its own collection.
                case "PCI-1220":

                    if (GlobalVar.l_Motion_1220UsedBoardID.Contains(BoardID) == false)
                    {
                        GlobalVar.l_Motion_1220UsedBoardID.Add(BoardID);
                    }
                    break;
                // The 1245 suffixes are distinct keys: "PCI-1245", "PCI-1245E", "PCI-1245V" and
                // "PCI-1245L" each write to their own collection, so one board ID can be present
                // in several of them at once.
                case "PCI-1245":

                    if (GlobalVar.l_Motion_1245UsedBoardID.Contains(BoardID) == false)
                    {
                        GlobalVar.l_Motion_1245UsedBoardID.Add(BoardID);
                    }

                    break;
                case "PCI-1245E":
                    if (GlobalVar.l_Motion_1245EUsedBoardID.Contains(BoardID) == false)
                    {
                        GlobalVar.l_Motion_1245EUsedBoardID.Add(BoardID);
                    }
                    break;
                case "PCI-1245V":
                    if (GlobalVar.l_Motion_1245VUsedBoardID.Contains(BoardID) == false)
                    {
                        GlobalVar.l_Motion_1245VUsedBoardID.Add(BoardID);
                    }

                    break;
                // "PCI-1285E" and "PCI-1285" are likewise separate keys with separate collections,
                // and neither reads CardType.
                case "PCI-1285E":
                    if (GlobalVar.l_Motion_1285EUsedBoardID.Contains(BoardID) == false)
                    {
                        GlobalVar.l_Motion_1285EUsedBoardID.Add(BoardID);
                    }
                    break;
                case "PCI-1285":
                    if (GlobalVar.l_Motion_1285UsedBoardID.Contains(BoardID) == false)
                    {
                        GlobalVar.l_Motion_1285UsedBoardID.Add(BoardID);
                    }
                    break;
                case "PCI-1245L":
                    if (GlobalVar.l_Motion_1245LUsedBoardID.Contains(BoardID) == false)
                    {
                        GlobalVar.l_Motion_1245LUsedBoardID.Add(BoardID);
                    }
                    break;
                // "-MAS" strings are keys of their own: "PCI-1245L-MAS" writes to a different
                // collection than "PCI-1245L", so recording an ID under one does not stop it being
                // added under the other.
                case "PCI-1245L-MAS":
                    if (GlobalVar.l_Motion_1245L_MASUsedBoardID.Contains(BoardID) == false)
                    {
                        GlobalVar.l_Motion_1245L_MASUsedBoardID.Add(BoardID);
                    }
                    break;
                // "PCI-1245LIO-MAS" uses the Motion/In/Out triple, unlike the "PCI-1245L" and
                // "PCI-1245L-MAS" cases just above, which keep one collection; a CardType outside
                // the three names records nothing.
                case "PCI-1245LIO-MAS":
                    if (CardType == "Motion")
                    {
                        //判斷BoardID是否已在此List
                        if (GlobalVar.l_Motion_1245LIO_MASUsedBoardID.Contains(BoardID) == false)
                        {
                            //若此List內沒有，則加至List內
                            GlobalVar.l_Motion_1245LIO_MASUsedBoardID.Add(BoardID);
                        }
                    }
                    else
                        if (CardType == "In")
                        {
                            //判斷BoardID是否已在此List
                            if (GlobalVar.l_In_1245LIO_MASUsedBoardID.Contains(BoardID) == false)
                            {
                                //若此List內沒有，則加至List內
                                GlobalVar.l_In_1245LIO_MASUsedBoardID.Add(BoardID);
                            }
                        }
                        else if (CardType == "Out")
                        {
                            //判斷BoardID是否已在此List
                            if (GlobalVar.l_Out_1245LIO_MASUsedBoardID.Contains(BoardID) == false)
                            {
                                //若此List內沒有，則加至List內
                                GlobalVar.l_Out_1245LIO_MASUsedBoardID.Add(BoardID);
                            }
                        }
                    break;
                // "MVP-3245" uses the triple with its own three collections; an unrecognised
                // CardType is dropped rather than defaulted to Out.
                case "MVP-3245":
                    if (CardType == "Motion")
                    {
                        //判斷BoardID是否已在此List
                        if (GlobalVar.l_Motion_3245UsedBoardID.Contains(BoardID) == false)
                        {
                            //若此List內沒有，則加至List內
                            GlobalVar.l_Motion_3245UsedBoardID.Add(BoardID);
                        }
                    }
                    else
                        if (CardType == "In")
                        {
                            //判斷BoardID是否已在此List
                            if (GlobalVar.l_In_3245UsedBoardID.Contains(BoardID) == false)
                            {
                                //若此List內沒有，則加至List內
                                GlobalVar.l_In_3245UsedBoardID.Add(BoardID);
                            }
                        }
                        else if (CardType == "Out")
                        {
                            //判斷BoardID是否已在此List
                            if (GlobalVar.l_Out_3245UsedBoardID.Contains(BoardID) == false)
                            {
                                //若此List內沒有，則加至List內
                                GlobalVar.l_Out_3245UsedBoardID.Add(BoardID);
                            }
                        }

                    break;
                // "PCI-1245-MAS", "PCI-1285-MAS" and "MVP-3285-MAS" are single-collection cases
                // that ignore CardType, each separate from the plain device without the suffix.
                case "PCI-1245-MAS":
                    if (GlobalVar.l_Motion_1245_MASUsedBoardID.Contains(BoardID) == false)
                    {
                        GlobalVar.l_Motion_1245_MASUsedBoardID.Add(BoardID);
                    }
                    break;
                case "PCI-1285-MAS":
                    if (GlobalVar.l_Motion_1285_MASUsedBoardID.Contains(BoardID) == false)
                    {
                        GlobalVar.l_Motion_1285_MASUsedBoardID.Add(BoardID);
                    }
                    break;
                case "MVP-3285-MAS":
                    if (GlobalVar.l_Motion_3285_MASUsedBoardID.Contains(BoardID) == false)
                    {
                        GlobalVar.l_Motion_3285_MASUsedBoardID.Add(BoardID);
                    }
                    break;
                // "MVP-3245-MAS" keeps its own triple, separate from plain "MVP-3245", so the same
                // ID and CardType under both strings is recorded twice, once in each set.
                case "MVP-3245-MAS":
                    if (CardType == "Motion")
                    {
                        //判斷BoardID是否已在此List
                        if (GlobalVar.l_Motion_3245_MASUsedBoardID.Contains(BoardID) == false)
                        {
                            //若此List內沒有，則加至List內
                            GlobalVar.l_Motion_3245_MASUsedBoardID.Add(BoardID);
                        }
                    }
                    else
                        if (CardType == "In")
                        {
                            //判斷BoardID是否已在此List
                            if (GlobalVar.l_In_3245_MASUsedBoardID.Contains(BoardID) == false)
                            {
                                //若此List內沒有，則加至List內
                                GlobalVar.l_In_3245_MASUsedBoardID.Add(BoardID);
                            }
                        }
                        else if (CardType == "Out")
                        {
                            //判斷BoardID是否已在此List
                            if (GlobalVar.l_Out_3245_MASUsedBoardID.Contains(BoardID) == false)
                            {
                                //若此List內沒有，則加至List內
                                GlobalVar.l_Out_3245_MASUsedBoardID.Add(BoardID);
                            }
                        }
                    break;
                // "MVP-3245S-MAS" is a further independent triple; only an exact "Motion", "In" or
                // "Out" CardType is recorded.
                case "MVP-3245S-MAS":
                    if (CardType == "Motion")
                    {
                        //判斷BoardID是否已在此List
                        if (GlobalVar.l_Motion_3245S_MASUsedBoardID.Contains(BoardID) == false)
                        {
                            //若此List內沒有，則加至List內
                            GlobalVar.l_Motion_3245S_MASUsedBoardID.Add(BoardID);
                        }
                    }
                    else
                        if (CardType == "In")
                        {
                            //判斷BoardID是否已在此List
                            if (GlobalVar.l_In_3245S_MASUsedBoardID.Contains(BoardID) == false)
                            {
                                //若此List內沒有，則加至List內
                                GlobalVar.l_In_3245S_MASUsedBoardID.Add(BoardID);
                            }
                        }
                        else if (CardType == "Out")
                        {
                            //判斷BoardID是否已在此List
                            if (GlobalVar.l_Out_3245S_MASUsedBoardID.Contains(BoardID) == false)
                            {
                                //若此List內沒有，則加至List內
                                GlobalVar.l_Out_3245S_MASUsedBoardID.Add(BoardID);
                            }
                        }
                    break;
                // "MVP-3265-MAS" follows the same triple rule with its own collections.
                case "MVP-3265-MAS":
                    if (CardType == "Motion")
                    {
                        //判斷BoardID是否已在此List
                        if (GlobalVar.l_Motion_3265_MASUsedBoardID.Contains(BoardID) == false)
                        {
                            //若此List內沒有，則加至List內
                            GlobalVar.l_Motion_3265_MASUsedBoardID.Add(BoardID);
                        }
                    }
                    else
                        if (CardType == "In")
                        {
                            //判斷BoardID是否已在此List
                            if (GlobalVar.l_In_3265_MASUsedBoardID.Contains(BoardID) == false)
                            {
                                //若此List內沒有，則加至List內
                                GlobalVar.l_In_3265_MASUsedBoardID.Add(BoardID);
                            }
                        }
                        else if (CardType == "Out")
                        {
                            //判斷BoardID是否已在此List
                            if (GlobalVar.l_Out_3265_MASUsedBoardID.Contains(BoardID) == false)
                            {
                                //若此List內沒有，則加至List內
                                GlobalVar.l_Out_3265_MASUsedBoardID.Add(BoardID);
                            }
                        }
                    break;
                // Simulator keys contain a space and must be passed exactly: "MAS-324X Simulator"
                // matches here, but "MAS-324X" alone falls to default and nothing is recorded. The
                // branch uses the same Motion/In/Out triple as the physical devices.
                case "MAS-324X Simulator":
                    if (CardType == "Motion")
                    {
                        if (GlobalVar.l_Motion_324XUsedBoardID.Contains(BoardID) == false)
                        {
                            GlobalVar.l_Motion_324XUsedBoardID.Add(BoardID);
                        }
                    }
                    else if (CardType == "In")
                    {
                        //判斷BoardID是否已在此List
                        if (GlobalVar.l_In_324XUsedBoardID.Contains(BoardID) == false)
                        {
                            //若此List內沒有，則加至List內
                            GlobalVar.l_In_324XUsedBoardID.Add(BoardID);
                        }
                    }
                    else if (CardType == "Out")
                    {
                        //判斷BoardID是否已在此List
                        if (GlobalVar.l_Out_324XUsedBoardID.Contains(BoardID) == false)
                        {
                            //若此List內沒有，則加至List內
                            GlobalVar.l_Out_324XUsedBoardID.Add(BoardID);
                        }
                    }
                    break;
                // "MAS-328X Simulator" has its own triple; its collections are separate from those
                // of "MAS-324X Simulator".
                case "MAS-328X Simulator":
                    if (CardType == "Motion")
                    {
                        if (GlobalVar.l_Motion_328XUsedBoardID.Contains(BoardID) == false)
                        {
                            GlobalVar.l_Motion_328XUsedBoardID.Add(BoardID);
                        }
                    }
                    else if (CardType == "In")
                    {
                        //判斷BoardID是否已在此List
                        if (GlobalVar.l_In_328XUsedBoardID.Contains(BoardID) == false)
                        {
                            //若此List內沒有，則加至List內
                            GlobalVar.l_In_328XUsedBoardID.Add(BoardID);
                        }
                    }
                    else if (CardType == "Out")
                    {
                        //判斷BoardID是否已在此List
                        if (GlobalVar.l_Out_328XUsedBoardID.Contains(BoardID) == false)
                        {
                            //若此List內沒有，則加至List內
                            GlobalVar.l_Out_328XUsedBoardID.Add(BoardID);
                        }
                    }
                    break;
                // "MAS-32AX Simulator" adds another independent triple.
                case "MAS-32AX Simulator":
                    if (CardType == "Motion")
                    {
                        //判斷BoardID是否已在此List
                        if (GlobalVar.l_Motion_32AXUsedBoardID.Contains(BoardID) == false)
                        {
                            //若此List內沒有，則加至List內
                            GlobalVar.l_Motion_32AXUsedBoardID.Add(BoardID);
                        }
                    }
                    else if (CardType == "In")
                    {
                        //判斷BoardID是否已在此List
                        if (GlobalVar.l_In_32AXUsedBoardID.Contains(BoardID) == false)
                        {
                            //若此List內沒有，則加至List內
                            GlobalVar.l_In_32AXUsedBoardID.Add(BoardID);
                        }
                    }
                    else if (CardType == "Out")
                    {
                        //判斷BoardID是否已在此List
                        if (GlobalVar.l_Out_32AXUsedBoardID.Contains(BoardID) == false)
                        {
                            //若此List內沒有，則加至List內
                            GlobalVar.l_Out_32AXUsedBoardID.Add(BoardID);
                        }
                    }
                    break;
                // "MAS-324XS Simulator" is a separate key from "MAS-324X Simulator" despite the
                // shared prefix, so each writes only to its own collections.
                case "MAS-324XS Simulator":
                    if (CardType == "Motion")
                    {
                        //判斷BoardID是否已在此List
                        if (GlobalVar.l_Motion_324XSUsedBoardID.Contains(BoardID) == false)
                        {
                            //若此List內沒有，則加至List內
                            GlobalVar.l_Motion_324XSUsedBoardID.Add(BoardID);
                        }
                    }
                    else if (CardType == "In")
                    {
                        //判斷BoardID是否已在此List
                        if (GlobalVar.l_In_324XSUsedBoardID.Contains(BoardID) == false)
                        {
                            //若此List內沒有，則加至List內
                            GlobalVar.l_In_324XSUsedBoardID.Add(BoardID);
                        }
                    }
                    else if (CardType == "Out")
                    {
                        //判斷BoardID是否已在此List
                        if (GlobalVar.l_Out_324XSUsedBoardID.Contains(BoardID) == false)
                        {
                            //若此List內沒有，則加至List內
                            GlobalVar.l_Out_324XSUsedBoardID.Add(BoardID);
                        }
                    }
                    break;
                // "PCI-1245S-MAS" keeps one Motion-named collection and ignores CardType.
                case "PCI-1245S-MAS":
                    if (GlobalVar.l_Motion_1245S_MASUsedBoardID.Contains(BoardID) == false)
                    {
                        GlobalVar.l_Motion_1245S_MASUsedBoardID.Add(BoardID);
                    }
                    break;
                // "VMCard_" keys write to V-prefixed collections that are separate from the plain
                // device ones. Example: ("Motion", "VMCard_PCI-1265", 5) adds 5 to
                // l_VMotion_1265UsedBoardID and leaves l_Motion_1265UsedBoardID unchanged. The
                // Motion/In/Out triple rule applies, so an unknown CardType records nothing.
                case "VMCard_PCI-1265":
                    if (CardType == "Motion")
                    {
                        //判斷BoardID是否已在此List
                        if (GlobalVar.l_VMotion_1265UsedBoardID.Contains(BoardID) == false)
                        {
                            //若此List內沒有，則加至List內
                            GlobalVar.l_VMotion_1265UsedBoardID.Add(BoardID);
                        }
                    }
                    else
                        if (CardType == "In")
                        {
                            //判斷BoardID是否已在此List
                            if (GlobalVar.l_VIn_1265UsedBoardID.Contains(BoardID) == false)
                            {
                                //若此List內沒有，則加至List內
                                GlobalVar.l_VIn_1265UsedBoardID.Add(BoardID);
                            }
                        }
                        else if (CardType == "Out")
                        {
                            //判斷BoardID是否已在此List
                            if (GlobalVar.l_VOut_1265UsedBoardID.Contains(BoardID) == false)
                            {
                                //若此List內沒有，則加至List內
                                GlobalVar.l_VOut_1265UsedBoardID.Add(BoardID);
                            }
                        }
                    break;
                // The remaining "VMCard_" strings each map to one V-prefixed motion collection and
                // do not read CardType.
                case "VMCard_PCI-1245":
                    if (GlobalVar.l_VMotion_1245UsedBoardID.Contains(BoardID) == false)
                    {
                        GlobalVar.l_VMotion_1245UsedBoardID.Add(BoardID);
                    }

                    break;
                case "VMCard_PCI-1245E":
                    if (GlobalVar.l_VMotion_1245EUsedBoardID.Contains(BoardID) == false)
                    {
                        GlobalVar.l_VMotion_1245EUsedBoardID.Add(BoardID);
                    }
                    break;
                case "VMCard_PCI-1245V":
                    if (GlobalVar.l_VMotion_1245VUsedBoardID.Contains(BoardID) == false)
                    {
                        GlobalVar.l_VMotion_1245VUsedBoardID.Add(BoardID);
                    }
                    break;
                case "VMCard_PCI-1285E":
                    if (GlobalVar.l_VMotion_1285EUsedBoardID.Contains(BoardID) == false)
                    {
                        GlobalVar.l_VMotion_1285EUsedBoardID.Add(BoardID);
                    }
                    break;
                case "VMCard_PCI-1285":
                    if (GlobalVar.l_VMotion_1285UsedBoardID.Contains(BoardID) == false)
                    {
                        GlobalVar.l_VMotion_1285UsedBoardID.Add(BoardID);
                    }
                    break;
                case "VMCard_PCI-1245L":
                    if (GlobalVar.l_VMotion_1245LUsedBoardID.Contains(BoardID) == false)
                    {
                        GlobalVar.l_VMotion_1245LUsedBoardID.Add(BoardID);
                    }
                    break;
                // Two case labels share one body, so "PCI-1203" and "PCI-1203-MAS" fill the same
                // three collections. Example: ("In", "PCI-1203", 9) followed by ("In",
                // "PCI-1203-MAS", 9) leaves a single 9 in l_In_1203UsedBoardID, because the second
                // call finds it already present.
                case "PCI-1203":
                case "PCI-1203-MAS":
                    if (CardType == "Motion")
                    {
                        if (GlobalVar.l_Motion_1203UsedBoardID.Contains(BoardID) == false)
                        {
                            GlobalVar.l_Motion_1203UsedBoardID.Add(BoardID);
                        }
                    }
                    else if (CardType == "In")
                    {
                        if (GlobalVar.l_In_1203UsedBoardID.Contains(BoardID) == false)
                        {
                            GlobalVar.l_In_1203UsedBoardID.Add(BoardID);
                        }
                    }
                    else if (CardType == "Out")
                    {
                        if (GlobalVar.l_Out_1203UsedBoardID.Contains(BoardID) == false)
                        {
                            GlobalVar.l_Out_1203UsedBoardID.Add(BoardID);
                        }
                    }
                    break;
                // Same pairing for the 06 variants: both "PCI-1203-06AE" and "PCI-1203-06MAS"
                // write to the 06AE-named collections, so IDs are shared between the two strings
                // but not with plain "PCI-1203".
                case "PCI-1203-06AE":
                case "PCI-1203-06MAS":
                    if (CardType == "Motion")
                    {
                        if (GlobalVar.l_Motion_1203_06AEUsedBoardID.Contains(BoardID) == false)
                        {
                            GlobalVar.l_Motion_1203_06AEUsedBoardID.Add(BoardID);
                        }
                    }
                    else if (CardType == "In")
                    {
                        if (GlobalVar.l_In_1203_06AEUsedBoardID.Contains(BoardID) == false)
                        {
                            GlobalVar.l_In_1203_06AEUsedBoardID.Add(BoardID);
                        }
                    }
                    else if (CardType == "Out")
                    {
                        if (GlobalVar.l_Out_1203_06AEUsedBoardID.Contains(BoardID) == false)
                        {
                            GlobalVar.l_Out_1203_06AEUsedBoardID.Add(BoardID);
                        }
                    }
                    break;
                // The 10 variants are paired the same way and share the 10AE-named collections.
                case "PCI-1203-10AE":
                case "PCI-1203-10MAS":
                    if (CardType == "Motion")
                    {
                        if (GlobalVar.l_Motion_1203_10AEUsedBoardID.Contains(BoardID) == false)
                        {
                            GlobalVar.l_Motion_1203_10AEUsedBoardID.Add(BoardID);
                        }
                    }
                    else if (CardType == "In")
                    {
                        if (GlobalVar.l_In_1203_10AEUsedBoardID.Contains(BoardID) == false)
                        {
                            GlobalVar.l_In_1203_10AEUsedBoardID.Add(BoardID);
                        }
                    }
                    else if (CardType == "Out")
                    {
                        if (GlobalVar.l_Out_1203_10AEUsedBoardID.Contains(BoardID) == false)
                        {
                            GlobalVar.l_Out_1203_10AEUsedBoardID.Add(BoardID);
                        }
                    }
                    break;
                // The 16 variants are paired the same way and share the 16AE-named collections.
                case "PCI-1203-16AE":
                case "PCI-1203-16MAS":
                    if (CardType == "Motion")
                    {
                        if (GlobalVar.l_Motion_1203_16AEUsedBoardID.Contains(BoardID) == false)
                        {
                            GlobalVar.l_Motion_1203_16AEUsedBoardID.Add(BoardID);
                        }
                    }
                    else if (CardType == "In")
                    {
                        if (GlobalVar.l_In_1203_16AEUsedBoardID.Contains(BoardID) == false)
                        {
                            GlobalVar.l_In_1203_16AEUsedBoardID.Add(BoardID);
                        }
                    }
                    else if (CardType == "Out")
                    {
                        if (GlobalVar.l_Out_1203_16AEUsedBoardID.Contains(BoardID) == false)
                        {
                            GlobalVar.l_Out_1203_16AEUsedBoardID.Add(BoardID);
                        }
                    }
                    break;
                // The 32 variants are paired the same way and share the 32AE-named collections;
                // the triple rule means a CardType outside Motion/In/Out records nothing.
                case "PCI-1203-32AE":
                case "PCI-1203-32MAS":
                    if (CardType == "Motion")
                    {
                        {
                            if (GlobalVar.l_Motion_1203_32AEUsedBoardID.Contains(BoardID) == false)
                            {
                                GlobalVar.l_Motion_1203_32AEUsedBoardID.Add(BoardID);
                            }
                        }
                    }
                    else if (CardType == "In")
                    {
                        if (GlobalVar.l_In_1203_32AEUsedBoardID.Contains(BoardID) == false)
                        {
                            GlobalVar.l_In_1203_32AEUsedBoardID.Add(BoardID);
                        }
                    }
                    else if (CardType == "Out")
                    {
                        if (GlobalVar.l_Out_1203_32AEUsedBoardID.Contains(BoardID) == false)
                        {
                            GlobalVar.l_Out_1203_32AEUsedBoardID.Add(BoardID);
                        }
                    }
                    break;
                // Any DeviceType that matches no case, null included, ends here. The method
                // returns without touching any collection, and because it returns void the caller
                // gets no indication that nothing was recorded.
                default:
                    return;
            }
        }
    }
}
