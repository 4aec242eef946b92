using System;
using System.Linq;
using System.Windows.Forms;
using PellaRex;
using Xunit;

namespace PellaRex.Tests
{
    // Every command of the Execute handler, end to end against the reader stand-in that
    // stubs/reader.sh starts on /tmp/trf7960-app, with its two tags (UIDs as the program shows them).
    public class ReaderTests : IDisposable
    {
        /// <summary>
        /// Reply bytes carry these UIDs reversed, as 8C776655000007E0 for TagB.
        /// </summary>
        const string TagA = "E007000011223341", TagB = "E00700005566778C";
        readonly FormDriver ui = new FormDriver();

        public ReaderTests()
        {
            ui.Type("cboComPort", "/tmp/trf7960-app");
            ui.Click("btnComOpen");
        }

        public void Dispose()
        {
            ui.Dispose();
        }

        string Data
        {
            get { return ui.Get<TextBox>("txtBxTM_Data").Text; }
        }

        string[] Inventory(params int[] flags)
        {
            ui.Execute("radioBtTM_Comm1", flags);
            // Cell 0 holds the slot and cell 1 the UID, so a row reads as "12 E00700005566778C".
            return ui.Get<DataGridView>("dgdTM_UID").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells[0].Value + " " + r.Cells[1].Value).ToArray();
        }

        // Runs a command addressed to one tag (flag 4, its UID in the UID box).
        string ToTag(string uid, string command)
        {
            ui.Type("cboUID_15693", uid);
            return ui.Execute(command, 4);
        }

        [Fact]
        public void OpenAndCloseTheSerialLink()
        {
            // The constructor's click opened the port, so the button offers Close, and a second
            // click closes it.
            Assert.Equal("Close", ui.Get<Button>("btnComOpen").Text);
            ui.Click("btnComOpen");
            Assert.Equal("Open", ui.Get<Button>("btnComOpen").Text);

            // A valid first block lets Comm4 pass its input checks, so the only complaint left is
            // the closed port.
            ui.Type("txtBxTM_FirstBok", "05");
            Assert.Contains("Open Serial Port First", ui.Execute("radioBtTM_Comm4"));

            ui.Type("cboComPort", "/tmp/no-such-port");
            ui.Click("btnComOpen");
            Assert.Contains("/tmp/no-such-port", ui.Log);
            Assert.Equal("Open", ui.Get<Button>("btnComOpen").Text);
        }

        [Fact]
        public void InventoryListsEachTagInItsSlot()
        {
            // With no flags the tags answer in slots 1 and 12. With flag 4 only TagA is listed, in
            // slot 0. The inventory also fills the count box and the UID list.
            Assert.Equal(new[] { "1 " + TagA, "12 " + TagB }, Inventory());
            Assert.Equal("2", ui.Get<TextBox>("txtBxTM_UIDnum").Text);
            Assert.Equal(new object[] { TagA, TagB }, ui.Get<ComboBox>("cboUID_15693").Items.Cast<object>());

            Assert.Equal(new[] { "0 " + TagA }, Inventory(4));
        }

        [Fact]
        public void ReadSingleBlockShowsItsBytes()
        {
            ui.Type("txtBxTM_FirstBok", "02");
            ui.Execute("radioBtTM_Comm2");
            // In these expected strings, block n shows bytes 4n to 4n+3 highest first: block 02 is
            // 0B0A0908 and block 08 is 23222120.
            Assert.Equal("0B0A0908", Data);
        }

        [Fact]
        public void WriteSingleBlockIsReadBack()
        {
            ui.Type("txtBxTM_FirstBok", "05");
            ui.Type("txtBxTM_Data", "11223344");
            Assert.Contains("[00]", ToTag(TagB, "radioBtTM_Comm3"));

            // The data box is cleared so the value checked next can only come from the read.
            ui.Type("txtBxTM_Data", "");
            ToTag(TagB, "radioBtTM_Comm2");
            Assert.Equal("11223344", Data);
        }

        [Fact]
        public void LockBlockRefusesLaterWrites()
        {
            ui.Type("txtBxTM_FirstBok", "06");
            Assert.Contains("[00]", ui.Execute("radioBtTM_Comm4"));

            ui.Type("txtBxTM_Data", "11223344");
            // [0112] is the reply logged when the write to locked block 06 is refused.
            Assert.Contains("[0112]", ui.Execute("radioBtTM_Comm3"));
        }

        [Fact]
        public void ReadMultipleBlocksShowsEachBlock()
        {
            ui.Type("txtBxTM_FirstBok", "08");
            ui.Type("txtBxTM_NumBok", "02");
            ui.Execute("radioBtTM_Comm5");
            // The count is one less than the number of blocks: 02 reads 08, 09 and 0A, four bytes
            // each.
            Assert.Equal("23222120" + "27262524" + "2B2A2928", Data);

            // No tag answers a request addressed to an unknown UID: its empty field shows no data.
            Assert.Contains("[]", ToTag("E007000000000000", "radioBtTM_Comm5"));
            Assert.Equal("", Data);
        }

