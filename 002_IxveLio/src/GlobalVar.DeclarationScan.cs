/*
 * Scans BASIC-style source held in a Scintilla editor and collects identifier names from it.
 * GetDimKeys walks every line and pulls variable and constant names out of DIM, STATIC, CONST and
 * COMMON SHARED declarations, then publishes them into static dictionaries of GlobalVar.
 * GetEnumUserList and GetTypeUserList read an inclusive line range and store a sorted member list
 * under an object name in dic_TypeUserList. Keywords are found by plain substring search on
 * trimmed, comment-stripped text. Each call builds fresh collections, then overwrites the shared
 * dictionaries or the entry for that object. Exceptions are shown in a message box and logged, not
 * rethrown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ScintillaNET;

namespace IxveLio
{
    public partial class GlobalVar
    {
        //此函数是用来找出Scintilla中所有的变量声明语句
        //主要用来找出类似于：Dim x as Long...这样的语句。
        //从这样的语句中提取Dim关键词后面的变量名
        public static void GetDimKeys(Scintilla scintilla, bool IsProjectDefine = false)
        {
            // Maps each declared name, upper-cased, to the trimmed original text of the first line
            // that declared it, with its case and any trailing comment kept. A later declaration
            // of the same name never overwrites this entry; it goes into the duplicate table
            // instead, so this dictionary always holds the first sighting.
            Dictionary<string, string> dic_dimKeysCode = new Dictionary<string, string>();
            Dictionary<string, List<uint>> dic_multiDimKeysCode = new Dictionary<string, List<uint>>();
            // Holds names whose declaring line contained both COMMON and SHARED, each with that
            // line's original text. It is published only by a project-define scan and is thrown
            // away otherwise.
            Dictionary<string, string> dic_commondimKeysCode = new Dictionary<string, string>();
            // Any exception stops the scan part way. The dictionaries filled so far are still
            // published, because the assignments come after the catch block.
            try
            {
                 // The loop index is the Scintilla line index, and this number is what gets stored
                 // in the duplicate lists for every later declaration.
                 for(int index=0;index<scintilla.Lines.Count;index++)
                 {
                    // Trimming strips the whitespace around the text, so indented declarations
                    // match the same way as unindented ones, and a blank line becomes empty and is
                    // skipped.
                    string oLineText = scintilla.Lines[index].Text;
                    oLineText = oLineText.Trim();

                    // The trimmed line is saved before it is upper-cased and stripped. The stored
                    // value, and the text later searched for with Find, must be the line exactly
                    // as written.
                    string oOriginalText = oLineText;

                    if (oLineText != "")
                    {
                        // Upper-casing makes keyword matching case-insensitive. It is also why
                        // every key stored by this method is upper case, so X and x count as the
                        // same name.
                        oLineText = oLineText.ToUpper();

                        // The keyword literals are upper case because they are compared against
                        // the upper-cased line.
                        string oDim = "DIM";
                        string oStatic = "STATIC";
                        string oConst = "CONST";

                        string oCommon = "COMMON";

                        string oAs = "AS";

                        string oShared = "SHARED";

                        //去除注解
                        string oComment = "'";

                        //去除等号以及等号后的声明
                        string oEqual = "=";

                        // Set only when COMMON and SHARED both appear in what is left after the
                        // comment and the initializer are removed. It decides whether the names
                        // from this line also go into the common table.
                        bool bIsCommon = false;
                        // Everything from the first apostrophe onward is dropped, so a trailing
                        // comment cannot supply names or keywords. A line that is only a comment
                        // becomes empty and is skipped below.
                        if (oLineText.IndexOf(oComment) != -1)
                            oLineText = oLineText.Substring(0, oLineText.IndexOf(oComment)).Trim();

                        // Cutting at the first equals sign removes initializers before any keyword
                        // is looked at. For example, CONST MAX AS LONG = 5 becomes CONST MAX AS
                        // LONG.
                        if (oLineText.IndexOf(oEqual) != -1)
                            oLineText = oLineText.Substring(0, oLineText.IndexOf(oEqual)).Trim();

                        if (oLineText.IndexOf(oCommon) != -1 && oLineText.IndexOf(oShared) != -1)
                            bIsCommon = true;

                        // SHARED is removed before the keyword positions are taken, so COMMON
                        // SHARED X AS LONG is reduced to COMMON, two spaces, and X AS LONG.
                        oLineText = oLineText.Replace(oShared, "");

                        // Only whether DIM occurs matters here. Its position is taken before the
                        // word is removed and is used only as a found or not-found flag in the
                        // branch tests.
                        int indexDim = oLineText.IndexOf(oDim);

                        // The keywords are removed one after another, and each later index is
                        // measured on the text already reduced. Like every search in this file,
                        // these are plain substring operations, so they act on those letters
                        // wherever they occur.
                        oLineText = oLineText.Replace(oDim, "").Trim();
                        int indexStatic = oLineText.IndexOf(oStatic);
                        int indexConst = oLineText.IndexOf(oConst);

                        oLineText = oLineText.Replace(oStatic, "").Trim();
                        oLineText = oLineText.Replace(oConst, "").Trim();
                        // COMMON is searched for only after DIM, STATIC and CONST are gone. Its
                        // removal is not trimmed, so leading spaces can remain; the Trim calls on
                        // each extracted name absorb them.
                        int indexCommon = oLineText.IndexOf(oCommon);

                        oLineText = oLineText.Replace(oCommon, "");

                        //对一个Dim语句中多个定义的情况用空格代替制表符

                        oLineText = oLineText.Replace("\t", " ");

                        // indexAs is taken on the fully reduced text and steers the branches
                        // below. For COMMON SHARED X AS LONG the remaining text is two spaces,
                        // then X AS LONG, so indexAs is 4 and the text before it trims to X.
                        int indexAs = oLineText.IndexOf(oAs);

                        // A line that held nothing but keywords, or a line that was entirely a
                        // comment, leaves no text and is skipped here before any branch runs.
                        if (oLineText.Trim() == "")
                            continue;

                        // The main branch needs some declaration keyword plus an AS somewhere. A
                        // line with no DIM, STATIC, CONST or COMMON, such as an ordinary
                        // statement, fails both this test and the else-if below and records
                        // nothing.
                        if ((indexDim != -1 || indexStatic != -1 || indexConst != -1 || indexCommon != -1) && indexAs != -1)
                        {
                            //如果开头就是As，说明那一行就是Dim
                            if (indexAs == 0)
                            {
                                // AS at position zero means the type comes before the names, as in
                                // DIM AS LONG X, Y. Removing AS leaves LONG X, Y, where the first
                                // word is the type and the names follow it.
                                oLineText = oLineText.Replace(oAs, "").Trim();

                                string oComma = ",";
                                // A comma means several names share the one type. Without a comma,
                                // the single name is the last word of the text.
                                int indexComma = oLineText.IndexOf(oComma);

                                //多个Dim定义在一行的情况
                                //如:Dim x As Long, y As Long
                                if (indexComma != -1)
                                {
                                    // Each pass reads one name ending at the current comma, then
                                    // cuts the text just past that comma. Whatever remains after
                                    // the last comma is handled after the loop. Tracing LONG X, Y:
                                    // the space is at 4 and the comma at 6, giving X; the rest is
                                    // a space and Y, which has no comma, and Y is added below.
                                    while (indexComma != -1)
                                    {
                                        // On the first pass the first space separates the type
                                        // word from the first name. On later passes it is usually
                                        // the space kept just after the previous comma.
                                        int indexSpace = oLineText.IndexOf(" ");

                                        if (indexSpace != -1)
                                        {
                                            //if indexComma<indexSpace then确实为Dim x,y as long 的情况
                                            string oKeyName = "";
                                            // Taken only when the comma comes after the first
                                            // space; the name is then the text between them. For a
                                            // remainder of a space, Y, a comma and Z, the space is
                                            // at 0, the comma at 2, and the name is Y.
                                            if (indexComma >= (indexSpace + 1))
                                            {
                                                // The slice length is the comma index minus the
                                                // space index minus one. With the space at 4 and the
                                                // comma at 6, the slice is one character long and
                                                // starts at 5.
                                                oKeyName = oLineText.Substring(indexSpace + 1, indexComma - indexSpace - 1).Trim().ToUpper();

                                                // A non-empty slice is recorded. An empty slice, as
                                                // when the comma directly follows the space, falls
                                                // back to the branch below.
                                                if (oKeyName != "")
                                                {
                                                    // The first sighting of a name records its declaring
                                                    // line. Every later sighting, even one on the same
                                                    // line, goes into the duplicate table instead.
                                                    if (dic_dimKeysCode.ContainsKey(oKeyName) == false)
                                                    {
                                                        dic_dimKeysCode.Add(oKeyName, oOriginalText);
                                                    }
                                                    else
                                                    {
                                                        // A new list is built only when a name becomes a
                                                        // duplicate for the first time. Later duplicates
                                                        // reuse the list already stored for that name.
                                                        List<uint> lstLineNo = new List<uint>();
                                                        if (dic_multiDimKeysCode.ContainsKey(oKeyName) == false)
                                                        {
                                                            if (dic_dimKeysCode.ContainsKey(oKeyName))
                                                            {
                                                                string Code = dic_dimKeysCode[oKeyName];
                                                                
                                                                // Find looks up the stored original line in the
                                                                // editor text, and the starting line of the returned
                                                                // range gives the line number of the first
                                                                // declaration. It matches text, not a remembered
                                                                // index, so the line reported is wherever that text
                                                                // is found.
                                                                Range result = scintilla.FindReplace.Find(Code);

                                                                if (result != null)
                                                                {
                                                                        int LineIndex = result.StartingLine.Number;
                                                                        lstLineNo.Add((uint)LineIndex);
                                                                }
                                                                else
                                                                {
                                                                    // When the text is not found, zero is recorded,
                                                                    // which reads the same as the document's first line.
                                                                    lstLineNo.Add((uint)0);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                lstLineNo.Add((uint)0);
                                                            }

                                                            // The current line is appended after the first
                                                            // declaration's line, so every duplicate list holds
                                                            // at least two entries.
                                                            lstLineNo.Add((uint)index);

                                                            dic_multiDimKeysCode.Add(oKeyName, lstLineNo);
                                                        }
                                                        else
                                                        {
                                                            // The stored list is extended in place. Writing it
                                                            // back under the same key leaves the entry unchanged
                                                            // apart from the new index.
                                                            lstLineNo = dic_multiDimKeysCode[oKeyName];
                                                            lstLineNo.Add((uint)index);
                                                            dic_multiDimKeysCode[oKeyName] = lstLineNo;
                                                        }
                                                    }

                                                    // Names from a COMMON SHARED line go into the common
                                                    // table once only, and the text of the first such
                                                    // line is kept.
                                                    if (bIsCommon && (dic_commondimKeysCode.ContainsKey(oKeyName) == false))
                                                    {
                                                        dic_commondimKeysCode.Add(oKeyName, oOriginalText);
                                                    }
                                                }
                                                else
                                                {
                                                    // Fallback for an empty slice. For LONG ,X the space
                                                    // is at 4 and the comma at 5, so the slice is empty,
                                                    // and the text before the comma, LONG, is taken
                                                    // instead.
                                                    oKeyName = oLineText.Substring(0, indexComma).Trim().ToUpper();

                                                    if (oKeyName != "")
                                                    {
                                                        if (dic_dimKeysCode.ContainsKey(oKeyName) == false)
                                                        {
                                                            dic_dimKeysCode.Add(oKeyName, oOriginalText);
                                                        }
                                                        else
                                                        {
                                                            List<uint> lstLineNo = new List<uint>();
                                                            if (dic_multiDimKeysCode.ContainsKey(oKeyName) == false)
                                                            {
                                                                if (dic_dimKeysCode.ContainsKey(oKeyName))
                                                                {
                                                                    string Code = dic_dimKeysCode[oKeyName];

                                                                    Range result = scintilla.FindReplace.Find(Code);

                                                                    if (result != null)
                                                                    {
                                                                        int LineIndex = result.StartingLine.Number;
                                                                        lstLineNo.Add((uint)LineIndex);
                                                                    }
                                                                    else
                                                                    {
                                                                        lstLineNo.Add((uint)0);
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    lstLineNo.Add((uint)0);
                                                                }

                                                                lstLineNo.Add((uint)index);

                                                                dic_multiDimKeysCode.Add(oKeyName, lstLineNo);
                                                            }
                                                            else
                                                            {
                                                                lstLineNo = dic_multiDimKeysCode[oKeyName];
                                                                lstLineNo.Add((uint)index);
                                                                dic_multiDimKeysCode[oKeyName] = lstLineNo;
                                                            }
                                                        }
                                                        if (bIsCommon && (dic_commondimKeysCode.ContainsKey(oKeyName) == false))
                                                        {
                                                            dic_commondimKeysCode.Add(oKeyName, oOriginalText);
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                //此种情况如下：Dim x,y As Long
                                                oKeyName = oLineText.Substring(0, indexComma).Trim().ToUpper();

                                                // Reached when the comma comes before the first
                                                // space, as in Y, Z after an earlier cut. The space
                                                // is at 2 and the comma at 1, so the text before the
                                                // comma, Y, is the name.
                                                if (oKeyName != "")
                                                {
                                                    if (dic_dimKeysCode.ContainsKey(oKeyName) == false)
                                                    {
                                                        dic_dimKeysCode.Add(oKeyName, oOriginalText);
                                                    }
                                                    else
                                                    {
                                                        List<uint> lstLineNo = new List<uint>();
                                                        if (dic_multiDimKeysCode.ContainsKey(oKeyName) == false)
                                                        {
                                                            if (dic_dimKeysCode.ContainsKey(oKeyName))
                                                            {
                                                                string Code = dic_dimKeysCode[oKeyName];

                                                                Range result = scintilla.FindReplace.Find(Code);

                                                                if (result != null)
                                                                {
                                                                        int LineIndex = result.StartingLine.Number;
                                                                        lstLineNo.Add((uint)LineIndex);
                                                                }
                                                                else
                                                                {
                                                                    lstLineNo.Add((uint)0);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                lstLineNo.Add((uint)0);
                                                            }

                                                            lstLineNo.Add((uint)index);

                                                            dic_multiDimKeysCode.Add(oKeyName, lstLineNo);
                                                        }
                                                        else
                                                        {
                                                            lstLineNo = dic_multiDimKeysCode[oKeyName];
                                                            lstLineNo.Add((uint)index);
                                                            dic_multiDimKeysCode[oKeyName] = lstLineNo;
                                                        }
                                                    }
                                                    if (bIsCommon && (dic_commondimKeysCode.ContainsKey(oKeyName) == false))
                                                    {
                                                        dic_commondimKeysCode.Add(oKeyName, oOriginalText);
                                                    }
                                                }
                                            }

                                        }
                                        else
                                        {
                                            //if indexSpace为-1 则是DimxAs的情况
                                            string oKeyName = oLineText.Substring(0, indexComma).Trim().ToUpper();

                                            // Reached when no space is left at all, as in Y,Z
                                            // after LONG X, has been cut off. The name is
                                            // everything before the comma, here Y, and Z is picked
                                            // up after the loop.
                                            if (oKeyName != "")
                                            {
                                                if (dic_dimKeysCode.ContainsKey(oKeyName) == false)
                                                {
                                                    dic_dimKeysCode.Add(oKeyName, oOriginalText);
                                                }
                                                else
                                                {
                                                    List<uint> lstLineNo = new List<uint>();
                                                    if (dic_multiDimKeysCode.ContainsKey(oKeyName) == false)
                                                    {
                                                        if (dic_dimKeysCode.ContainsKey(oKeyName))
                                                        {
                                                            string Code = dic_dimKeysCode[oKeyName];

                                                            Range result = scintilla.FindReplace.Find(Code);

                                                            if (result != null)
                                                            {
                                                                int LineIndex = result.StartingLine.Number;
                                                                lstLineNo.Add((uint)LineIndex);
                                                            }
                                                            else
                                                            {
                                                                lstLineNo.Add((uint)0);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            lstLineNo.Add((uint)0);
                                                        }
                                                        lstLineNo.Add((uint)index);
                                                        dic_multiDimKeysCode.Add(oKeyName, lstLineNo);
                                                    }
                                                    else
                                                    {
                                                        lstLineNo = dic_multiDimKeysCode[oKeyName];
                                                        lstLineNo.Add((uint)index);
                                                        dic_multiDimKeysCode[oKeyName] = lstLineNo;
                                                    }
                                                }
                                                if (bIsCommon && (dic_commondimKeysCode.ContainsKey(oKeyName) == false))
                                                {
                                                    dic_commondimKeysCode.Add(oKeyName, oOriginalText);
                                                }
                                            }
                                        }
                                        // Cutting just past the comma keeps any space that follows
                                        // it. That space is what lets the next pass find the gap
                                        // before the next name.
                                        oLineText = oLineText.Substring(indexComma + 1);
                                        indexComma = oLineText.IndexOf(oComma);
                                    }

                                    // The text after the final comma is the last name. It is taken
                                    // whole after trimming, so a space followed by Y gives Y.
                                    if (oLineText != "")
                                    {
                                        string oKeyName = oLineText.Trim().ToUpper();

                                        if (dic_dimKeysCode.ContainsKey(oKeyName) == false)
                                        {
                                            dic_dimKeysCode.Add(oKeyName, oOriginalText);
                                        }
                                        else
                                        {
                                            List<uint> lstLineNo = new List<uint>();
                                            if (dic_multiDimKeysCode.ContainsKey(oKeyName) == false)
                                            {
                                                if (dic_dimKeysCode.ContainsKey(oKeyName))
                                                {
                                                    string Code = dic_dimKeysCode[oKeyName];

                                                    Range result = scintilla.FindReplace.Find(Code);

                                                    if (result != null)
                                                    {
                                                        int LineIndex = result.StartingLine.Number;
                                                        lstLineNo.Add((uint)LineIndex);
                                                    }
                                                    else
                                                    {
                                                        lstLineNo.Add((uint)0);
                                                    }
                                                }
                                                else
                                                {
                                                    lstLineNo.Add((uint)0);
                                                }

                                                lstLineNo.Add((uint)index);

                                                dic_multiDimKeysCode.Add(oKeyName, lstLineNo);
                                            }
                                            else
                                            {
                                                lstLineNo = dic_multiDimKeysCode[oKeyName];
                                                lstLineNo.Add((uint)index);
                                                dic_multiDimKeysCode[oKeyName] = lstLineNo;
                                            }
                                        }
                                        if (bIsCommon && (dic_commondimKeysCode.ContainsKey(oKeyName) == false))
                                        {
                                            dic_commondimKeysCode.Add(oKeyName, oOriginalText);
                                        }
                                    }
                                }
                                else
                                {
                                    // A single name after the type: LONG X splits at its last
                                    // space to give X. If no space remains, as in DIM AS LONG with
                                    // no name, nothing is recorded.
                                    int indexSpace = oLineText.LastIndexOf(" ");
                                    if (indexSpace != -1)
                                    {
                                        string oKeyName = oLineText.Substring(indexSpace + 1).Trim().ToUpper();
                                        if (oKeyName != "")
                                        {
                                            if (dic_dimKeysCode.ContainsKey(oKeyName) == false)
                                            {
                                                dic_dimKeysCode.Add(oKeyName, oOriginalText);
                                            }
                                            else
                                            {
                                                List<uint> lstLineNo = new List<uint>();
                                                if (dic_multiDimKeysCode.ContainsKey(oKeyName) == false)
                                                {
                                                    if (dic_dimKeysCode.ContainsKey(oKeyName))
                                                    {
                                                        string Code = dic_dimKeysCode[oKeyName];

                                                        Range result = scintilla.FindReplace.Find(Code);

                                                        if (result != null)
                                                        {
                                                            int LineIndex = result.StartingLine.Number;
                                                            lstLineNo.Add((uint)LineIndex);
                                                        }
                                                        else
                                                        {
                                                            lstLineNo.Add((uint)0);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        lstLineNo.Add((uint)0);
                                                    }

                                                    lstLineNo.Add((uint)index);

                                                    dic_multiDimKeysCode.Add(oKeyName, lstLineNo);
                                                }
                                                else
                                                {
                                                    lstLineNo = dic_multiDimKeysCode[oKeyName];
                                                    lstLineNo.Add((uint)index);
                                                    dic_multiDimKeysCode[oKeyName] = lstLineNo;
                                                }
                                            }
                                            if (bIsCommon && (dic_commondimKeysCode.ContainsKey(oKeyName) == false))
                                            {
                                                dic_commondimKeysCode.Add(oKeyName, oOriginalText);
                                            }
                                        }
                                    }
                                }

                            }
                            else
                            {
                                // Here the names come before AS. If the line has a parenthesis
                                // anywhere, only the text before the first one is taken. DIM X(10)
                                // AS LONG yields X, and the rest of the line is not searched for
                                // more names.
                                int indexRight = oLineText.IndexOf("(");
                                
                                string oKeyName = "";
                                //比如 Dim x()
                                if (indexRight != -1)
                                {
                                    // Upper-casing again here keeps the key in the same form as
                                    // every other key, although the text is already upper case.
                                    oKeyName = oLineText.Substring(0, indexRight).Trim().ToUpper();
                                    if (oKeyName != "")
                                    {
                                        if (dic_dimKeysCode.ContainsKey(oKeyName) == false)
                                        {
                                            dic_dimKeysCode.Add(oKeyName, oOriginalText);
                                        }
                                        else
                                        {
                                            List<uint> lstLineNo = new List<uint>();
                                            if (dic_multiDimKeysCode.ContainsKey(oKeyName) == false)
                                            {
                                                if (dic_dimKeysCode.ContainsKey(oKeyName))
                                                {
                                                    string Code = dic_dimKeysCode[oKeyName];

                                                    Range result = scintilla.FindReplace.Find(Code);

                                                    if (result != null)
                                                    {
                                                        int LineIndex = result.StartingLine.Number;
                                                        lstLineNo.Add((uint)LineIndex);
                                                    }
                                                    else
                                                    {
                                                        lstLineNo.Add((uint)0);
                                                    }
                                                }
                                                else
                                                {
                                                    lstLineNo.Add((uint)0);
                                                }

                                                lstLineNo.Add((uint)index);

                                                dic_multiDimKeysCode.Add(oKeyName, lstLineNo);
                                            }
                                            else
                                            {
                                                lstLineNo = dic_multiDimKeysCode[oKeyName];
                                                lstLineNo.Add((uint)index);
                                                dic_multiDimKeysCode[oKeyName] = lstLineNo;
                                            }
                                        }
                                        if (bIsCommon && (dic_commondimKeysCode.ContainsKey(oKeyName) == false))
                                        {
                                            dic_commondimKeysCode.Add(oKeyName, oOriginalText);
                                        }
                                    }
                                }
                                else
                                {
                                    string oComma = ",";
                                    // With no parenthesis, a comma decides between a single
                                    // declaration and a list of them.
                                    int indexComma = oLineText.IndexOf(oComma);

                                    //以防多个Dim定义在一行，并且都没有括号的情况
                                    //如:Dim x As Long, y As Long
                                    if (indexComma == -1)//不存在多个的情况
                                    {
                                        // A single declaration: the name is everything before the
                                        // first AS, so DIM TOTAL AS DOUBLE gives TOTAL.
                                        oKeyName = oLineText.Substring(0, indexAs).Trim().ToUpper();
                                        if (oKeyName != "")
                                        {
                                            if (dic_dimKeysCode.ContainsKey(oKeyName) == false)
                                            {
                                                dic_dimKeysCode.Add(oKeyName, oOriginalText);
                                            }
                                            else
                                            {
                                                List<uint> lstLineNo = new List<uint>();
                                                if (dic_multiDimKeysCode.ContainsKey(oKeyName) == false)
                                                {
                                                    if (dic_dimKeysCode.ContainsKey(oKeyName))
                                                    {
                                                        string Code = dic_dimKeysCode[oKeyName];

                                                        Range result = scintilla.FindReplace.Find(Code);

                                                        if (result != null)
                                                        {
                                                            int LineIndex = result.StartingLine.Number;
                                                            lstLineNo.Add((uint)LineIndex);
                                                        }
                                                        else
                                                        {
                                                            lstLineNo.Add((uint)0);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        lstLineNo.Add((uint)0);
                                                    }

                                                    lstLineNo.Add((uint)index);

                                                    dic_multiDimKeysCode.Add(oKeyName, lstLineNo);
                                                }
                                                else
                                                {
                                                    lstLineNo = dic_multiDimKeysCode[oKeyName];
                                                    lstLineNo.Add((uint)index);
                                                    dic_multiDimKeysCode[oKeyName] = lstLineNo;
                                                }
                                            }
                                            if (bIsCommon && (dic_commondimKeysCode.ContainsKey(oKeyName) == false))
                                            {
                                                dic_commondimKeysCode.Add(oKeyName, oOriginalText);
                                            }
                                        }
                                    }
                                    else//存在多个的情况 以防一行中有多个Dim的情况
                                    {
                                        // Both indices are taken again on the same text, so the
                                        // loop starts from the first comma and the first AS.
                                        indexComma = oLineText.IndexOf(oComma);
                                        indexAs = oLineText.IndexOf(oAs);

                                        // Each pass takes the name ending at whichever comes
                                        // first, AS or the comma, then drops everything up to and
                                        // including the comma. For X AS LONG, Y AS STRING, AS is
                                        // at 2 and the comma at 9, giving X; the rest, Y AS
                                        // STRING, has no comma and ends the loop. For X, Y AS
                                        // LONG, the comma at 1 comes first, giving X.
                                        while (indexComma != -1 && indexAs != -1)
                                        {
                                            //if indexAs<indexComma then 是Dim x() As Long,查找到Dim后的第一个Comma 其左边的为Key
                                            //如果indexComma<indexAs then 是Dim x,y() As Long,查找到Dim后的第一个Comma 其左边的为Key
                                            if (indexAs < indexComma)
                                            {
                                                oKeyName = oLineText.Substring(0, indexAs).Trim().ToUpper();
                                            }
                                            else
                                            {
                                                oKeyName = oLineText.Substring(0, indexComma).Trim().ToUpper();
                                            }

                                            // The same first-sighting and duplicate bookkeeping
                                            // runs for each name taken in this loop.
                                            if (dic_dimKeysCode.ContainsKey(oKeyName) == false)
                                            {
                                                dic_dimKeysCode.Add(oKeyName, oOriginalText);
                                            }
                                            else
                                            {
                                                List<uint> lstLineNo = new List<uint>();
                                                if (dic_multiDimKeysCode.ContainsKey(oKeyName) == false)
                                                {
                                                    if (dic_dimKeysCode.ContainsKey(oKeyName))
                                                    {
                                                        string Code = dic_dimKeysCode[oKeyName];

                                                        Range result = scintilla.FindReplace.Find(Code);

                                                        if (result != null)
                                                        {
                                                            int LineIndex = result.StartingLine.Number;
                                                            lstLineNo.Add((uint)LineIndex);
                                                        }
                                                        else
                                                        {
                                                            lstLineNo.Add((uint)0);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        lstLineNo.Add((uint)0);
                                                    }

                                                    lstLineNo.Add((uint)index);

                                                    dic_multiDimKeysCode.Add(oKeyName, lstLineNo);
                                                }
                                                else
                                                {
                                                    lstLineNo = dic_multiDimKeysCode[oKeyName];
                                                    lstLineNo.Add((uint)index);
                                                    dic_multiDimKeysCode[oKeyName] = lstLineNo;
                                                }
                                            }
                                            if (bIsCommon && (dic_commondimKeysCode.ContainsKey(oKeyName) == false))
                                            {
                                                dic_commondimKeysCode.Add(oKeyName, oOriginalText);
                                            }
                                            // Trimming after the cut removes the space after the
                                            // comma, so the next pass sees the next name at
                                            // position zero.
                                            oLineText = oLineText.Substring(indexComma + 1).Trim();

                                            indexComma = oLineText.IndexOf(oComma);
                                            indexAs = oLineText.IndexOf(oAs);
                                        }

                                        // What remains after the last comma is the final
                                        // declaration, for example Y AS STRING. Its name is the
                                        // text before AS, here Y.
                                        if (oLineText != "")
                                        {
                                            //一行的最后一个
                                            //如此时value为y() As Long
                                            indexAs = oLineText.IndexOf(oAs);
                                            // A last piece with no AS records nothing. In X AS
                                            // LONG, Y, only X is stored.
                                            if (indexAs != -1)
                                            {
                                                oKeyName = oLineText.Substring(0, indexAs).Trim().ToUpper();

                                                if (dic_dimKeysCode.ContainsKey(oKeyName) == false)
                                                {
                                                    dic_dimKeysCode.Add(oKeyName, oOriginalText);
                                                }
                                                else
                                                {
                                                    List<uint> lstLineNo = new List<uint>();
                                                    if (dic_multiDimKeysCode.ContainsKey(oKeyName) == false)
                                                    {
                                                        if (dic_dimKeysCode.ContainsKey(oKeyName))
                                                        {
                                                            string Code = dic_dimKeysCode[oKeyName];

                                                            Range result = scintilla.FindReplace.Find(Code);

                                                            if (result != null)
                                                            {
                                                                int LineIndex = result.StartingLine.Number;
                                                                lstLineNo.Add((uint)LineIndex);
                                                            }
                                                            else
                                                            {
                                                                lstLineNo.Add((uint)0);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            lstLineNo.Add((uint)0);
                                                        }
                                                        lstLineNo.Add((uint)index);
                                                        dic_multiDimKeysCode.Add(oKeyName, lstLineNo);
                                                    }
                                                    else
                                                    {
                                                        lstLineNo = dic_multiDimKeysCode[oKeyName];
                                                        lstLineNo.Add((uint)index);
                                                        dic_multiDimKeysCode[oKeyName] = lstLineNo;
                                                    }
                                                }
                                                if (bIsCommon && (dic_commondimKeysCode.ContainsKey(oKeyName) == false))
                                                {
                                                    dic_commondimKeysCode.Add(oKeyName, oOriginalText);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else if ((indexDim != -1 || indexStatic != -1 || indexConst != -1) && indexAs == -1)
                        {//如果Dim关键字后没有As关键字,则可能为Dim x或Dim x=1这样的形式
                            // A keyword with no AS, such as DIM X, or DIM X = 1 with the
                            // initializer already cut. The whole remaining text is the name.
                            // COMMON is not among the keywords tested here, so a line whose only
                            // keyword is COMMON records nothing.
                            if (oLineText != "")
                            {
                                string oKeyName = oLineText.Trim().ToUpper();
                            
                                if (dic_dimKeysCode.ContainsKey(oKeyName) == false)
                                {
                                    dic_dimKeysCode.Add(oKeyName, oOriginalText);
                                }
                                else
                                {
                                    List<uint> lstLineNo = new List<uint>();
                                    if (dic_multiDimKeysCode.ContainsKey(oKeyName) == false)
                                    {
                                        if (dic_dimKeysCode.ContainsKey(oKeyName))
                                        {
                                            string Code = dic_dimKeysCode[oKeyName];

                                                    Range result = scintilla.FindReplace.Find(Code);

                                                    if (result!=null)
                                                    {
                                                            int LineIndex = result.StartingLine.Number;
                                                            lstLineNo.Add((uint)LineIndex);
                                                    }
                                                    else
                                                    {
                                                        lstLineNo.Add((uint)0);
                                                    }
                                        }
                                        else
                                        {
                                            lstLineNo.Add((uint)0);
                                        }
                                        lstLineNo.Add((uint)index);

                                        dic_multiDimKeysCode.Add(oKeyName, lstLineNo);
                                    }
                                    else
                                    {
                                        lstLineNo = dic_multiDimKeysCode[oKeyName];
                                        lstLineNo.Add((uint)index);
                                        dic_multiDimKeysCode[oKeyName] = lstLineNo;
                                    }

                                }
                                // bIsCommon can still be true here when a DIM, STATIC or CONST
                                // line also contains COMMON and SHARED.
                                if (bIsCommon && (dic_commondimKeysCode.ContainsKey(oKeyName) == false))
                                {
                                    dic_commondimKeysCode.Add(oKeyName, oOriginalText);
                                }
                            }
                        }
                     }
                 }
            }
            catch (Exception ex)
            {
                // The full exception text is shown to the user and also logged. Execution then
                // goes on to publish whatever was collected.
                MessageBox.Show(ex.ToString());
                MSLog.Error("Exception:" + ex.ToString());
            }

            // The flag picks which set of shared dictionaries receives the results. The COMMON
            // SHARED table is published only for a project-define scan.
            if (IsProjectDefine)
            {
                // The new dictionaries replace the old ones by reference, so names from an earlier
                // scan of the same target do not carry over.
                dic_ProjectDefineDimKeysCode = dic_dimKeysCode;
                dic_ProjectDefineMultiDimKeysCode = dic_multiDimKeysCode;
                dic_ProjectDefineCommonDimKeysCode = dic_commondimKeysCode;
            }
            else
            {
                // For a normal scan the common-name table built above is discarded, and the
                // project-define dictionaries are left untouched.
                dic_DimKeysCode = dic_dimKeysCode;
                dic_MultiDimKeysCode = dic_multiDimKeysCode;
            }
        }

        //此函数主要是用来找Type或Enum类型的用户列表 以便Type.Item1=中的自动提示
        public static void GetEnumUserList(Scintilla scintilla, string ObjectName, int StartLineNo, int EndLineNo)
        {
            // Collects the member entries for one object. Unlike the other two methods, the text
            // is not upper-cased, so entries keep the case they were written in.
            List<string> lst_TypeUserList = new List<string>();
            try
            {
                // Both bounds are inclusive, so StartLineNo 5 and EndLineNo 7 read three lines.
                // Every line in the range that still has text after stripping is taken as a
                // member, so the range alone decides which lines count.
                for (int ix = StartLineNo; ix <= EndLineNo; ix++)
                {
                    string oLineText = scintilla.Lines[ix].Text;
                    oLineText = oLineText.Trim();

                    string oOriginalText = oLineText;

                    if (oLineText != "")
                    {
                        string oComment = "'";

                        string oEqual = "=";

                        // A trailing comment and any assigned value are cut off. A line reading
                        // Red = 1 followed by a comment leaves Red, and a line that is entirely a
                        // comment leaves nothing.
                        if (oLineText.IndexOf(oComment) != -1)
                            oLineText = oLineText.Substring(0, oLineText.IndexOf(oComment)).Trim();

                        if (oLineText.IndexOf(oEqual) != -1)
                            oLineText = oLineText.Substring(0, oLineText.IndexOf(oEqual)).Trim();

                        if (oLineText != "")
                        {
                            // List Contains uses exact, case-sensitive matching. A member written
                            // twice is listed once, but spellings that differ only in case are
                            // both kept.
                            if (!lst_TypeUserList.Contains(oLineText))
                            {
                                lst_TypeUserList.Add(oLineText);
                            }
                        }

                        
 
                    }
                }
                // A non-empty list is sorted with ListStringComparer and stored under ObjectName,
                // replacing any earlier entry for that name.
                if (lst_TypeUserList.Count > 0)
                {
                    lst_TypeUserList.Sort(new ListStringComparer());
                    if (!dic_TypeUserList.ContainsKey(ObjectName))
                        dic_TypeUserList.Add(ObjectName, lst_TypeUserList);
                    else
                        dic_TypeUserList[ObjectName] = lst_TypeUserList;
                }
                else
                {
                    // An empty result removes any existing entry, so no stale members remain for
                    // this object. dic_TypeUserList is shared with GetTypeUserList, so either
                    // method overwrites the other's entry for the same ObjectName.
                    if(dic_TypeUserList.ContainsKey(ObjectName))
                        dic_TypeUserList.Remove(ObjectName);
                }
            }
            catch (Exception ex)
            {
                // When a failure is caught, it is shown and logged. If it happens before the store
                // step, the entry for ObjectName is left as it was.
                MessageBox.Show(ex.ToString());
                MSLog.Error("Exception:" + ex.ToString());
            }
        }

        //此函数主要是用来找Type或Enum类型的用户列表 以便Type.Item1=中的自动提示
        public static void GetTypeUserList(Scintilla scintilla, string ObjectName, int StartLineNo, int EndLineNo)
        {
            // Collects upper-cased names found in the range: procedure names from Declare Sub and
            // Declare Function lines, and field names from NAME AS TYPE lines.
            List<string> lst_TypeUserList = new List<string>();
            try
            {
                // The range is inclusive again, and each line is handled on its own. A line that
                // yields a Declare name skips the declaration parsing below.
                for (int ix = StartLineNo; ix <= EndLineNo; ix++)
                {
                    string oLineText = scintilla.Lines[ix].Text;
                    oLineText = oLineText.Trim();

                    string oOriginalText = oLineText;

                    if (oLineText != "")
                    {
                        // Upper-casing makes the keyword checks case-insensitive and makes every
                        // collected name upper case.
                        oLineText = oLineText.ToUpper();
                        string oSub = "SUB";
                        string oFunction = "FUNCTION";

                        //去除注解
                        string oComment = "'";


                        // Comments are stripped before keywords are located, so words inside a
                        // comment cannot trigger a branch.
                        if (oLineText.IndexOf(oComment) != -1)
                            oLineText = oLineText.Substring(0, oLineText.IndexOf(oComment)).Trim();

                        // All four positions are plain substring hits on the reduced line. The
                        // Declare paths need both DECLARE and SUB, or both DECLARE and FUNCTION,
                        // anywhere in the line.
                        int indexSub = oLineText.IndexOf(oSub);
                        int indexFunction = oLineText.IndexOf(oFunction);
                        int indexEnd = oLineText.IndexOf("END");
                        int indexDeclare = oLineText.IndexOf("DECLARE");
                        //Declare Sub A(x As Long,y As Long)
                        if (indexDeclare != -1 && indexSub != -1)
                        {
                            string oLeftBracket = "(";
                            // The parameter list is cut off first, so DECLARE SUB FOO(X AS LONG)
                            // becomes DECLARE SUB FOO.
                            int indexLeftBracket = oLineText.IndexOf(oLeftBracket);
                            if (indexLeftBracket != -1)
                                oLineText = oLineText.Substring(0, indexLeftBracket);

                            // The length check makes sure something follows SUB. In DECLARE SUB
                            // FOO, SUB starts at 8 and ends at 11, the line is 15 characters long,
                            // and the text after SUB trims to FOO.
                            if (oLineText.Length > indexSub + oSub.Length)
                            {
                                oLineText = oLineText.Substring(indexSub + oSub.Length).Trim();
                                // Only the first word after the keyword is the name, so any
                                // further words after it are dropped.
                                int indexSpace = oLineText.IndexOf(" ");

                                string oKeyName = oLineText;
                                if (indexSpace != -1)
                                {
                                    oKeyName = oLineText.Substring(0, indexSpace).Trim().ToUpper();
                                }

                                if (oKeyName != "")
                                {
                                    if (!lst_TypeUserList.Contains(oKeyName))
                                    {
                                        lst_TypeUserList.Add(oKeyName);
                                    }
                                    // A recognised Declare Sub line stops here, so its parameters
                                    // are never read as field names.
                                    continue;
                                }
                            }
                        }


                        //Declare Function A(x As Long, y As Long) As Long
                        if (indexDeclare != -1 && indexFunction != -1)
                        {
                            // Functions are handled the same way. DECLARE FUNCTION BAR(A AS LONG)
                            // AS LONG is cut to DECLARE FUNCTION BAR; FUNCTION starts at 8 and
                            // ends at 16, and BAR is taken. A Declare Sub line whose name came out
                            // empty also reaches this check.
                            string oLeftBracket = "(";
                            int indexLeftBracket = oLineText.IndexOf(oLeftBracket);
                            if (indexLeftBracket != -1)
                                oLineText = oLineText.Substring(0, indexLeftBracket);

                            if (oLineText.Length > indexFunction + oFunction.Length)
                            {
                               oLineText = oLineText.Substring(indexFunction + oFunction.Length).Trim();
                               int indexSpace = oLineText.IndexOf(" ");

                               string oKeyName = oLineText;
                               if (indexSpace != -1)
                               {
                                    oKeyName = oLineText.Substring(0, indexSpace).Trim().ToUpper();

                               }

                               // Any stray parentheses left in the word are removed before the
                               // empty check.
                               oKeyName = oKeyName.Replace("(", "");
                               oKeyName = oKeyName.Replace(")", "");

                               oKeyName = oKeyName.Trim();
                               if (oKeyName != "")
                               {
                                   if (!lst_TypeUserList.Contains(oKeyName))
                                   {
                                       lst_TypeUserList.Add(oKeyName);
                                   }
                                   // A recognised function name likewise ends the processing of
                                   // this line.
                                   continue;

                               }
                            }
                        }


                        string oDim = "DIM";
                        string oStatic = "STATIC";

                        string oConst = "CONST";

                        string oAs = "AS";

                        string oShared = "SHARED";

                        //去除等号以及等号后的声明
                        string oEqual = "=";

                        // Reaching this point means no Declare name was taken. Initializers are
                        // cut at the first equals sign, as in GetDimKeys, before the keywords are
                        // removed.
                        if (oLineText.IndexOf(oEqual) != -1)
                            oLineText = oLineText.Substring(0, oLineText.IndexOf(oEqual)).Trim();

                        // SHARED, DIM, STATIC and CONST are removed as plain substrings. The DIM
                        // and CONST positions are recorded first because those lines are excluded
                        // below.
                        oLineText = oLineText.Replace(oShared, "");

                        int indexDim = oLineText.IndexOf(oDim);

                        oLineText = oLineText.Replace(oDim, "").Trim();

                        int indexStatic = oLineText.IndexOf(oStatic);
                        int indexConst = oLineText.IndexOf(oConst);

                        oLineText = oLineText.Replace(oStatic, "").Trim();

                        oLineText = oLineText.Replace(oConst, "").Trim();
                        

                        oLineText = oLineText.Replace("\t", " ");

                        int indexAs = oLineText.IndexOf(oAs);

                        if (oLineText.Trim() == "")
                            continue;

                        // Only lines with AS but with neither DIM nor CONST are read; STATIC lines
                        // are allowed. A field line inside a Type block, such as NAME AS STRING *
                        // 20, has AS at 5 and gives NAME. Ordinary DIM or CONST declarations in
                        // the range add nothing.
                        if (indexDim == -1 && indexConst == -1 && indexAs != -1)//变数宣言
                        {
                            // Dim aaaa As Type1, bbbb As Type1
                            if (indexAs == 0)
                            {
                                // AS first, as in AS LONG X, Y. The space logic skips the type
                                // word, and the names after it are split at the commas, following
                                // the same steps as in GetDimKeys.
                                oLineText = oLineText.Replace(oAs, "").Trim();

                                string oComma = ",";
                                int indexComma = oLineText.IndexOf(oComma);

                                //Dim a As Bitmap, b As Long

                                if (indexComma != -1)
                                {
                                    // Tracing LONG X, Y: the first pass takes X between the space
                                    // at 4 and the comma at 6. The remainder, a space and Y, has
                                    // no comma, and Y is added after the loop.
                                    while (indexComma != -1)
                                    {
                                        int indexSpace = oLineText.IndexOf(" ");

                                        if (indexSpace != -1)
                                        {
                                            string oKeyName = "";
                                            // The name is taken from between the first space and
                                            // the comma only when the comma lies after that space.
                                            if (indexComma >= (indexSpace + 1))
                                            {
                                                oKeyName = oLineText.Substring(indexSpace + 1, indexComma - indexSpace - 1).Trim().ToUpper();

                                                if (oKeyName != "")
                                                {
                                                    if (!lst_TypeUserList.Contains(oKeyName))
                                                    {
                                                        lst_TypeUserList.Add(oKeyName);
                                                    }
                                                }
                                                else
                                                {
                                                    // An empty slice between the space and the comma
                                                    // falls back to the text before the comma, so LONG
                                                    // ,X gives LONG.
                                                    oKeyName = oLineText.Substring(0, indexComma).Trim().ToUpper();

                                                    if (oKeyName != "")
                                                    {
                                                        if (!lst_TypeUserList.Contains(oKeyName))
                                                        {
                                                            lst_TypeUserList.Add(oKeyName);
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                
                                                // The comma comes before the first space, as in Y, Z
                                                // after a cut, so the text before the comma, Y, is
                                                // the name.
                                                oKeyName = oLineText.Substring(0, indexComma).Trim().ToUpper();

                                                if (oKeyName != "")
                                                {
                                                    if (!lst_TypeUserList.Contains(oKeyName))
                                                    {
                                                        lst_TypeUserList.Add(oKeyName);
                                                    }
                                                }
                                            }

                                        }
                                        else
                                        {
                                            // No space is left, as in Y,Z, so the text before the
                                            // comma is the name.
                                            string oKeyName = oLineText.Substring(0, indexComma).Trim().ToUpper();

                                            if (oKeyName != "")
                                            {
                                                if (!lst_TypeUserList.Contains(oKeyName))
                                                {
                                                    lst_TypeUserList.Add(oKeyName);
                                                }
                                            }
                                        }
                                        // Cutting just past the comma keeps the following space,
                                        // which the next pass needs in order to find the gap
                                        // before the next name.
                                        oLineText = oLineText.Substring(indexComma + 1);
                                        indexComma = oLineText.IndexOf(oComma);
                                    }

                                    // The piece after the last comma is the final name, trimmed
                                    // and upper-cased.
                                    if (oLineText != "")
                                    {
                                        string oKeyName = oLineText.Trim().ToUpper();

                                        if (!lst_TypeUserList.Contains(oKeyName))
                                        {
                                            lst_TypeUserList.Add(oKeyName);
                                        }
                                    }
                                }
                                else
                                {
                                    // A single name after the type is the last word, so LONG X
                                    // gives X. Nothing is recorded when no space remains.
                                    int indexSpace = oLineText.LastIndexOf(" ");
                                    if (indexSpace != -1)
                                    {
                                        string oKeyName = oLineText.Substring(indexSpace + 1).Trim().ToUpper();
                                        if (oKeyName != "")
                                        {
                                            if (!lst_TypeUserList.Contains(oKeyName))
                                            {
                                                lst_TypeUserList.Add(oKeyName);
                                            }
                                        }
                                    }
                                }

                            }
                            else
                            {
                                // A field with dimensions, such as SCORES(10) AS LONG: only the
                                // text before the first parenthesis is taken, giving SCORES.
                                int indexRight = oLineText.IndexOf("(");

                                string oKeyName = "";
                                
                                if (indexRight != -1)
                                {
                                    oKeyName = oLineText.Substring(0, indexRight).Trim().ToUpper();
                                    if (oKeyName != "")
                                    {
                                        if (!lst_TypeUserList.Contains(oKeyName))
                                        {
                                            lst_TypeUserList.Add(oKeyName);
                                        }

                                    }
                                }
                                else
                                {
                                    string oComma = ",";
                                    // With no parenthesis, a comma separates a single field from
                                    // several fields on one line.
                                    int indexComma = oLineText.IndexOf(oComma);

                                    if (indexComma == -1)//新增情形 仅一组数量宣言
                                    {
                                        // A single field: the name is everything before the first
                                        // AS, so COUNT AS LONG gives COUNT.
                                        oKeyName = oLineText.Substring(0, indexAs).Trim().ToUpper();
                                        if (oKeyName != "")
                                        {
                                            if (!lst_TypeUserList.Contains(oKeyName))
                                            {
                                                lst_TypeUserList.Add(oKeyName);
                                            }
                                        }
                                    }
                                    else//多组变数宣言的情形
                                    {
                                        indexComma = oLineText.IndexOf(oComma);
                                        indexAs = oLineText.IndexOf(oAs);

                                        // Several fields on one line: each pass ends the name at
                                        // the earlier of AS and the comma. A AS LONG, B AS LONG
                                        // yields A in the loop, then B from the tail after the
                                        // loop.
                                        while (indexComma != -1 && indexAs != -1)
                                        {
                                            if (indexAs < indexComma)
                                            {
                                                oKeyName = oLineText.Substring(0, indexAs).Trim().ToUpper();
                                            }
                                            else
                                            {
                                                oKeyName = oLineText.Substring(0, indexComma).Trim().ToUpper();
                                            }

                                            if (!lst_TypeUserList.Contains(oKeyName))
                                            {
                                                lst_TypeUserList.Add(oKeyName);
                                            }
                                            // Trimming after the cut puts the next name at
                                            // position zero for the following pass.
                                            oLineText = oLineText.Substring(indexComma + 1).Trim();

                                            indexComma = oLineText.IndexOf(oComma);
                                            indexAs = oLineText.IndexOf(oAs);
                                        }

                                        if (oLineText != "")
                                        {
                                            //一行的最后一个
                                            //如此时value为y() As Long
                                            indexAs = oLineText.IndexOf(oAs);
                                            // A tail with no AS adds nothing.
                                            if (indexAs != -1)
                                            {
                                                oKeyName = oLineText.Substring(0, indexAs).Trim().ToUpper();

                                                if (!lst_TypeUserList.Contains(oKeyName))
                                                {
                                                    lst_TypeUserList.Add(oKeyName);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
 
                    }
                }//Sub、 Function都读取完
                // The list is sorted and stored under ObjectName the same way as the enum list,
                // replacing any earlier entry. An empty result removes the entry.
                if (lst_TypeUserList.Count > 0)
                {
                    lst_TypeUserList.Sort(new ListStringComparer());
                    if (!dic_TypeUserList.ContainsKey(ObjectName))
                        dic_TypeUserList.Add(ObjectName, lst_TypeUserList);
                    else
                        dic_TypeUserList[ObjectName] = lst_TypeUserList;
                }
                else
                {
                    if(dic_TypeUserList.ContainsKey(ObjectName))
                        dic_TypeUserList.Remove(ObjectName);
                }
            }
            catch (Exception ex)
            {
                // Errors are shown and logged. If the failure happens inside the line loop, no
                // entry is written for this object and any earlier entry is kept.
                MessageBox.Show(ex.ToString());
                MSLog.Error("Exception:" + ex.ToString());
            }
        }
    }
}
