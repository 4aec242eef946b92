/*
 * Checks the form with no reader attached: the controls shown at start, each input check of the
 * Execute handler, and clsFile.DirPathFile. Each test builds its own FormDriver and disposes it,
 * and no port is ever opened.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PellaRex;
using Xunit;

namespace PellaRex.Tests
{
    // The parts that need no reader: the start, the handler's input checks, and the file listing.
    public class FormTests
    {
        [Fact]
        public void StartShowsEveryControlTheHandlerUses()
        {
            using (var ui = new FormDriver())
            {
                // Seventeen command buttons, with Comm16 in two variants, then the five request
                // flags and twelve other controls. A name that is missing or found twice makes Get
                // throw.
                var names = Enumerable.Range(1, 15).Select(i => "radioBtTM_Comm" + i)
                    .Concat(new[] { "radioBtTM_Comm16_1", "radioBtTM_Comm16_2" })
                    .Concat(Enumerable.Range(1, 5).Select(i => "checBxTM_TagFlag" + i))
                    .Concat(new[] { "txtBxTM_AFI", "txtBxTM_DSFID", "txtBxTM_FirstBok", "txtBxTM_NumBok", "txtBxTM_Data",
                        "txtBxTM_UIDnum", "cboUID_15693", "dgdTM_UID", "btnTM_Execute", "txtBxMsg", "cboComPort", "btnComOpen" });

                Assert.True(ui.Form.Visible);
                foreach (string name in names) Assert.True(ui.Get<Control>(name).Visible, name);
                Assert.True(ui.Get<RadioButton>("radioBtTM_Comm1").Checked);
            }
        }

        // Each check answers in the log before anything is sent: with the port closed, a request that
        // got through would log the open-port error as well.
        [Theory]
        [InlineData("radioBtTM_Comm1", 3, "txtBxTM_AFI", "", "AFI ERR ~~ ")]
        [InlineData("radioBtTM_Comm2", 0, "txtBxTM_FirstBok", "G1", "(First) Block ERR ~~ ")]
        [InlineData("radioBtTM_Comm2", 4, "cboUID_15693", "E0070000", "UID ERR ~~ ")]
        [InlineData("radioBtTM_Comm3", 0, "txtBxTM_Data", "112233", "Data Length ERR ~~ ")]
        [InlineData("radioBtTM_Comm3", 0, "txtBxTM_Data", "11223g44", "Data ERR ~~ ")]
        [InlineData("radioBtTM_Comm5", 0, "txtBxTM_NumBok", "0", "Number of Block ERR ~~ ")]
        [InlineData("radioBtTM_Comm6", 0, "txtBxTM_NumBok", "A1", "Number of Block ERR ~~ ")]
        [InlineData("radioBtTM_Comm12", 0, "txtBxTM_DSFID", "5Z", "DSFID ERR ~~ ")]
        [InlineData("radioBtTM_Comm16_1", 0, "txtBxTM_Data", "11223344", "Data Length ERR ~~ ")]
        public void InputChecksAnswerBeforeAnyRequest(string command, int flag, string field, string text, string error)
        {
            using (var ui = new FormDriver())
            {
                // Valid block fields go in first so that only the field under test can fail.
                // Typing that field afterwards overrides them in the First Block and Number of
                // Block cases.
                ui.Type("txtBxTM_FirstBok", "05");
                ui.Type("txtBxTM_NumBok", "01");
                ui.Type(field, text);

                // A flag of 0 ticks no box, since Execute ticks only flags 1 to 5. Comparing the
                // whole log, not a substring, proves the error is the only line logged.
                Assert.Equal(error + Environment.NewLine, ui.Execute(command, flag));
            }
        }

        [Fact]
        public void DirPathFileListsTheFilesWithTheExtension()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            foreach (string name in new[] { "a.txt", "b.txt", "c.log" }) File.WriteAllText(Path.Combine(dir, name), "");
            try
            {
                string list;
                Assert.Equal(0, clsFile.DirPathFile(dir, "txt", out list));
                // DirPathFile returns 0 and joins the matching names with commas. c.log must be
                // absent, and sorting keeps the check independent of listing order.
                Assert.Equal(new[] { "a.txt", "b.txt" }, list.Split(',').OrderBy(n => n));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
