/*
 * Tests the page-setting dialog against a raw 1688-byte block that it edits in place. Block lays
 * out UTF-16 header and footer text, doubles and 64-bit integers at fixed offsets, and Dialog
 * hands that same array to the form, so anything written back lands in the test's own array. Each
 * test shows the form modally on the UI thread through Ui, acts once it is shown, then checks the
 * controls or the bytes.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ManagedCSharp;
using Xunit;

namespace Tests
{
    /// <summary>Job 5: header and footer settings on the 1688-byte block.</summary>
    public class PageSettingTests
    {
        /// <summary>
        /// The header and footer fields are 528 bytes apart, and the checks read 512 bytes of each,
        /// which is 256 UTF-16 characters.
        /// </summary>
        const int Header = 16, Footer = 544, FontSize = 1120, Color = 1128, MarginLeft = 1136, IsWide = 1168, Pages = 1176;

        static byte[] Block(string header, string footer, ulong isWide, double fontSize)
        {
            var block = new byte[1688];
            Encoding.Unicode.GetBytes(header).CopyTo(block, Header);
            Encoding.Unicode.GetBytes(footer).CopyTo(block, Footer);
            BitConverter.GetBytes(fontSize).CopyTo(block, FontSize);
            // No test edits the colour or the left margin; they are set so the OK test can show
            // that fields the dialog does not change keep their bytes.
            BitConverter.GetBytes(0x123456UL).CopyTo(block, Color);
            BitConverter.GetBytes(1.5).CopyTo(block, MarginLeft);
            BitConverter.GetBytes(isWide).CopyTo(block, IsWide);
            // Pages are one byte each from Pages on, and a nonzero byte leaves that page out, so
            // with three pages the list starts with indices 0 and 2 selected.
            block[Pages + 1] = 1;   // page 2 of 3 excluded
            return block;
        }

        static FrmPageSetting Dialog(byte[] block)
        {
            return new FrmPageSetting { pPageSettingbyte = block, maxpage = 3, rightAcro = 800, bottomAcro = 600 };
        }

        [Fact]
        public void OkWritesTheEditedValuesBackAtTheBlocksOffsets()
        {
            byte[] block = Block("Head", "Foot", 1, 20);
            Ui.Run(() =>
            {
                var frm = Dialog(block);
                Ui.ShowDialog(frm, () =>
                {
                    Assert.Equal("Head", Ui.Get<TextBox>(frm, "txtHeader").Text);
                    Assert.Equal("Foot", Ui.Get<TextBox>(frm, "txtFooter").Text);
                    Assert.True(Ui.Get<CheckBox>(frm, "chkisWide").Checked);
                    Assert.Equal("20", Ui.Get<ComboBox>(frm, "cbxFontsize").Text);
                    var pages = Ui.Get<ListBox>(frm, "lstPage");
                    Assert.Equal(new[] { 0, 2 }, pages.SelectedIndices.Cast<int>());

                    Ui.Get<TextBox>(frm, "txtHeader").Text = "New header";
                    Ui.Get<CheckBox>(frm, "chkisWide").Checked = false;
                    Ui.Get<ComboBox>(frm, "cbxFontsize").SelectedItem = "12";
                    // With index 1 selected as well, every page is included, so all three page
                    // bytes must come back as zero.
                    pages.SetSelected(1, true);
                    Ui.Click(frm, "btnOK");
                });
                // returnValue 0 means OK; the byte checks below wait until the dialog has closed
                // and Ui.Run has returned.
                Assert.Equal(0, frm.returnValue);
            });
            Assert.Equal("New header", Encoding.Unicode.GetString(block, Header, 512).TrimEnd('\0'));
            Assert.Equal("Foot", Encoding.Unicode.GetString(block, Footer, 512).TrimEnd('\0'));
            Assert.Equal(12.0, BitConverter.ToDouble(block, FontSize));
            Assert.Equal(0UL, BitConverter.ToUInt64(block, IsWide));
            Assert.Equal(new byte[3], block.Skip(Pages).Take(3));
            Assert.Equal(0x123456UL, BitConverter.ToUInt64(block, Color));
            Assert.Equal(1.5, BitConverter.ToDouble(block, MarginLeft));
        }

        [Fact]
        public void CancelLeavesTheBlockAsItWas()
        {
            byte[] block = Block("Head", "Foot", 1, 20);
            // Clone copies the array, so the comparison below catches any byte that Cancel might
            // still write.
            byte[] before = (byte[])block.Clone();
            Ui.Run(() =>
            {
                var frm = Dialog(block);
                Ui.ShowDialog(frm, () =>
                {
                    Ui.Get<TextBox>(frm, "txtHeader").Text = "changed";
                    Ui.Click(frm, "btnCancel");
                });
                Assert.Equal(-1, frm.returnValue);
            });
            Assert.Equal(before, block);
        }

        [Fact]
        public void MarkersGoInAtTheCaretOfTheBoxThatKeepsTheFocus()
        {
            Ui.Run(() =>
            {
                var frm = Dialog(Block("AB", "", 0, 16));
                Ui.ShowDialog(frm, () =>
                {
                    var header = Ui.Get<TextBox>(frm, "txtHeader");
                    header.Select();
                    // This puts the caret between A and B with nothing selected; "<<n>>" is
                    // expected after "<<1>>", so each insertion must move the caret past itself.
                    header.Select(1, 0);
                    Ui.Click(frm, "btnPagenum");
                    Ui.Click(frm, "btnMaxPagenum");
                    Assert.Equal("A<<1>><<n>>B", header.Text);
                    Ui.Click(frm, "btnCancel");
                });
            });
        }

        [Fact]
        public void TabsBecomeEightSpacesAndAnUnlistedFontSizeShowsSixteen()
        {
            Ui.Run(() =>
            {
                // 15 is not one of the combo's sizes, so the box is expected to fall back to 16.
                var frm = Dialog(Block("", "", 0, 15));
                Ui.ShowDialog(frm, () =>
                {
                    Assert.Equal("16", Ui.Get<ComboBox>(frm, "cbxFontsize").Text);
                    var footer = Ui.Get<TextBox>(frm, "txtFooter");
                    // Each tab becomes eight spaces as soon as the text is set, so the four
                    // characters "\ta\tb" read back as eighteen.
                    footer.Text = "\ta\tb";
                    Assert.Equal("        a        b", footer.Text);
                    Ui.Click(frm, "btnCancel");
                });
            });
        }
    }
}