        [Fact]
        public void WriteMultipleBlocksSendsOneWriteEachBlock()
        {
            ui.Type("txtBxTM_FirstBok", "0C");
            ui.Type("txtBxTM_NumBok", "01");
            ui.Type("txtBxTM_Data", "AABBCCDD11223344");
            var lines = ui.Execute("radioBtTM_Comm6").Split('\n');

            // Count 01 means two blocks, so two frames go out, for 0C then 0D. Each carries its
            // four data bytes reversed: AABBCCDD becomes DDCCBBAA.
            Assert.Equal(new[] { "--> 010F0003041800210CDDCCBBAA0000", "--> 010F0003041800210D443322110000" },
                lines.Where(l => l.StartsWith("-->")));
            Assert.Equal(2, lines.Count(l => l == "[00]"));

            // A first block whose high digit is a letter is sent as typed.
            ui.Type("txtBxTM_FirstBok", "A0");
            ui.Type("txtBxTM_NumBok", "00");
            ui.Type("txtBxTM_Data", "11223344");
            // Count 00 writes block A0 alone, so one frame is expected.
            Assert.Contains("--> 010F000304180021A0443322110000", ui.Execute("radioBtTM_Comm6"));
        }

        [Fact]
        public void StayQuietTakesTheTagOutOfInventories()
        {
            ToTag(TagB, "radioBtTM_Comm7");
            // Once quiet, TagB no longer answers the inventory. The closing reset undoes that
            // state.
            Assert.Equal(new[] { "1 " + TagA }, Inventory());
            ToTag(TagB, "radioBtTM_Comm9");
        }

        [Fact]
        public void SelectMakesTheTagAnswerTheSelectFlag()
        {
            Assert.Contains("[00]", ToTag(TagA, "radioBtTM_Comm8"));

            ui.Type("txtBxTM_FirstBok", "02");
            // After TagA is selected, a read with only flag 3 ticked and no UID typed still
            // returns block 02.
            ui.Execute("radioBtTM_Comm2", 3);
            Assert.Equal("0B0A0908", Data);
        }

        [Fact]
        public void ResetToReadyBringsAQuietTagBack()
        {
            ToTag(TagB, "radioBtTM_Comm7");
            Assert.Contains("[00]", ToTag(TagB, "radioBtTM_Comm9"));
            Assert.Equal(new[] { "1 " + TagA, "12 " + TagB }, Inventory());
        }

        [Fact]
        public void WriteAfiIsFoundByAnInventoryWithThatAfi()
        {
            ui.Type("txtBxTM_AFI", "07");
            Assert.Contains("[00]", ui.Execute("radioBtTM_Comm10"));
            // Flag 3 runs the inventory with 07 still in the AFI box, and only TagA answers.
            Assert.Equal(new[] { "1 " + TagA }, Inventory(3));
        }

        [Fact]
        public void LockAfiRefusesLaterWrites()
        {
            Assert.Contains("[00]", ToTag(TagB, "radioBtTM_Comm11"));
            ui.Type("txtBxTM_AFI", "07");
            Assert.Contains("[0112]", ToTag(TagB, "radioBtTM_Comm10"));
        }

        [Fact]
        public void WriteDsfidShowsInSystemInformation()
        {
            ui.Type("txtBxTM_DSFID", "5A");
            Assert.Contains("[00]", ui.Execute("radioBtTM_Comm12"));
            // The reply holds TagA's reversed UID, 41332211000007E0, followed by 5A, the DSFID
            // just written.
            Assert.Contains("[000F41332211000007E05A", ui.Execute("radioBtTM_Comm14"));
        }

        [Fact]
        public void LockDsfidRefusesLaterWrites()
        {
            Assert.Contains("[00]", ToTag(TagB, "radioBtTM_Comm13"));
            ui.Type("txtBxTM_DSFID", "5A");
            Assert.Contains("[0112]", ToTag(TagB, "radioBtTM_Comm12"));
        }

        [Fact]
        public void GetSystemInformationLogsTheTagsInfo()
        {
            Assert.Contains("[000F8C776655000007E000003F0301]", ToTag(TagB, "radioBtTM_Comm14"));
        }

        [Fact]
        public void SecurityStatusLogsOneByteEachBlock()
        {
            ui.Type("txtBxTM_FirstBok", "18");
            ui.Type("txtBxTM_NumBok", "03");
            // Count 03 covers blocks 18 to 1B, so four status bytes, all 00, follow the leading
            // 00.
            Assert.Contains("[0000000000]", ui.Execute("radioBtTM_Comm15"));
        }

        [Fact]
        public void WriteTwoBlocksIsReadBack()
        {
            ui.Type("txtBxTM_FirstBok", "10");
            ui.Type("txtBxTM_Data", "1122334455667788");
            Assert.Contains("[00]", ui.Execute("radioBtTM_Comm16_1"));

            ui.Type("txtBxTM_NumBok", "01");
            ui.Execute("radioBtTM_Comm5");
            // The read with count 01 returns the eight bytes written to blocks 10 and 11, in the
            // order typed.
            Assert.Equal("1122334455667788", Data);
        }

        [Fact]
        public void LockTwoBlocksShowsBothLocked()
        {
            ui.Type("txtBxTM_FirstBok", "14");
            Assert.Contains("[00]", ui.Execute("radioBtTM_Comm16_2"));

            ui.Type("txtBxTM_NumBok", "01");
            // Blocks 14 and 15 both report 01 after the leading 00.
            Assert.Contains("[000101]", ui.Execute("radioBtTM_Comm15"));
        }
    }
}
