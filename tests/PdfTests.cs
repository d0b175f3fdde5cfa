/*
 * Tests the PDF export dialog in the default free mode and in a licensed mode set through the
 * static ManagedClass.LicenseMode. Run shows the dialog on the UI thread, lets an optional check
 * inspect or click controls, presses one button and returns the form's returnValue. The ini file
 * at iniPathFn carries the choice and its flags from one run to the next.
 */
using System.IO;
using System.Windows.Forms;
using ManagedCSharp;
using Xunit;

namespace Tests
{
    /// <summary>Job 4: the export dialog, in the free mode the program runs with and (tests only) licensed.</summary>
    public class PdfTests
    {
        static FrmPDF Dialog(string ini)
        {
            return new FrmPDF { iniPathFn = ini, rightAcro = 800, bottomAcro = 600 };
        }

        static int Run(string ini, string button, System.Action<FrmPDF> check = null)
        {
            int result = 0;
            Ui.Run(() =>
            {
                var frm = Dialog(ini);
                Ui.ShowDialog(frm, () =>
                {
                    if (check != null)
                        check(frm);
                    Ui.Click(frm, button);
                });
                // This is read after ShowDialog has returned and disposed the form, and the field
                // can still be read then.
                result = frm.returnValue;
            });
            return result;
        }

        [Fact]
        public void FreeModeOffersOnlyLowQualityAndWritesTheFlags()
        {
            string ini = Path.Combine(Ui.TempDir(), "setting.ini");
            int result = Run(ini, "btnRunOutputPDF", frm =>
            {
                // Both clicks aim at high-quality types that free mode does not offer, so PDF type
                // 4 must stay checked.
                Ui.Click(frm.rdbPDFType1);
                Ui.Click(frm.rdbJPGType1);
                Assert.True(frm.rdbPDFType4.Checked);
                Assert.False(frm.rdbPDFType1.Checked || frm.rdbJPGType1.Checked);
                Assert.True(Ui.Get<Label>(frm, "lblLicenseNotice").Visible);
                Assert.True(Ui.Get<LinkLabel>(frm, "lnkPurchase").Visible);
            });
            Assert.Equal(3, result);
            string text = File.ReadAllText(ini);
            Assert.Contains("DisableOutputPDFHighSpeed=0", text);
            Assert.Contains("OutputPDFOnlyWritedPage=0", text);
            Assert.Contains("OutputPDFPrint=0", text);

            // Cancel gives -1 even with the flags already written to the same ini.
            Assert.Equal(-1, Run(ini, "btnCancel"));
        }

        [Fact]
        public void LicensedModesReadTheChoiceAndFlagsFromTheIni()
        {
            string ini = Path.Combine(Ui.TempDir(), "setting.ini");
            // Every test shares this static value, so finally resets it to 0; Ui.cs turns off
            // parallel runs, so no other test sees it meanwhile.
            ManagedClass.LicenseMode = 1;
            try
            {
                File.WriteAllText(ini, "[General]\nOutputPDFMode=10\n");
                // Mode 10 comes back as the result unchanged, while mode 7 below checks PDF type 5
                // and returns 4.
                Assert.Equal(10, Run(ini, "btnRunOutputPDF"));

                File.WriteAllText(ini, "[General]\nOutputPDFMode=7\nOutputPDFPrint=1\n");
                Assert.Equal(4, Run(ini, "btnRunOutputPDF", frm =>
                {
                    Assert.True(frm.rdbPDFType5.Checked);
                    Assert.False(frm.rdbPDFType1.Enabled || frm.rdbPNGType1.Enabled);
                    Assert.False(Ui.Get<Label>(frm, "lblLicenseNotice").Visible);
                }));
                Assert.Contains("OutputPDFPrint=1", File.ReadAllText(ini));
            }
            finally
            {
                ManagedClass.LicenseMode = 0;
            }
        }
    }
}
