/*
 * Builds one hex-text request frame for the operation chosen by the form's radio buttons, sends it
 * through GetSerialData, and parses the bracketed fields of the reply into the grid, the combo box
 * or the data box. Each branch follows the same order: set the flag digits from the check boxes,
 * optionally read and byte-reverse a UID from cboUID_15693, validate the hex text boxes,
 * concatenate the frame, send it, then scan the Instring reply. The inventory branch fills
 * cboUID_15693 and dgdTM_UID, and the other branches read that combo box back when the fourth flag
 * box is ticked. Block data is byte-reversed in 8-character groups both when it is sent and when
 * it is shown.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

using Microsoft.Win32;

namespace PellaRex
{
    public partial class Form_TRF7960 : Form
    {
        /// <summary>
        /// Every operation is a separate if rather than an else-if, so every checked radio button
        /// runs in turn, top to bottom. All branches share one set of locals, and each branch
        /// resets the ones it uses at its start. Validation failures report through ShowMessage and
        /// return before anything is sent. Instring is not a local: GetSerialData fills it through
        /// its out parameter, and each branch overwrites it.
        /// </summary>
        private void btnTM_Execute_Click(object sender, EventArgs e)
        {
            string UID = "";
            string TmpStr1, Len, TmpStr2;
            int i, TmpFlagHigh, TmpFlagLow, TmpLoc, TmpLocX;
            string Str1, Str2, Str3;
            int TmpUIDnum;
            string TmpStrX;
            int TmpFirstBlock, TmpBlockNum;
            int TmpCount1, TmpSlotNum;
            char[] UnTemp;
            string[] StrParts;


            /// ---------------------------------------------
            /// radioBtTM_Comm1 - Inventory 。。。。
            /// ---------------------------------------------
            if (radioBtTM_Comm1.Checked)
            {
                // Len is the size of the whole frame in bytes, written as two hex digits, with two
                // characters per byte and counting "01" and Len itself. The inventory frame
                // without AFI is 2+2+8+2+2+6 = 22 characters, which is 11 bytes, 0x0B. The two AFI
                // characters make it 24 characters, 0x0C, which is why the AFI step below changes
                // Len.
                TmpStr1 = "";
                Len = "0B";
                TmpStr2 = "";

                // Only in this branch does TmpFlagLow start at 4. With the first two boxes ticked
                // it reaches 4+1+2 = 7. TmpFlagHigh takes 1, 2 and 4 from the third, fourth and
                // fifth boxes, so it also tops out at 7.
                TmpFlagHigh = 0;
                TmpFlagLow = 4;

                if (checBxTM_TagFlag1.Checked == true) TmpFlagLow += 1;
                if (checBxTM_TagFlag2.Checked == true) TmpFlagLow += 2;

                if (checBxTM_TagFlag4.Checked == true) TmpFlagHigh += 2;
                if (checBxTM_TagFlag5.Checked == true) TmpFlagHigh += 4;

                // In inventory the third box does two things. It adds 1 to the high flag digit,
                // and it makes the frame carry the AFI text, which costs one more byte in Len. If
                // the box is clear, TmpStr2 stays empty and the frame has no AFI field.
                if (checBxTM_TagFlag3.Checked == true)
                {
                    TmpFlagHigh += 1;

                    Len = "0C";
                    TmpStr2 = txtBxTM_AFI.Text;

                    try
                    {
                        UnTemp = TmpStr2.ToCharArray();

                        // Only '0'-'9' and uppercase 'A'-'F' pass, and only the first two
                        // characters are checked, so lowercase letters are rejected. A box with
                        // fewer than two characters makes the indexing throw, and the catch below
                        // reports the same AFI error. Len assumes exactly two characters of AFI
                        // text.
                        if (((UnTemp[0] < 0x30 || UnTemp[0] > 0x39) && (UnTemp[0] < 0x41 || UnTemp[0] > 0x46)) || ((UnTemp[1] < 0x30 || UnTemp[1] > 0x39) && (UnTemp[1] < 0x41 || UnTemp[1] > 0x46)))
                        {
                            ShowMessage("AFI ERR ~~ ", 1);
                            return;
                        }
                    }
                    catch
                    {
                        ShowMessage("AFI ERR ~~ ", 1);
                        return;
                    }
                }


                // Request layout: "01", length, a fixed header, then the flags byte. The flags
                // byte is two decimal digits, TmpFlagHigh as the high nibble and TmpFlagLow as the
                // low one. Each stays between 0 and 7, so each ToString gives one character. For
                // example, TmpFlagHigh 2 with TmpFlagLow 6 gives "26". TmpStr2 is empty unless the
                // AFI box is ticked.
                StrParts = new string[8] { "01", Len, "00030414", TmpFlagHigh.ToString(), TmpFlagLow.ToString(), "01", TmpStr2, "000000" };
                // The outgoing frame goes to ShowMessage with a "-->" prefix and replies go with
                // "<--", so the two directions can be told apart in the same output.
                TmpStr1 = string.Concat(StrParts);
                ShowMessage("--> " + TmpStr1, 0);

                // On false the branch stops before it clears the grid or the combo box, so the
                // previous inventory results stay on screen after a serial failure.
                if (GetSerialData(TmpStr1, out Instring, 100) == false)
                {
                    MessageBox.Show("Serial Port Error");
                    return;
                }

                // TmpLoc and TmpLocX hold the positions of the latest '[' and ']'. A non-zero
                // TmpLocX means a complete field has been seen, which is why it is reset to 0
                // after each field is handled.
                TmpUIDnum = 0;
                TmpLoc = 0;
                TmpLocX = 0;

                UnTemp = Instring.ToCharArray();


                ///底下，把回傳的 UID 解開出來
                ///1. 要注意記錄 [TagNum x9] ~ 只產生那一個回傳值
                ///2. 要把 [ ] 記錄下的 HHHH HHHH HHHH HHHH reverse 過來
                ////  1111 2222 3333 4444 ==> 4444 3333 2222 1111

                ///仔細看一下 回傳值，圈出 [ ]
                for (i = 0; i < UnTemp.Length; i++)
                {
                    // The reply is echoed only up to its first carriage return. A reply with no
                    // 0x0D is not echoed here, but its bracketed fields are still parsed by the
                    // next loop.
                    if (UnTemp[i] == 0x0D)
                    {
                        ShowMessage("<-- " + Instring.Substring(0, i), 1);
                        break;
                    }
                }
                // Both lists are cleared before parsing, so each inventory replaces the earlier
                // results instead of adding to them. TmpSlotNum restarts at 0 for the same reason.
                cboUID_15693.Items.Clear();
                dgdTM_UID.Rows.Clear();
                TmpSlotNum = 0;

                for (i = 0; i < UnTemp.Length; i++)
                {
                    // A '[' only records where a field starts, and the extraction happens on the
                    // step that sees ']'. A ']' at index 0 leaves TmpLocX at 0, so it is not
                    // treated as a closing mark.
                    if (UnTemp[i] == '[') TmpLoc = i;
                    if (UnTemp[i] == ']') TmpLocX = i;
                    if (TmpLocX != 0)
                    {

                        TmpStrX = "";
                        // The field is taken with both brackets included. For example, '[' at 5
                        // and ']' at 26 gives 26-5+1 = 22 characters, starting with '[' and ending
                        // with ']'.
                        TmpStrX = Instring.Substring(TmpLoc, TmpLocX - TmpLoc + 1);
                        ShowMessage(TmpStrX, 1);

                        // Only fields longer than 20 characters hold a UID. Shorter ones, such as
                        // empty slots, are logged but still advance the slot counter TmpSlotNum.
                        if (TmpStrX.Length > 20)
                        {
                            // The '[' is skipped and the next 16 characters are taken as the UID,
                            // in the byte order the reply uses.
                            UID = TmpStrX.Substring(1, 16);


                            // The eight two-character byte pairs are reversed, so
                            // "0102030405060708" becomes "0807060504030201". The other branches
                            // apply the same reversal when they read the UID back from the combo
                            // box, so the frame they send carries the reply's original order
                            // again.
                            StrParts = new string[8] { UID.Substring(14, 2), UID.Substring(12, 2), UID.Substring(10, 2), UID.Substring(8, 2), UID.Substring(6, 2), UID.Substring(4, 2), UID.Substring(2, 2), UID.Substring(0, 2) };
                            UID = string.Concat(StrParts);
                            dgdTM_UID.Rows.Add(1);
                            // Column 0 holds the slot index within the reply (TmpSlotNum).
                            // TmpUIDnum counts only the rows actually added, so it is the grid
                            // row index.
                            dgdTM_UID.Rows[TmpUIDnum].Cells[0].Value = TmpSlotNum.ToString();
                            dgdTM_UID.Rows[TmpUIDnum].Cells[1].Value = UID;


                            TmpUIDnum += 1;
                            // The count box is rewritten for each UID found, so after the loop it
                            // shows the total. It is not cleared at the start, so when no UID is
                            // found it keeps the value from the previous run.
                            txtBxTM_UIDnum.Text = TmpUIDnum.ToString();

                            // Every UID is added to the combo list in reply order, and this is the
                            // list the addressed commands below read from.
                            cboUID_15693.Items.Add(UID);
                            // Only an entry shorter than 10 characters is replaced, so a UID
                            // already chosen or typed stays selected. An empty entry takes the
                            // first UID in the reply.
                            if (cboUID_15693.Text.Length < 10) cboUID_15693.Text = UID;
                        }
                        // Resetting TmpLocX arms the detector for the next field. TmpSlotNum
                        // advances for every bracketed field, whether or not it held a UID, so
                        // grid column 0 can show gaps.
                        TmpLocX = 0;
                        TmpSlotNum += 1;
                    }
                }

            }

            /// ---------------------------------------------
            /// radioBtTM_Comm2 读块资料 （Single block）
            /// ---------------------------------------------
            if (radioBtTM_Comm2.Checked)
            {
                // Len 0B is 22 characters: 01, Len, the 8-character header, two flag digits,
                // command 20, two block characters and 0000. The UID adds 16 characters, which is
                // 8 bytes, giving 19 bytes, written 13.
                TmpStr1 = "";
                Len = "0B";

                // Outside inventory TmpFlagLow starts at 0 and reaches at most 3, while
                // TmpFlagHigh can still reach 7, so each digit stays one character. The third box
                // here only adds 1 to the high digit and adds no field to the frame.
                TmpFlagHigh = 0;
                TmpFlagLow = 0;
                UID = "";

                if (checBxTM_TagFlag1.Checked == true) TmpFlagLow++;
                if (checBxTM_TagFlag2.Checked == true) TmpFlagLow += 2;
                if (checBxTM_TagFlag3.Checked == true) TmpFlagHigh++;

                // When the fourth box is ticked, the UID comes from cboUID_15693 and is put back
                // into reversed byte order. Fewer than 16 characters makes Substring throw, and
                // the catch reports a UID error before anything is sent. The flag bit and the
                // longer Len come after the reversal inside the try, so they only take effect once
                // it has succeeded.
                if (checBxTM_TagFlag4.Checked == true)
                {
                    try
                    {
                        UID = cboUID_15693.Text;

                        StrParts = new string[8] { UID.Substring(14, 2), UID.Substring(12, 2), UID.Substring(10, 2), UID.Substring(8, 2), UID.Substring(6, 2), UID.Substring(4, 2), UID.Substring(2, 2), UID.Substring(0, 2) };
                        UID = string.Concat(StrParts);

                        TmpFlagHigh += 2;

                        Len = "13";
                    }
                    catch
                    {
                        ShowMessage("UID ERR ~~ ", 1);
                        return;
                    }
                }
                // The fifth box is read after the UID step, so its bit is added whether or not a
                // UID is used.
                if (checBxTM_TagFlag5.Checked == true) TmpFlagHigh += 4;


                try
                {
                    // The block number gets the same two-character hex check as AFI, written as
                    // nested ifs. The text then goes into the frame exactly as typed, so the box
                    // must hold exactly two characters for Len to stay right.
                    UnTemp = txtBxTM_FirstBok.Text.ToCharArray();

                    if (UnTemp[0] < 0x30 || UnTemp[0] > 0x39)
                    {
                        if (UnTemp[0] < 0x41 || UnTemp[0] > 0x46)
                        {
                            ShowMessage("(First) Block ERR ~~ ", 1);
                            return;
                        }
                    }
                    if (UnTemp[1] < 0x30 || UnTemp[1] > 0x39)
                    {
                        if (UnTemp[1] < 0x41 || UnTemp[1] > 0x46)
                        {
                            ShowMessage("(First) Block ERR ~~ ", 1);
                            return;
                        }
                    }

                }
                catch
                {
                    ShowMessage("(First) Block ERR ~~ ", 1);
                    return;
                }

                // The frame order is: flags, command 20, the UID (empty when the frame is not
                // addressed), the block number, then 0000. For example, with only the first box
                // ticked and block "05" the frame is "010B000304180120050000", which is 22
                // characters and matches 0B.
                StrParts = new string[9] { "01", Len, "00030418", TmpFlagHigh.ToString(), TmpFlagLow.ToString(), "20", UID, txtBxTM_FirstBok.Text, "0000" };
                TmpStr1 = string.Concat(StrParts);
                ShowMessage("--> " + TmpStr1, 0);

                // The third argument, 100, is passed to GetSerialData as it stands. The
                // single-block write passes 70, and the multi-block read uses a four-argument
                // call.
                if (GetSerialData(TmpStr1, out Instring, 100) == false)
                {
                    MessageBox.Show("Serial Port Error");
                    return;
                }

                // These are reset because the locals may still hold positions from an earlier
                // branch in the same click.
                TmpLoc = 0;
                TmpLocX = 0;

                UnTemp = Instring.ToCharArray();

                ///仔細看一下 回傳值，圈出 [ ]
                for (i = 0; i < UnTemp.Length; i++)
                {
                    if (UnTemp[i] == 0x0D)
                    {
                        ///此行為Demo 用
                        ShowMessage("<-- " + Instring.Substring(0, i), 1);
                        break;
                    }
                }

                // This uses the same bracket scan as inventory. Each field longer than 10
                // characters overwrites txtBxTM_Data, so when there are several such fields, the
                // last one wins.
                for (i = 0; i < UnTemp.Length; i++)
                {
                    if (UnTemp[i] == '[') TmpLoc = i;
                    if (UnTemp[i] == ']') TmpLocX = i;
                    if (TmpLocX != 0)
                    {
                        TmpStrX = "";

                        TmpStrX = Instring.Substring(TmpLoc, TmpLocX - TmpLoc + 1);
                        ShowMessage(TmpStrX, 1);

                        // More than 10 characters means at least 11, which is exactly what
                        // Substring(3, 8) needs: 3 + 8 = 11. Shorter fields, such as "[]", leave
                        // txtBxTM_Data as it was.
                        if (TmpStrX.Length > 10)
                        {
                            // The '[' and the two characters after it are dropped, the next 8 are
                            // kept, and their byte pairs are reversed for display. For example,
                            // "[00AABBCCDD]" shows as "DDCCBBAA".
                            TmpStrX = TmpStrX.Substring(3, 8);
                            txtBxTM_Data.Text = TmpStrX.Substring(6, 2) + TmpStrX.Substring(4, 2) + TmpStrX.Substring(2, 2) + TmpStrX.Substring(0, 2);
                        }

                        TmpLocX = 0;
                    }
                }
            }


            /// ---------------------------------------------
            /// radioBtTM_Comm3 写块资料
            /// ---------------------------------------------
            if (radioBtTM_Comm3.Checked)
            {
                TmpStr1 = "";
                // Len 0F is 30 characters: the 22-character read frame plus the 8 data characters
                // of one block. With the UID it becomes 23 bytes, written 17.
                Len = "0F";

                Str1 = "";

                TmpFlagHigh = 0;
                TmpFlagLow = 0;

                UID = "";

                if (checBxTM_TagFlag1.Checked == true) TmpFlagLow++;
                if (checBxTM_TagFlag2.Checked == true) TmpFlagLow += 2;
                if (checBxTM_TagFlag3.Checked == true) TmpFlagHigh++;

                if (checBxTM_TagFlag4.Checked == true)
                {
                    try
                    {
                        UID = cboUID_15693.Text;

                        StrParts = new string[8] { UID.Substring(14, 2), UID.Substring(12, 2), UID.Substring(10, 2), UID.Substring(8, 2), UID.Substring(6, 2), UID.Substring(4, 2), UID.Substring(2, 2), UID.Substring(0, 2) };
                        UID = string.Concat(StrParts);

                        TmpFlagHigh += 2;
                        Len = "17";
                    }
                    catch
                    {
                        ShowMessage("UID ERR ~~ ", 1);
                        return;
                    }
                }
                if (checBxTM_TagFlag5.Checked == true) TmpFlagHigh += 4;

                try
                {
                    UnTemp = txtBxTM_FirstBok.Text.ToCharArray();

                    if (UnTemp[0] < 0x30 || UnTemp[0] > 0x39)
                    {
                        if (UnTemp[0] < 0x41 || UnTemp[0] > 0x46)
                        {
                            ShowMessage("(First) Block ERR ~~ ", 1);
                            return;
                        }
                    }
                    if (UnTemp[1] < 0x30 || UnTemp[1] > 0x39)
                    {
                        if (UnTemp[1] < 0x41 || UnTemp[1] > 0x46)
                        {
                            ShowMessage("(First) Block ERR ~~ ", 1);
                            return;
                        }
                    }
                }
                catch
                {
                    ShowMessage("(First) Block ERR ~~ ", 1);
                    return;
                }

                try
                {
                    // Exactly 8 characters, one block, are required. Unlike the two-character
                    // checks, the loop then tests every character. An empty box fails the length
                    // test before the loop runs.
                    if (txtBxTM_Data.Text.Length != 8)
                    {
                        ShowMessage("Data Length ERR ~~ ", 1);
                        return;
                    }

                    UnTemp = txtBxTM_Data.Text.ToCharArray();

                    for (i = 0; i < UnTemp.Length; i++)
                    {
                        if (UnTemp[i] < 0x30 || UnTemp[i] > 0x39)
                        {
                            if (UnTemp[i] < 0x41 || UnTemp[i] > 0x46)
                            {
                                ShowMessage("Data ERR ~~ ", 1);
                                return;
                            }
                        }
                    }

                }
                catch
                {
                    ShowMessage("Data ERR ~~ ", 1);
                    return;
                }

                // The byte pairs of the typed data are reversed, the same as the single-block read
                // does when it displays data. So a block that is read and then written back
                // unchanged goes out in its original order. For example, "11223344" is sent as
                // "44332211".
                Str1 = txtBxTM_Data.Text;
                Str1 = Str1.Substring(6, 2) + Str1.Substring(4, 2) + Str1.Substring(2, 2) + Str1.Substring(0, 2);


                // After command 21 come the UID, the block text as typed, and the reordered data,
                // giving 30 characters without a UID.
                StrParts = new string[10] { "01", Len, "00030418", TmpFlagHigh.ToString(), TmpFlagLow.ToString(), "21", UID, txtBxTM_FirstBok.Text, Str1, "0000" };
                TmpStr1 = string.Concat(StrParts);
                ShowMessage("--> " + TmpStr1, 0);

                // This branch passes 70 rather than 100 as GetSerialData's third argument. On
                // false it shows the same message box as the read branches.
                if (GetSerialData(TmpStr1, out Instring, 70) == false)
                {
                    MessageBox.Show("Serial Port Error");
                    return;
                }

                TmpLoc = 0;
                TmpLocX = 0;

                UnTemp = Instring.ToCharArray();

                ///仔細看一下 回傳值，圈出 [ ]
                for (i = 0; i < UnTemp.Length; i++)
                {
                    if (UnTemp[i] == 0x0D)
                    {
                        ///此行為Demo 用
                        ShowMessage("<-- " + Instring.Substring(0, i), 1);
                        break;
                    }
                }

                // The reply fields of the write are only passed to ShowMessage. txtBxTM_Data keeps
                // the typed value, with no reversal applied to it.
                for (i = 0; i < UnTemp.Length; i++)
                {
                    if (UnTemp[i] == '[') TmpLoc = i;
                    if (UnTemp[i] == ']') TmpLocX = i;
                    if (TmpLocX != 0)
                    {
                        TmpStrX = "";

                        TmpStrX = Instring.Substring(TmpLoc, TmpLocX - TmpLoc + 1);
                        ShowMessage(TmpStrX, 1);
                        TmpLocX = 0;
                    }
                }
            }

            /// ---------------------------------------------
            /// radioBtTM_Comm4 鎖块 （Single block）
            /// ---------------------------------------------
            if (radioBtTM_Comm4.Checked)
            {
                TmpStr1 = "";
                // The lengths are the same as the single-block read, 0B and 13, because the frame
                // differs only in its command byte, 22.
                Len = "0B";


                TmpFlagHigh = 0;
                TmpFlagLow = 0;

                UID = "";

                if (checBxTM_TagFlag1.Checked == true) TmpFlagLow++;
                if (checBxTM_TagFlag2.Checked == true) TmpFlagLow += 2;
                if (checBxTM_TagFlag3.Checked == true) TmpFlagHigh++;

                if (checBxTM_TagFlag4.Checked == true)
                {
                    try
                    {
                        UID = cboUID_15693.Text;

                        StrParts = new string[8] { UID.Substring(14, 2), UID.Substring(12, 2), UID.Substring(10, 2), UID.Substring(8, 2), UID.Substring(6, 2), UID.Substring(4, 2), UID.Substring(2, 2), UID.Substring(0, 2) };
                        UID = string.Concat(StrParts);

                        TmpFlagHigh += 2;

                        Len = "13";
                    }
                    catch
                    {
                        ShowMessage("UID ERR ~~ ", 1);
                        return;
                    }
                }
                if (checBxTM_TagFlag5.Checked == true) TmpFlagHigh += 4;

                try
                {
                    UnTemp = txtBxTM_FirstBok.Text.ToCharArray();

                    if (UnTemp[0] < 0x30 || UnTemp[0] > 0x39)
                    {
                        if (UnTemp[0] < 0x41 || UnTemp[0] > 0x46)
                        {
                            ShowMessage("(First) Block ERR ~~ ", 1);
                            return;
                        }
                    }
                    if (UnTemp[1] < 0x30 || UnTemp[1] > 0x39)
                    {
                        if (UnTemp[1] < 0x41 || UnTemp[1] > 0x46)
                        {
                            ShowMessage("(First) Block ERR ~~ ", 1);
                            return;
                        }
                    }
                }
                catch
                {
                    ShowMessage("(First) Block ERR ~~ ", 1);
                    return;
                }


                // Unlike the write branch, no data follows the block number, so the frame is 22
                // characters without a UID and 38 with one.
                StrParts = new string[9] { "01", Len, "00030418", TmpFlagHigh.ToString(), TmpFlagLow.ToString(), "22", UID, txtBxTM_FirstBok.Text, "0000" };
                TmpStr1 = string.Concat(StrParts);
                ShowMessage("--> " + TmpStr1, 0);


                // When the send fails, this branch returns without the "Serial Port Error" box
                // that the read and write branches show.
                if (GetSerialData(TmpStr1, out Instring, 100) == false)
                {
                    return;
                }

                TmpLoc = 0;
                TmpLocX = 0;

                UnTemp = Instring.ToCharArray();

                ///仔細看一下 回傳值，圈出 [ ]
                for (i = 0; i < UnTemp.Length; i++)
                {
                    if (UnTemp[i] == 0x0D)
                    {
                        ///此行為Demo 用
                        ShowMessage("<-- " + Instring.Substring(0, i), 1);
                        break;
                    }
                }

                // The reply fields are only echoed, and no control on the form is changed by this
                // branch.
                for (i = 0; i < UnTemp.Length; i++)
                {
                    if (UnTemp[i] == '[') TmpLoc = i;
                    if (UnTemp[i] == ']') TmpLocX = i;
                    if (TmpLocX != 0)
                    {
                        TmpStrX = "";

                        TmpStrX = Instring.Substring(TmpLoc, TmpLocX - TmpLoc + 1);
                        ShowMessage(TmpStrX, 1);

                        TmpLocX = 0;
                    }
                }
            }

            /// ---------------------------------------------
            /// radioBtTM_Comm5 读多块资料 （Extra function）
            /// ---------------------------------------------
            if (radioBtTM_Comm5.Checked)
            {
                TmpStr1 = "";
                // Len 0C is the read frame plus one byte for the count taken from txtBxTM_NumBok,
                // giving 24 characters. With a UID it is 20 bytes, written 14.
                Len = "0C";


                TmpFlagHigh = 0;
                TmpFlagLow = 0;

                UID = "";

                if (checBxTM_TagFlag1.Checked == true) TmpFlagLow++;
                if (checBxTM_TagFlag2.Checked == true) TmpFlagLow += 2;
                if (checBxTM_TagFlag3.Checked == true) TmpFlagHigh++;

                if (checBxTM_TagFlag4.Checked == true)
                {
                    try
                    {
                        UID = cboUID_15693.Text;

                        StrParts = new string[8] { UID.Substring(14, 2), UID.Substring(12, 2), UID.Substring(10, 2), UID.Substring(8, 2), UID.Substring(6, 2), UID.Substring(4, 2), UID.Substring(2, 2), UID.Substring(0, 2) };
                        UID = string.Concat(StrParts);

                        TmpFlagHigh += 2;
                        Len = "14";
                    }
                    catch
                    {
                        ShowMessage("UID ERR ~~ ", 1);
                        return;
                    }
                }
                if (checBxTM_TagFlag5.Checked == true) TmpFlagHigh += 4;

                try
                {
                    UnTemp = txtBxTM_FirstBok.Text.ToCharArray();

                    if (UnTemp[0] < 0x30 || UnTemp[0] > 0x39)
                    {
                        if (UnTemp[0] < 0x41 || UnTemp[0] > 0x46)
                        {
                            ShowMessage("(First) Block ERR ~~ ", 1);
                            return;
                        }
                    }
                    if (UnTemp[1] < 0x30 || UnTemp[1] > 0x39)
                    {
                        if (UnTemp[1] < 0x41 || UnTemp[1] > 0x46)
                        {
                            ShowMessage("(First) Block ERR ~~ ", 1);
                            return;
                        }
                    }
                }
                catch
                {
                    ShowMessage("(First) Block ERR ~~ ", 1);
                    return;
                }

                try
                {
                    // The count box gets the same two-character hex check, and its text is sent
                    // unchanged right after the first block number.
                    UnTemp = txtBxTM_NumBok.Text.ToCharArray();

                    if (UnTemp[0] < 0x30 || UnTemp[0] > 0x39)
                    {
                        if (UnTemp[0] < 0x41 || UnTemp[0] > 0x46)
                        {
                            ShowMessage("Number of Block ERR ~~ ", 1);
                            return;
                        }
                    }
                    if (UnTemp[1] < 0x30 || UnTemp[1] > 0x39)
                    {
                        if (UnTemp[1] < 0x41 || UnTemp[1] > 0x46)
                        {
                            ShowMessage("Number of Block ERR ~~ ", 1);
                            return;
                        }
                    }
                }
                catch
                {
                    ShowMessage("Number of Block ERR ~~ ", 1);
                    return;
                }

                // The frame order is: command 23, UID, first block, count, then 0000. With block
                // "00", count "03" and no boxes ticked this gives "010C000304180023000 30000"
                // without the space, which is 24 characters.
                StrParts = new string[10] { "01", Len, "00030418", TmpFlagHigh.ToString(), TmpFlagLow.ToString(), "23", UID, txtBxTM_FirstBok.Text, txtBxTM_NumBok.Text, "0000" };
                TmpStr1 = string.Concat(StrParts);
                ShowMessage("--> " + TmpStr1, 0);

                // This branch alone uses the four-argument GetSerialData call, with 200 and 0.
                if (GetSerialData(TmpStr1, out Instring, 200, 0) == false)
                {
                    MessageBox.Show("Serial Port Error");
                    return;
                }

                TmpLoc = 0;
                TmpLocX = 0;

                UnTemp = Instring.ToCharArray();

                ///仔細看一下 回傳值，圈出 [ ]
                for (i = 0; i < UnTemp.Length; i++)
                {
                    if (UnTemp[i] == 0x0D)
                    {
                        ///此行為Demo 用
                        ShowMessage("<-- " + Instring.Substring(0, i), 1);
                        break;
                    }
                }
                // The box is cleared first because each usable field is appended below. Without
                // this, a second read would be added after the first result.
                txtBxTM_Data.Text = "";
                for (i = 0; i < UnTemp.Length; i++)
                {
                    if (UnTemp[i] == '[') TmpLoc = i;
                    if (UnTemp[i] == ']') TmpLocX = i;
                    if (TmpLocX != 0)
                    {
                        TmpStrX = "";

                        TmpStrX = Instring.Substring(TmpLoc, TmpLocX - TmpLoc + 1);
                        ShowMessage(TmpStrX, 1);
                        // Strips '[', the two characters after it, and the closing ']'. A shorter
                        // field, such as "[]" when no tag answers, is kept and shows no data.
                        if (TmpStrX.Length >= 4) TmpStrX = TmpStrX.Substring(3, TmpStrX.Length - 4);
                        // After stripping, a field must exceed 10 characters to be shown. Only
                        // full 8-character groups are then used, with the count found by integer
                        // division.
                        if (TmpStrX.Length > 10)
                        {
                            Str1 = "";
                            // The loop walks the stripped field in 8-character groups and reverses
                            // the byte pairs of each group before appending it. With 20
                            // characters, 20 / 8 = 2 groups are shown and the last 4 characters
                            // are dropped.
                            for (TmpCount1 = 0; TmpCount1 < (TmpStrX.Length / 8); TmpCount1++)
                            {
                                Str1 = TmpStrX.Substring(TmpCount1 * 8, 8);
                                txtBxTM_Data.Text = txtBxTM_Data.Text + Str1.Substring(6, 2) + Str1.Substring(4, 2) + Str1.Substring(2, 2) + Str1.Substring(0, 2);
                            }
                        }

                        TmpLocX = 0;
                    }
                }
            }

            /// ---------------------------------------------
            /// radioBtTM_Comm6 写多块资料 （Extra function）
            /// ---------------------------------------------
            if (radioBtTM_Comm6.Checked)
            {
                TmpStr1 = "";
                // Len 0F matches the single-block write frame that each loop pass sends below: 30
                // characters, or 17 with a UID. Each pass carries exactly one block of data,
                // whatever the count.
                Len = "0F";

                Str1 = "";
                Str2 = "";
                Str3 = "";

                TmpFlagHigh = 0;
                TmpFlagLow = 0;

                // TmpFirstBlock and TmpBlockNum are numeric copies of the two text boxes. They are
                // needed because the loop works out each block number itself instead of sending
                // the typed text.
                TmpFirstBlock = 0;
                TmpBlockNum = 0;

                UID = "";

                if (checBxTM_TagFlag1.Checked == true) TmpFlagLow++;
                if (checBxTM_TagFlag2.Checked == true) TmpFlagLow += 2;
                if (checBxTM_TagFlag3.Checked == true) TmpFlagHigh++;

                if (checBxTM_TagFlag4.Checked == true)
                {
                    try
                    {
                        UID = cboUID_15693.Text;

                        StrParts = new string[8] { UID.Substring(14, 2), UID.Substring(12, 2), UID.Substring(10, 2), UID.Substring(8, 2), UID.Substring(6, 2), UID.Substring(4, 2), UID.Substring(2, 2), UID.Substring(0, 2) };
                        UID = string.Concat(StrParts);

                        TmpFlagHigh += 2;

                        Len = "17";
                    }
                    catch
                    {
                        ShowMessage("UID ERR ~~ ", 1);
                        return;
                    }
                }
                if (checBxTM_TagFlag5.Checked == true) TmpFlagHigh += 4;


                try
                {
                    UnTemp = txtBxTM_FirstBok.Text.ToCharArray();

                    if (UnTemp[0] < 0x30 || UnTemp[0] > 0x39)
                    {
                        if (UnTemp[0] < 0x41 || UnTemp[0] > 0x46)
                        {
                            ShowMessage("(First) Block ERR ~~ ", 1);
                            return;
                        }
                    }
                    if (UnTemp[1] < 0x30 || UnTemp[1] > 0x39)
                    {
                        if (UnTemp[1] < 0x41 || UnTemp[1] > 0x46)
                        {
                            ShowMessage("(First) Block ERR ~~ ", 1);
                            return;
                        }
                    }

                    // The high digit is taken as hex, '0'-'9' or 'A'-'F'. "1A" gives 16 + 10 = 26.
                    TmpFirstBlock = Convert.ToInt16(txtBxTM_FirstBok.Text.Substring(0, 1), 16) * 16;

                    // A decimal low digit is converted directly. Otherwise the validation above
                    // leaves only 'A' to 'F', which the switch maps to 10 to 15, so for text that
                    // has passed validation the default case is not reached.
                    if ((UnTemp[1] > 0x2F) && (UnTemp[1] < 0x3A)) TmpFirstBlock = TmpFirstBlock + Convert.ToInt16(txtBxTM_FirstBok.Text.Substring(1, 1));
                    else
                    {
                        Str3 = txtBxTM_FirstBok.Text.Substring(1, 1);
                        switch (Str3)
                        {
                            case "A":
                                TmpFirstBlock = TmpFirstBlock + 10;
                                break;
                            case "B":
                                TmpFirstBlock = TmpFirstBlock + 11;
                                break;
                            case "C":
                                TmpFirstBlock = TmpFirstBlock + 12;
                                break;
                            case "D":
                                TmpFirstBlock = TmpFirstBlock + 13;
                                break;
                            case "E":
                                TmpFirstBlock = TmpFirstBlock + 14;
                                break;
                            case "F":
                                TmpFirstBlock = TmpFirstBlock + 15;
                                break;
                            default:
                                break;
                        }
                    }

                }
                catch
                {
                    ShowMessage("(First) Block ERR ~~ ", 1);
                    return;
                }

                try
                {
                    UnTemp = txtBxTM_NumBok.Text.ToCharArray();

                    if (UnTemp[0] < 0x30 || UnTemp[0] > 0x39)
                    {
                        if (UnTemp[0] < 0x41 || UnTemp[0] > 0x46)
                        {
                            ShowMessage("Number of Block ERR ~~ ", 1);
                            return;
                        }
                    }
                    if (UnTemp[1] < 0x30 || UnTemp[1] > 0x39)
                    {
                        if (UnTemp[1] < 0x41 || UnTemp[1] > 0x46)
                        {
                            ShowMessage("Number of Block ERR ~~ ", 1);
                            return;
                        }
                    }


                    // Here the high digit is converted as decimal, so only '0' to '9' works in
                    // that place. A letter makes Convert throw, and the catch reports the
                    // number-of-blocks error. For example, "1A" gives 16 + 10 = 26 before the
                    // increment below.
                    TmpBlockNum = Convert.ToInt16(txtBxTM_NumBok.Text.Substring(0, 1)) * 16;

                    if ((UnTemp[1] > 0x2F) && (UnTemp[1] < 0x3A)) TmpBlockNum = TmpBlockNum + Convert.ToInt16(txtBxTM_NumBok.Text.Substring(1, 1));

                    // A letter in the low digit adds 10 to 15 through the switch, and a decimal
                    // low digit was already added on the line above.
                    if ((UnTemp[1] > 0x40) && (UnTemp[1] < 0x47))
                    {
                        Str3 = txtBxTM_NumBok.Text.Substring(1, 1);
                        switch (Str3)
                        {
                            case "A":
                                TmpBlockNum = TmpBlockNum + 10;
                                break;
                            case "B":
                                TmpBlockNum = TmpBlockNum + 11;
                                break;
                            case "C":
                                TmpBlockNum = TmpBlockNum + 12;
                                break;
                            case "D":
                                TmpBlockNum = TmpBlockNum + 13;
                                break;
                            case "E":
                                TmpBlockNum = TmpBlockNum + 14;
                                break;
                            case "F":
                                TmpBlockNum = TmpBlockNum + 15;
                                break;
                            default:
                                break;
                        }
                    }
                    // The box holds one less than the number of blocks to write. "00" writes one
                    // block, "02" writes three, and "1A" writes 27.
                    TmpBlockNum += 1;
                }
                catch
                {
                    ShowMessage("Number of Block ERR ~~ ", 1);
                    return;
                }

                try
                {
                    // The data must hold 8 characters per block, so count "02" needs exactly 24
                    // characters. Both this check and the hex check on every character run before
                    // any frame is sent, so a bad length writes nothing.
                    if (txtBxTM_Data.Text.Length != (8 * TmpBlockNum))
                    {
                        ShowMessage("Data Length ERR ~~ ", 1);
                        return;
                    }

                    UnTemp = txtBxTM_Data.Text.ToCharArray();

                    for (i = 0; i < UnTemp.Length; i++)
                    {
                        if (UnTemp[i] < 0x30 || UnTemp[i] > 0x39)
                        {
                            if (UnTemp[i] < 0x41 || UnTemp[i] > 0x46)
                            {
                                ShowMessage("Data ERR ~~ ", 1);
                                return;
                            }
                        }
                    }

                }
                catch
                {
                    ShowMessage("Data ERR ~~ ", 1);
                    return;
                }

                // Sends one write per block, TmpFirstBlock rising each pass. Start "0E" with count
                // "02" writes 0E, 0F and 10. A serial error stops the loop; blocks written before
                // it stay written.
                for (TmpCount1 = 0; TmpBlockNum != 0; TmpCount1++, TmpBlockNum--)
                {
                    TmpLocX = 0;
                    // Rebuilds the two-character block number: the high part from /16 and the low
                    // nibble from %16, each as one hex digit. 26 gives "1" and "A".
                    TmpLocX = TmpFirstBlock / 16;

                    // ToString("X") gives uppercase hex. Past block 255 the quotient reaches 16
                    // and prints as two digits, which makes the block field three characters long.
                    Str2 = TmpLocX.ToString("X");

                    TmpLocX = TmpFirstBlock % 16;
                    // Values 0 to 9 print as one decimal digit, and 10 to 15 become 'A' to 'F'
                    // through the switch, so Str3 is always one character for the block number.
                    if (TmpLocX < 10) Str3 = TmpLocX.ToString();
                    else
                    {
                        switch (TmpLocX)
                        {
                            case 10:
                                Str3 = "A";
                                break;
                            case 11:
                                Str3 = "B";
                                break;
                            case 12:
                                Str3 = "C";
                                break;
                            case 13:
                                Str3 = "D";
                                break;
                            case 14:
                                Str3 = "E";
                                break;
                            case 15:
                                Str3 = "F";
                                break;
                        }
                    }

                    // This takes the TmpCount1-th 8-character group of the data box: pass 0 uses
                    // characters 0 to 7 and pass 1 uses 8 to 15. The length check above ensures
                    // every pass has a full group.
                    Str1 = txtBxTM_Data.Text.Substring(TmpCount1 * 8, 8);

                    // The same byte-pair reversal as the single-block write is applied, so each
                    // group goes out as "44332211" when it was typed "11223344".
                    Str1 = Str1.Substring(6, 2) + Str1.Substring(4, 2) + Str1.Substring(2, 2) + Str1.Substring(0, 2);

                    // The command is 21, the same as the single-block write, with the computed
                    // Str2 and Str3 in place of the block text box.
                    StrParts = new string[11] { "01", Len, "00030418", TmpFlagHigh.ToString(), TmpFlagLow.ToString(), "21", UID, Str2, Str3, Str1, "0000" };
                    TmpStr1 = string.Concat(StrParts);
                    ShowMessage("--> " + TmpStr1, 0);

                    if (GetSerialData(TmpStr1, out Instring, 100) == false)
                    {
                        MessageBox.Show("Serial Port Error");
                        return;
                    }

                    TmpLoc = 0;
                    TmpLocX = 0;

                    UnTemp = Instring.ToCharArray();

                    ///仔細看一下 回傳值，圈出 [ ]
                    for (i = 0; i < UnTemp.Length; i++)
                    {
                        if (UnTemp[i] == 0x0D)
                        {
                            ///此行為Demo 用
                            ShowMessage("<-- " + Instring.Substring(0, i), 1);
                            break;
                        }
                    }

                    for (i = 0; i < UnTemp.Length; i++)
                    {
                        if (UnTemp[i] == '[') TmpLoc = i;
                        if (UnTemp[i] == ']') TmpLocX = i;
                        if (TmpLocX != 0)
                        {
                            TmpStrX = "";

                            TmpStrX = Instring.Substring(TmpLoc, TmpLocX - TmpLoc + 1);
                            ShowMessage(TmpStrX, 1);
                            TmpLocX = 0;
                        }
                    }

                    // Moves on to the next block. TmpCount1 rises in step in the loop header, so
                    // the data group stays lined up with the block number.
                    TmpFirstBlock++;
                }

            }


            /// ---------------------------------------------
            /// radioBtTM_Comm7
            /// ---------------------------------------------
            if (radioBtTM_Comm7.Checked)
            {
                TmpStr1 = "";
                // Len 0A is 20 characters, because this frame carries no block or data: only 01,
                // Len, the header, the flags, command 02 and 0000. With a UID it is 18 bytes,
                // written 12.
                Len = "0A";


                TmpFlagHigh = 0;
                TmpFlagLow = 0;

                UID = "";

                if (checBxTM_TagFlag1.Checked == true) TmpFlagLow++;
                if (checBxTM_TagFlag2.Checked == true) TmpFlagLow += 2;
                if (checBxTM_TagFlag3.Checked == true) TmpFlagHigh++;

                if (checBxTM_TagFlag4.Checked == true)
                {
                    try
                    {
                        UID = cboUID_15693.Text;

                        StrParts = new string[8] { UID.Substring(14, 2), UID.Substring(12, 2), UID.Substring(10, 2), UID.Substring(8, 2), UID.Substring(6, 2), UID.Substring(4, 2), UID.Substring(2, 2), UID.Substring(0, 2) };
                        UID = string.Concat(StrParts);

                        TmpFlagHigh += 2;

                        Len = "12";
                    }
                    catch
                    {
                        ShowMessage("UID ERR ~~ ", 1);
                        return;
                    }
                }
                if (checBxTM_TagFlag5.Checked == true) TmpFlagHigh += 4;

                // With no boxes ticked the frame is "010A0003041800020000", which is 20 characters
                // and matches 0A.
                StrParts = new string[8] { "01", Len, "00030418", TmpFlagHigh.ToString(), TmpFlagLow.ToString(), "02", UID, "0000" };
                TmpStr1 = string.Concat(StrParts);
                ShowMessage("--> " + TmpStr1, 0);


                // On a failed send, this branch shows the "Serial Port Error" box and returns
                // before it parses anything.
                if (GetSerialData(TmpStr1, out Instring, 100) == false)
                {
                    MessageBox.Show("Serial Port Error");
                    return;
                }

                TmpLoc = 0;
                TmpLocX = 0;

                UnTemp = Instring.ToCharArray();

                ///仔細看一下 回傳值，圈出 [ ]
                for (i = 0; i < UnTemp.Length; i++)
                {
                    if (UnTemp[i] == 0x0D)
                    {
                        ///此行為Demo 用
                        ShowMessage("<-- " + Instring.Substring(0, i), 1);
                        break;
                    }
                }

                for (i = 0; i < UnTemp.Length; i++)
                {
                    if (UnTemp[i] == '[') TmpLoc = i;
                    if (UnTemp[i] == ']') TmpLocX = i;
                    if (TmpLocX != 0)
                    {
                        TmpStrX = "";

                        TmpStrX = Instring.Substring(TmpLoc, TmpLocX - TmpLoc + 1);
                        ShowMessage(TmpStrX, 1);

                        // A reply field over 10 characters is copied into txtBxTM_Data the same
                        // way as in the single-block read. The 8 characters after '[' and the two
                        // that follow it are reversed by byte pair.
                        if (TmpStrX.Length > 10)
                        {
                            TmpStrX = TmpStrX.Substring(3, 8);
                            txtBxTM_Data.Text = TmpStrX.Substring(6, 2) + TmpStrX.Substring(4, 2) + TmpStrX.Substring(2, 2) + TmpStrX.Substring(0, 2);
                        }

                        TmpLocX = 0;
                    }
                }
            }



            /// ---------------------------------------------
            /// radioBtTM_Comm8
            /// ---------------------------------------------
            if (radioBtTM_Comm8.Checked)
            {
                TmpStr1 = "";
                // The lengths are the same as the previous branch, 0A and 12, because only the
                // command byte, 25, differs.
                Len = "0A";


                TmpFlagHigh = 0;
                TmpFlagLow = 0;

                UID = "";

                if (checBxTM_TagFlag1.Checked == true) TmpFlagLow++;
                if (checBxTM_TagFlag2.Checked == true) TmpFlagLow += 2;
                if (checBxTM_TagFlag3.Checked == true) TmpFlagHigh++;

                if (checBxTM_TagFlag4.Checked == true)
                {
                    try
                    {
                        UID = cboUID_15693.Text;

                        StrParts = new string[8] { UID.Substring(14, 2), UID.Substring(12, 2), UID.Substring(10, 2), UID.Substring(8, 2), UID.Substring(6, 2), UID.Substring(4, 2), UID.Substring(2, 2), UID.Substring(0, 2) };
                        UID = string.Concat(StrParts);

                        TmpFlagHigh += 2;

                        Len = "12";
                    }
                    catch
                    {
                        ShowMessage("UID ERR ~~ ", 1);
                        return;
                    }
                }
                if (checBxTM_TagFlag5.Checked == true) TmpFlagHigh += 4;

                // The UID is present only when the fourth box is ticked. Otherwise UID is empty
                // and the command goes out with no UID field between it and 0000.
                StrParts = new string[8] { "01", Len, "00030418", TmpFlagHigh.ToString(), TmpFlagLow.ToString(), "25", UID, "0000" };
                TmpStr1 = string.Concat(StrParts);
                ShowMessage("--> " + TmpStr1, 0);


                if (GetSerialData(TmpStr1, out Instring, 100) == false)
                {
                    MessageBox.Show("Serial Port Error");
                    return;
                }


                TmpLoc = 0;
                TmpLocX = 0;

                UnTemp = Instring.ToCharArray();

                ///仔細看一下 回傳值，圈出 [ ]
                for (i = 0; i < UnTemp.Length; i++)
                {
                    if (UnTemp[i] == 0x0D)
                    {
                        ///此行為Demo 用
                        ShowMessage("<-- " + Instring.Substring(0, i), 1);
                        break;
                    }
                }

                for (i = 0; i < UnTemp.Length; i++)
                {
                    if (UnTemp[i] == '[') TmpLoc = i;
                    if (UnTemp[i] == ']') TmpLocX = i;
                    if (TmpLocX != 0)
                    {
                        TmpStrX = "";

                        TmpStrX = Instring.Substring(TmpLoc, TmpLocX - TmpLoc + 1);
                        ShowMessage(TmpStrX, 1);


                        // As in the other reply parsers, only fields of at least 11 characters
                        // reach Substring(3, 8), and the last such field decides what txtBxTM_Data
                        // shows.
                        if (TmpStrX.Length > 10)
                        {
                            TmpStrX = TmpStrX.Substring(3, 8);
                            txtBxTM_Data.Text = TmpStrX.Substring(6, 2) + TmpStrX.Substring(4, 2) + TmpStrX.Substring(2, 2) + TmpStrX.Substring(0, 2);
                        }

                        TmpLocX = 0;
                    }
                }
            }
            /// ---------------------------------------------
            /// radioBtTM_Comm9
            /// ---------------------------------------------
            if (radioBtTM_Comm9.Checked)
            {
                TmpStr1 = "";
                // This is another 20-character frame with no extra field. Command 26 replaces 25,
                // and the 0A and 12 lengths are kept.
                Len = "0A";


                TmpFlagHigh = 0;
                TmpFlagLow = 0;

                UID = "";

                if (checBxTM_TagFlag1.Checked == true) TmpFlagLow++;
                if (checBxTM_TagFlag2.Checked == true) TmpFlagLow += 2;
                if (checBxTM_TagFlag3.Checked == true) TmpFlagHigh++;

                if (checBxTM_TagFlag4.Checked == true)
                {
                    try
                    {
                        UID = cboUID_15693.Text;

                        StrParts = new string[8] { UID.Substring(14, 2), UID.Substring(12, 2), UID.Substring(10, 2), UID.Substring(8, 2), UID.Substring(6, 2), UID.Substring(4, 2), UID.Substring(2, 2), UID.Substring(0, 2) };
                        UID = string.Concat(StrParts);

                        TmpFlagHigh += 2;

                        Len = "12";
                    }
                    catch
                    {
                        ShowMessage("UID ERR ~~ ", 1);
                        return;
                    }
                }
                if (checBxTM_TagFlag5.Checked == true) TmpFlagHigh += 4;


                // The frame is built the same way as the two branches before it, so the fourth box
                // again decides whether 16 UID characters sit after the command.
                StrParts = new string[8] { "01", Len, "00030418", TmpFlagHigh.ToString(), TmpFlagLow.ToString(), "26", UID, "0000" };
                TmpStr1 = string.Concat(StrParts);
                ShowMessage("--> " + TmpStr1, 0);

                if (GetSerialData(TmpStr1, out Instring, 100) == false)
                {
                    MessageBox.Show("Serial Port Error");
                    return;
                }

                TmpLoc = 0;
                TmpLocX = 0;

                UnTemp = Instring.ToCharArray();

                ///仔細看一下 回傳值，圈出 [ ]
                for (i = 0; i < UnTemp.Length; i++)
                {
                    if (UnTemp[i] == 0x0D)
                    {
                        ///此行為Demo 用
                        ShowMessage("<-- " + Instring.Substring(0, i), 1);
                        break;
                    }
                }

                for (i = 0; i < UnTemp.Length; i++)
                {
                    if (UnTemp[i] == '[') TmpLoc = i;
                    if (UnTemp[i] == ']') TmpLocX = i;
                    if (TmpLocX != 0)
                    {
                        TmpStrX = "";

                        TmpStrX = Instring.Substring(TmpLoc, TmpLocX - TmpLoc + 1);
                        ShowMessage(TmpStrX, 1);


                        // A short reply field leaves txtBxTM_Data untouched, so the box can still
                        // show data from an earlier operation.
                        if (TmpStrX.Length > 10)
                        {
                            TmpStrX = TmpStrX.Substring(3, 8);
                            txtBxTM_Data.Text = TmpStrX.Substring(6, 2) + TmpStrX.Substring(4, 2) + TmpStrX.Substring(2, 2) + TmpStrX.Substring(0, 2);
                        }

                        TmpLocX = 0;
                    }
                }
            }
            /// ---------------------------------------------
            /// radioBtTM_Comm10
            /// ---------------------------------------------
            if (radioBtTM_Comm10.Checked)
            {
                TmpStr1 = "";
                // Len 0B is the 20-character frame plus one byte of AFI text, giving 22
                // characters. With a UID it is 13.
                Len = "0B";


                TmpFlagHigh = 0;
                TmpFlagLow = 0;

                UID = "";

                if (checBxTM_TagFlag1.Checked == true) TmpFlagLow++;
                if (checBxTM_TagFlag2.Checked == true) TmpFlagLow += 2;
                if (checBxTM_TagFlag3.Checked == true) TmpFlagHigh++;

                if (checBxTM_TagFlag4.Checked == true)
                {
                    try
                    {

                        UID = cboUID_15693.Text;

                        StrParts = new string[8] { UID.Substring(14, 2), UID.Substring(12, 2), UID.Substring(10, 2), UID.Substring(8, 2), UID.Substring(6, 2), UID.Substring(4, 2), UID.Substring(2, 2), UID.Substring(0, 2) };
                        UID = string.Concat(StrParts);

                        TmpFlagHigh += 2;

                        Len = "13";

                    }
                    catch
                    {
                        ShowMessage("UID ERR ~~ ", 1);
                        return;
                    }

                }
                if (checBxTM_TagFlag5.Checked == true) TmpFlagHigh += 4;

                try
                {

                    // The AFI box is checked the same way as in inventory, but here it is always
                    // required, because this branch puts it in every frame rather than only when a
                    // box is ticked.
                    UnTemp = txtBxTM_AFI.Text.ToCharArray();

                    if (UnTemp[0] < 0x30 || UnTemp[0] > 0x39)
                    {
                        if (UnTemp[0] < 0x41 || UnTemp[0] > 0x46)
                        {
                            ShowMessage("AFI ERR ~~ ", 1);
                            return;
                        }
                    }
                    if (UnTemp[1] < 0x30 || UnTemp[1] > 0x39)
                    {
                        if (UnTemp[1] < 0x41 || UnTemp[1] > 0x46)
                        {
                            ShowMessage("AFI ERR ~~ ", 1);
                            return;
                        }
                    }

                }
                catch
                {
                    ShowMessage("AFI ERR ~~ ", 1);
                    return;
                }


                // The frame carries command 27, then the UID, then the AFI text as typed, then
                // 0000.
                StrParts = new string[9] { "01", Len, "00030418", TmpFlagHigh.ToString(), TmpFlagLow.ToString(), "27", UID, txtBxTM_AFI.Text, "0000" };
                TmpStr1 = String.Concat(StrParts);
                ShowMessage("--> " + TmpStr1, 0);


                // When the send fails, this branch returns silently with no message box, and so do
                // the branches after it.
                if (GetSerialData(TmpStr1, out Instring, 100) == false) return;

                TmpLoc = 0;
                TmpLocX = 0;

                UnTemp = Instring.ToCharArray();

                ///仔細看一下 回傳值，圈出 [ ]
                for (i = 0; i < UnTemp.Length; i++)
                {
                    if (UnTemp[i] == 0x0D)
                    {
                        ///此行為Demo 用
                        ShowMessage("<-- " + Instring.Substring(0, i), 1);
                        break;
                    }
                }

                for (i = 0; i < UnTemp.Length; i++)
                {
                    if (UnTemp[i] == '[') TmpLoc = i;
                    if (UnTemp[i] == ']') TmpLocX = i;
                    if (TmpLocX != 0)
                    {
                        TmpStrX = "";

                        TmpStrX = Instring.Substring(TmpLoc, TmpLocX - TmpLoc + 1);
                        ShowMessage(TmpStrX, 1);

                        if (TmpStrX.Length > 10)
                        {
                            TmpStrX = TmpStrX.Substring(3, 8);
                            txtBxTM_Data.Text = TmpStrX.Substring(6, 2) + TmpStrX.Substring(4, 2) + TmpStrX.Substring(2, 2) + TmpStrX.Substring(0, 2);
                        }

                        TmpLocX = 0;
                    }
                }
            }

            /// ---------------------------------------------
            /// radioBtTM_Comm11
            /// ---------------------------------------------
            if (radioBtTM_Comm11.Checked)
            {
                TmpStr1 = "";
                // This is a 20-character frame with command 28 and no extra field, so it uses 0A,
                // or 12 when the UID is added.
                Len = "0A";


                TmpFlagHigh = 0;
                TmpFlagLow = 0;

                UID = "";

                if (checBxTM_TagFlag1.Checked == true) TmpFlagLow++;
                if (checBxTM_TagFlag2.Checked == true) TmpFlagLow += 2;
                if (checBxTM_TagFlag3.Checked == true) TmpFlagHigh++;

                if (checBxTM_TagFlag4.Checked == true)
                {
                    try
                    {
                        UID = cboUID_15693.Text;

                        StrParts = new string[8] { UID.Substring(14, 2), UID.Substring(12, 2), UID.Substring(10, 2), UID.Substring(8, 2), UID.Substring(6, 2), UID.Substring(4, 2), UID.Substring(2, 2), UID.Substring(0, 2) };
                        UID = string.Concat(StrParts);

                        TmpFlagHigh += 2;

                        Len = "12";
                    }
                    catch
                    {
                        ShowMessage("UID ERR ~~ ", 1);
                        return;
                    }
                }
                if (checBxTM_TagFlag5.Checked == true) TmpFlagHigh += 4;

                // No text box is read for this frame. Only the flags and the optional UID vary.
                StrParts = new string[8] { "01", Len, "00030418", TmpFlagHigh.ToString(), TmpFlagLow.ToString(), "28", UID, "0000" };
                TmpStr1 = String.Concat(StrParts);
                ShowMessage("--> " + TmpStr1, 0);

                // On failure it returns with no message, like the AFI branch above.
                if (GetSerialData(TmpStr1, out Instring, 100) == false) return;

                TmpLoc = 0;
                TmpLocX = 0;

                UnTemp = Instring.ToCharArray();

                ///仔細看一下 回傳值，圈出 [ ]
                for (i = 0; i < UnTemp.Length; i++)
                {
                    if (UnTemp[i] == 0x0D)
                    {
                        ///此行為Demo 用
                        ShowMessage("<-- " + Instring.Substring(0, i), 1);
                        break;
                    }
                }

                for (i = 0; i < UnTemp.Length; i++)
                {
                    if (UnTemp[i] == '[') TmpLoc = i;
                    if (UnTemp[i] == ']') TmpLocX = i;
                    if (TmpLocX != 0)
                    {
                        TmpStrX = "";

                        TmpStrX = Instring.Substring(TmpLoc, TmpLocX - TmpLoc + 1);
                        ShowMessage(TmpStrX, 1);

                        if (TmpStrX.Length > 10)
                        {
                            TmpStrX = TmpStrX.Substring(3, 8);
                            txtBxTM_Data.Text = TmpStrX.Substring(6, 2) + TmpStrX.Substring(4, 2) + TmpStrX.Substring(2, 2) + TmpStrX.Substring(0, 2);
                        }

                        TmpLocX = 0;
                    }
                }
            }


            /// ---------------------------------------------
            /// radioBtTM_Comm12
            /// ---------------------------------------------
            if (radioBtTM_Comm12.Checked)
            {
                TmpStr1 = "";
                // Len 0B is one byte longer than the 20-character frames because the DSFID text
                // adds two characters. With a UID it is 13.
                Len = "0B";


                TmpFlagHigh = 0;
                TmpFlagLow = 0;

                UID = "";

                if (checBxTM_TagFlag1.Checked == true) TmpFlagLow++;
                if (checBxTM_TagFlag2.Checked == true) TmpFlagLow += 2;
                if (checBxTM_TagFlag3.Checked == true) TmpFlagHigh++;

                if (checBxTM_TagFlag4.Checked == true)
                {
                    try
                    {
                        UID = cboUID_15693.Text;

                        StrParts = new string[8] { UID.Substring(14, 2), UID.Substring(12, 2), UID.Substring(10, 2), UID.Substring(8, 2), UID.Substring(6, 2), UID.Substring(4, 2), UID.Substring(2, 2), UID.Substring(0, 2) };
                        UID = string.Concat(StrParts);

                        TmpFlagHigh += 2;

                        Len = "13";
                    }
                    catch
                    {
                        ShowMessage("UID ERR ~~ ", 1);
                        return;
                    }
                }
                if (checBxTM_TagFlag5.Checked == true) TmpFlagHigh += 4;

                try
                {

                    // DSFID gets the same check as AFI: two leading characters, '0'-'9' or
                    // 'A'-'F', and a short box throws into the catch. It is required in every
                    // frame of this branch.
                    UnTemp = txtBxTM_DSFID.Text.ToCharArray();

                    if (UnTemp[0] < 0x30 || UnTemp[0] > 0x39)
                    {
                        if (UnTemp[0] < 0x41 || UnTemp[0] > 0x46)
                        {
                            ShowMessage("DSFID ERR ~~ ", 1);
                            return;
                        }
                    }
                    if (UnTemp[1] < 0x30 || UnTemp[1] > 0x39)
                    {
                        if (UnTemp[1] < 0x41 || UnTemp[1] > 0x46)
                        {
                            ShowMessage("DSFID ERR ~~ ", 1);
                            return;
                        }
                    }

                }
                catch
                {
                    ShowMessage("DSFID ERR ~~ ", 1);
                    return;
                }


                // The frame order is: command 29, UID, DSFID text as typed, 0000.
                StrParts = new string[9] { "01", Len, "00030418", TmpFlagHigh.ToString(), TmpFlagLow.ToString(), "29", UID, txtBxTM_DSFID.Text, "0000" };
                TmpStr1 = String.Concat(StrParts);
                ShowMessage("--> " + TmpStr1, 0);


                // When the send fails, the branch returns without a message and without parsing.
                if (GetSerialData(TmpStr1, out Instring, 100) == false) return;

                TmpLoc = 0;
                TmpLocX = 0;

                UnTemp = Instring.ToCharArray();

                ///仔細看一下 回傳值，圈出 [ ]
                for (i = 0; i < UnTemp.Length; i++)
                {
                    if (UnTemp[i] == 0x0D)
                    {
                        ///此行為Demo 用
                        ShowMessage("<-- " + Instring.Substring(0, i), 1);
                        break;
                    }
                }

                for (i = 0; i < UnTemp.Length; i++)
                {
                    if (UnTemp[i] == '[') TmpLoc = i;
                    if (UnTemp[i] == ']') TmpLocX = i;
                    if (TmpLocX != 0)
                    {
                        TmpStrX = "";

                        TmpStrX = Instring.Substring(TmpLoc, TmpLocX - TmpLoc + 1);
                        ShowMessage(TmpStrX, 1);


                        // A field over 10 characters overwrites txtBxTM_Data with its reversed 8
                        // characters, the same as the other single-value readers.
                        if (TmpStrX.Length > 10)
                        {
                            TmpStrX = TmpStrX.Substring(3, 8);
                            txtBxTM_Data.Text = TmpStrX.Substring(6, 2) + TmpStrX.Substring(4, 2) + TmpStrX.Substring(2, 2) + TmpStrX.Substring(0, 2);
                        }

                        TmpLocX = 0;
                    }
                }
            }

            /// ---------------------------------------------
            /// radioBtTM_Comm13
            /// ---------------------------------------------
            if (radioBtTM_Comm13.Checked)
            {
                TmpStr1 = "";
                // This is a 20-character frame with command 2A and no extra field, using 0A, or 12
                // with the UID.
                Len = "0A";


                TmpFlagHigh = 0;
                TmpFlagLow = 0;

                UID = "";

                if (checBxTM_TagFlag1.Checked == true) TmpFlagLow++;
                if (checBxTM_TagFlag2.Checked == true) TmpFlagLow += 2;
                if (checBxTM_TagFlag3.Checked == true) TmpFlagHigh++;

                if (checBxTM_TagFlag4.Checked == true)
                {
                    try

                    {
                        UID = cboUID_15693.Text;

                        StrParts = new string[8] { UID.Substring(14, 2), UID.Substring(12, 2), UID.Substring(10, 2), UID.Substring(8, 2), UID.Substring(6, 2), UID.Substring(4, 2), UID.Substring(2, 2), UID.Substring(0, 2) };
                        UID = string.Concat(StrParts);

                        TmpFlagHigh += 2;

                        Len = "12";
                    }
                    catch
                    {
                        ShowMessage("UID ERR ~~ ", 1);
                        return;
                    }
                }
                if (checBxTM_TagFlag5.Checked == true) TmpFlagHigh += 4;

                // Only the flags and the optional UID change this frame. No text box is validated
                // before it is sent.
                StrParts = new string[8] { "01", Len, "00030418", TmpFlagHigh.ToString(), TmpFlagLow.ToString(), "2A", UID, "0000" };
                TmpStr1 = string.Concat(StrParts);
                ShowMessage("--> " + TmpStr1, 0);


                // When the send fails, the branch returns silently, with no message box.
                if (GetSerialData(TmpStr1, out Instring, 100) == false) return;


                TmpLoc = 0;
                TmpLocX = 0;

                UnTemp = Instring.ToCharArray();

                ///仔細看一下 回傳值，圈出 [ ]
                for (i = 0; i < UnTemp.Length; i++)
                {
                    if (UnTemp[i] == 0x0D)
                    {

                        ///此行為Demo 用
                        ShowMessage("<-- " + Instring.Substring(0, i), 1);

                        break;
                    }
                }

                for (i = 0; i < UnTemp.Length; i++)
                {
                    if (UnTemp[i] == '[') TmpLoc = i;
                    if (UnTemp[i] == ']') TmpLocX = i;
                    if (TmpLocX != 0)
                    {
                        TmpStrX = "";

                        TmpStrX = Instring.Substring(TmpLoc, TmpLocX - TmpLoc + 1);
                        ShowMessage(TmpStrX, 1);


                        // Fields of at least 11 characters are copied, reversed by byte pair, into
                        // txtBxTM_Data.
                        if (TmpStrX.Length > 10)
                        {
                            TmpStrX = TmpStrX.Substring(3, 8);
                            txtBxTM_Data.Text = TmpStrX.Substring(6, 2) + TmpStrX.Substring(4, 2) + TmpStrX.Substring(2, 2) + TmpStrX.Substring(0, 2);
                        }

                        TmpLocX = 0;
                    }
                }
            }


            /// ---------------------------------------------
            /// radioBtTM_Comm14
            /// ---------------------------------------------
            if (radioBtTM_Comm14.Checked)
            {
                TmpStr1 = "";
                // This is a 20-character frame with command 2B and no extra field, using 0A, or 12
                // when the UID is added.
                Len = "0A";


                TmpFlagHigh = 0;
                TmpFlagLow = 0;

                UID = "";

                if (checBxTM_TagFlag1.Checked == true) TmpFlagLow++;
                if (checBxTM_TagFlag2.Checked == true) TmpFlagLow += 2;
                if (checBxTM_TagFlag3.Checked == true) TmpFlagHigh++;

                if (checBxTM_TagFlag4.Checked == true)
                {
                    try
                    {
                        UID = cboUID_15693.Text;

                        StrParts = new string[8] { UID.Substring(14, 2), UID.Substring(12, 2), UID.Substring(10, 2), UID.Substring(8, 2), UID.Substring(6, 2), UID.Substring(4, 2), UID.Substring(2, 2), UID.Substring(0, 2) };
                        UID = string.Concat(StrParts);

                        TmpFlagHigh += 2;

                        Len = "12";
                    }
                    catch
                    {
                        ShowMessage("UID ERR ~~ ", 1);
                        return;
                    }
                }
                if (checBxTM_TagFlag5.Checked == true) TmpFlagHigh += 4;

                // Like the branches above, the optional UID sits between the command and 0000.
                StrParts = new string[8] { "01", Len, "00030418", TmpFlagHigh.ToString(), TmpFlagLow.ToString(), "2B", UID, "0000" };
                TmpStr1 = string.Concat(StrParts);
                ShowMessage("--> " + TmpStr1, 0);


                if (GetSerialData(TmpStr1, out Instring, 100) == false) return;


                TmpLoc = 0;
                TmpLocX = 0;

                UnTemp = Instring.ToCharArray();

                ///仔細看一下 回傳值，圈出 [ ]
                for (i = 0; i < UnTemp.Length; i++)
                {
                    if (UnTemp[i] == 0x0D)
                    {

                        ///此行為Demo 用
                        ShowMessage("<-- " + Instring.Substring(0, i), 1);

                        break;
                    }
                }

                // The reply fields are only echoed, and txtBxTM_Data is not changed by this
                // branch.
                for (i = 0; i < UnTemp.Length; i++)
                {
                    if (UnTemp[i] == '[') TmpLoc = i;
                    if (UnTemp[i] == ']') TmpLocX = i;
                    if (TmpLocX != 0)
                    {
                        TmpStrX = "";

                        TmpStrX = Instring.Substring(TmpLoc, TmpLocX - TmpLoc + 1);
                        ShowMessage(TmpStrX, 1);

                        TmpLocX = 0;
                    }
                }
            }


            /// ---------------------------------------------
            /// radioBtTM_Comm15
            /// ---------------------------------------------
            if (radioBtTM_Comm15.Checked)
            {
                TmpStr1 = "";
                // Len 0C counts two one-byte fields, the first block and the count, after the
                // 20-character base, giving 24 characters. With the UID it is 14.
                Len = "0C";


                TmpFlagHigh = 0;
                TmpFlagLow = 0;

                UID = "";

                if (checBxTM_TagFlag1.Checked == true) TmpFlagLow++;
                if (checBxTM_TagFlag2.Checked == true) TmpFlagLow += 2;
                if (checBxTM_TagFlag3.Checked == true) TmpFlagHigh++;

                if (checBxTM_TagFlag4.Checked == true)
                {
                    try
                    {
                        UID = cboUID_15693.Text;

                        StrParts = new string[8] { UID.Substring(14, 2), UID.Substring(12, 2), UID.Substring(10, 2), UID.Substring(8, 2), UID.Substring(6, 2), UID.Substring(4, 2), UID.Substring(2, 2), UID.Substring(0, 2) };
                        UID = string.Concat(StrParts);

                        TmpFlagHigh += 2;

                        Len = "14";
                    }
                    catch
                    {
                        ShowMessage("UID ERR ~~ ", 1);
                        return;
                    }
                }
                if (checBxTM_TagFlag5.Checked == true) TmpFlagHigh += 4;

                try
                {
                    UnTemp = txtBxTM_FirstBok.Text.ToCharArray();

                    if (UnTemp[0] < 0x30 || UnTemp[0] > 0x39)
                    {
                        if (UnTemp[0] < 0x41 || UnTemp[0] > 0x46)
                        {
                            ShowMessage("(First) Block ERR ~~ ", 1);
                            return;
                        }
                    }
                    if (UnTemp[1] < 0x30 || UnTemp[1] > 0x39)
                    {
                        if (UnTemp[1] < 0x41 || UnTemp[1] > 0x46)
                        {
                            ShowMessage("(First) Block ERR ~~ ", 1);
                            return;
                        }
                    }
                }
                catch
                {
                    ShowMessage("(First) Block ERR ~~ ", 1);
                    return;
                }

                try
                {
                    UnTemp = txtBxTM_NumBok.Text.ToCharArray();

                    if (UnTemp[0] < 0x30 || UnTemp[0] > 0x39)
                    {
                        if (UnTemp[0] < 0x41 || UnTemp[0] > 0x46)
                        {
                            ShowMessage("Number of Block ERR ~~ ", 1);
                            return;
                        }
                    }
                    if (UnTemp[1] < 0x30 || UnTemp[1] > 0x39)
                    {
                        if (UnTemp[1] < 0x41 || UnTemp[1] > 0x46)
                        {
                            ShowMessage("Number of Block ERR ~~ ", 1);
                            return;
                        }
                    }
                }
                catch
                {
                    ShowMessage("Number of Block ERR ~~ ", 1);
                    return;
                }

                // The frame order is: command 2C, UID, first block, count, 0000. It is built like
                // the multi-block read but with a different command byte.
                StrParts = new string[10] { "01", Len, "00030418", TmpFlagHigh.ToString(), TmpFlagLow.ToString(), "2C", UID, txtBxTM_FirstBok.Text, txtBxTM_NumBok.Text, "0000" };
                TmpStr1 = string.Concat(StrParts);
                ShowMessage("--> " + TmpStr1, 0);


                // When the send fails, the branch returns without a message.
                if (GetSerialData(TmpStr1, out Instring, 100) == false) return;


                TmpLoc = 0;
                TmpLocX = 0;

                UnTemp = Instring.ToCharArray();

                ///仔細看一下 回傳值，圈出 [ ]
                for (i = 0; i < UnTemp.Length; i++)
                {
                    if (UnTemp[i] == 0x0D)
                    {
                        ///此行為Demo 用
                        ShowMessage("<-- " + Instring.Substring(0, i), 1);
                        break;
                    }
                }

                // The reply fields are only passed to ShowMessage, and no form control is updated.
                for (i = 0; i < UnTemp.Length; i++)
                {
                    if (UnTemp[i] == '[') TmpLoc = i;
                    if (UnTemp[i] == ']') TmpLocX = i;
                    if (TmpLocX != 0)
                    {
                        TmpStrX = "";

                        TmpStrX = Instring.Substring(TmpLoc, TmpLocX - TmpLoc + 1);
                        ShowMessage(TmpStrX, 1);

                        TmpLocX = 0;
                    }
                }
            }

            /// ---------------------------------------------
            /// radioBtTM_Comm16_1
            /// ---------------------------------------------
            if (radioBtTM_Comm16_1.Checked)
            {
                TmpStr1 = "";
                // Len 14 is 40 characters: the command here is four characters, A207, and the
                // frame carries two characters of block number and 16 data characters. With a UID
                // it is 28 bytes, written 1C.
                Len = "14";
                Str1 = "";

                TmpFlagHigh = 0;
                TmpFlagLow = 0;

                UID = "";

                if (checBxTM_TagFlag1.Checked == true) TmpFlagLow++;
                if (checBxTM_TagFlag2.Checked == true) TmpFlagLow += 2;
                if (checBxTM_TagFlag3.Checked == true) TmpFlagHigh++;

                if (checBxTM_TagFlag4.Checked == true)
                {
                    try
                    {
                        UID = cboUID_15693.Text;

                        StrParts = new string[8] { UID.Substring(14, 2), UID.Substring(12, 2), UID.Substring(10, 2), UID.Substring(8, 2), UID.Substring(6, 2), UID.Substring(4, 2), UID.Substring(2, 2), UID.Substring(0, 2) };
                        UID = string.Concat(StrParts);

                        TmpFlagHigh += 2;

                        Len = "1C";
                    }
                    catch
                    {
                        ShowMessage("UID ERR ~~ ", 1);
                        return;
                    }
                }
                if (checBxTM_TagFlag5.Checked == true) TmpFlagHigh += 4;

                try
                {
                    UnTemp = txtBxTM_FirstBok.Text.ToCharArray();

                    if (UnTemp[0] < 0x30 || UnTemp[0] > 0x39)
                    {
                        if (UnTemp[0] < 0x41 || UnTemp[0] > 0x46)
                        {
                            ShowMessage("(First) Block ERR ~~ ", 1);
                            return;
                        }
                    }
                    if (UnTemp[1] < 0x30 || UnTemp[1] > 0x39)
                    {
                        if (UnTemp[1] < 0x41 || UnTemp[1] > 0x46)
                        {
                            ShowMessage("(First) Block ERR ~~ ", 1);
                            return;
                        }
                    }
                }
                catch
                {
                    ShowMessage("(First) Block ERR ~~ ", 1);
                    return;
                }

                try
                {
                    // Exactly 16 characters are required, which is two 8-character groups. Every
                    // character is then checked as uppercase hex.
                    if (txtBxTM_Data.Text.Length != 16)
                    {
                        ShowMessage("Data Length ERR ~~ ", 1);
                        return;
                    }

                    UnTemp = txtBxTM_Data.Text.ToCharArray();

                    for (i = 0; i < UnTemp.Length; i++)
                    {
                        if (UnTemp[i] < 0x30 || UnTemp[i] > 0x39)
                        {
                            if (UnTemp[i] < 0x41 || UnTemp[i] > 0x46)
                            {
                                ShowMessage("Data ERR ~~ ", 1);
                                return;
                            }
                        }
                    }

                }
                catch
                {
                    ShowMessage("Data ERR ~~ ", 1);
                    return;
                }

                Str1 = txtBxTM_Data.Text;

                // Each 8-character half is reversed by byte pair on its own, and the halves stay
                // in their order. For example, "0011223344556677" goes out as "3322110077665544".
                StrParts = new string[8] { Str1.Substring(6, 2), Str1.Substring(4, 2), Str1.Substring(2, 2), Str1.Substring(0, 2), Str1.Substring(14, 2), Str1.Substring(12, 2), Str1.Substring(10, 2), Str1.Substring(8, 2) };
                Str1 = String.Concat(StrParts);

                // The frame order is: command A207, UID, block text as typed, the reordered 16
                // characters, 0000.
                StrParts = new string[10] { "01", Len, "00030418", TmpFlagHigh.ToString(), TmpFlagLow.ToString(), "A207", UID, txtBxTM_FirstBok.Text, Str1, "0000" };
                TmpStr1 = string.Concat(StrParts);
                ShowMessage("--> " + TmpStr1, 0);

                if (GetSerialData(TmpStr1, out Instring, 100) == false) return;

                TmpLoc = 0;
                TmpLocX = 0;

                UnTemp = Instring.ToCharArray();

                ///仔細看一下 回傳值，圈出 [ ]
                for (i = 0; i < UnTemp.Length; i++)
                {
                    if (UnTemp[i] == 0x0D)
                    {
                        ///此行為Demo 用
                        ShowMessage("<-- " + Instring.Substring(0, i), 1);
                        break;
                    }
                }

                // The reply fields are only echoed, and txtBxTM_Data keeps the 16 typed
                // characters.
                for (i = 0; i < UnTemp.Length; i++)
                {
                    if (UnTemp[i] == '[') TmpLoc = i;
                    if (UnTemp[i] == ']') TmpLocX = i;
                    if (TmpLocX != 0)
                    {
                        TmpStrX = "";

                        TmpStrX = Instring.Substring(TmpLoc, TmpLocX - TmpLoc + 1);
                        ShowMessage(TmpStrX, 1);

                        TmpLocX = 0;
                    }
                }
            }

            /// ---------------------------------------------
            /// radioBtTM_Comm16_2
            /// ---------------------------------------------
            if (radioBtTM_Comm16_2.Checked)
            {
                TmpStr1 = "";
                // Len 0C is 24 characters: the four-character command A307 plus the two-character
                // block number on the 20-character base. With a UID it is 20 bytes, written 14.
                Len = "0C";

                TmpFlagHigh = 0;
                TmpFlagLow = 0;
                UID = "";

                if (checBxTM_TagFlag1.Checked == true) TmpFlagLow++;
                if (checBxTM_TagFlag2.Checked == true) TmpFlagLow += 2;
                if (checBxTM_TagFlag3.Checked == true) TmpFlagHigh++;

                if (checBxTM_TagFlag4.Checked == true)
                {
                    try
                    {
                        UID = cboUID_15693.Text;

                        StrParts = new string[8] { UID.Substring(14, 2), UID.Substring(12, 2), UID.Substring(10, 2), UID.Substring(8, 2), UID.Substring(6, 2), UID.Substring(4, 2), UID.Substring(2, 2), UID.Substring(0, 2) };
                        UID = string.Concat(StrParts);

                        TmpFlagHigh += 2;

                        Len = "14";
                    }
                    catch
                    {
                        ShowMessage("UID ERR ~~ ", 1);
                        return;
                    }
                }
                if (checBxTM_TagFlag5.Checked == true) TmpFlagHigh += 4;


                try
                {
                    UnTemp = txtBxTM_FirstBok.Text.ToCharArray();

                    if (UnTemp[0] < 0x30 || UnTemp[0] > 0x39)
                    {
                        if (UnTemp[0] < 0x41 || UnTemp[0] > 0x46)
                        {
                            ShowMessage("(First) Block ERR ~~ ", 1);
                            return;
                        }
                    }
                    if (UnTemp[1] < 0x30 || UnTemp[1] > 0x39)
                    {
                        if (UnTemp[1] < 0x41 || UnTemp[1] > 0x46)
                        {
                            ShowMessage("(First) Block ERR ~~ ", 1);
                            return;
                        }
                    }

                }
                catch
                {
                    ShowMessage("(First) Block ERR ~~ ", 1);
                    return;
                }

                // The frame order is: command A307, UID, block text as typed, 0000. No data field
                // is sent.
                StrParts = new string[9] { "01", Len, "00030418", TmpFlagHigh.ToString(), TmpFlagLow.ToString(), "A307", UID, txtBxTM_FirstBok.Text, "0000" };
                TmpStr1 = string.Concat(StrParts);
                ShowMessage("--> " + TmpStr1, 0);

                if (GetSerialData(TmpStr1, out Instring, 100) == false) return;

                TmpLoc = 0;
                TmpLocX = 0;

                UnTemp = Instring.ToCharArray();

                ///仔細看一下 回傳值，圈出 [ ]
                for (i = 0; i < UnTemp.Length; i++)
                {
                    if (UnTemp[i] == 0x0D)
                    {
                        ///此行為Demo 用
                        ShowMessage("<-- " + Instring.Substring(0, i), 1);
                        break;
                    }
                }

                // The reply fields are only passed to ShowMessage, and nothing on the form is
                // changed.
                for (i = 0; i < UnTemp.Length; i++)
                {
                    if (UnTemp[i] == '[') TmpLoc = i;
                    if (UnTemp[i] == ']') TmpLocX = i;
                    if (TmpLocX != 0)
                    {
                        TmpStrX = "";

                        TmpStrX = Instring.Substring(TmpLoc, TmpLocX - TmpLoc + 1);
                        ShowMessage(TmpStrX, 1);

                        TmpLocX = 0;
                    }
                }
            }
        }
    }
}
