/*
 * Tests the settings dialog over two rounds on one ini file, and the upload of an operation log to
 * a local log server. Dialog gives the screen bounds the form is centred in, and it turns logging
 * on, which shows the upload button, only when a log path is given. Message boxes are answered and
 * collected through Ui.AnswerMessageBoxes.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using ManagedCSharp;
using Xunit;

namespace Tests
{
    /// <summary>Jobs 2 and 3: the settings dialog and its operation-log upload.</summary>
    public class SettingTests
    {
        static FrmSetting Dialog(string ini, string log = null)
        {
            return new FrmSetting { iniPathFn = ini, leftAcro = 100, rightAcro = 1100, topAcro = 0, bottomAcro = 800, isWriteLog2 = log == null ? 0 : 1, operateLog2DirFn = log };
        }

        [Fact]
        public void CloseReturnsTheBoxesAndKeepsTheProxyUserAndEncryptedPassword()
        {
            string ini = Path.Combine(Ui.TempDir(), "setting.ini");
            FrmSetting first = null;
            Ui.Run(() => Ui.ShowDialog(first = Dialog(ini), () =>
            {
                // The bounds 100 to 1100 are 1000 wide, so a form 600 wide would sit at 100 + 200
                // = 300.
                Assert.Equal(100 + (1000 - first.Width) / 2, first.Left);
                Assert.False(Ui.Get<Button>(first, "btnUpload").Visible);
                first.rdbColor3.Checked = true;
                first.chkSaveObjectFile.Checked = true;
                first.chkHistoryView.Checked = true;
                first.trbTwoFinger.Value = 12;
                Ui.Get<TextBox>(first, "txtProxyUser").Text = "proxyuser";
                Ui.Get<TextBox>(first, "txtProxyPass").Text = "p@ss word";
                Ui.Click(first, "btnClose");
            }));
            // The third colour button maps to 2, so colour numbers count from 0; untouched values
            // such as touch erase keep their defaults, here 30.
            Assert.Equal(2, first.returnBackColorNum);
            Assert.Equal(1, first.returnIsSaveObjectFile);
            Assert.Equal(1, first.returnIsHistoryView);
            Assert.Equal(0, first.returnIsHistoryRecord);
            Assert.Equal(12, first.returnTwoFingerSpace);
            Assert.Equal(30, first.returnTouchEraseSpace);
            string text = File.ReadAllText(ini);
            Assert.Contains("ProxyUser=proxyuser", text);
            // The password must not be stored as plain text, yet the second dialog shows it again,
            // so however it is stored has to be reversible.
            Assert.Contains("ProxyPass=", text);
            Assert.DoesNotContain("p@ss word", text);

            FrmSetting second = null;
            var messages = Ui.AnswerMessageBoxes(() => Ui.ShowDialog(second = Dialog(ini, Path.Combine(Path.GetTempPath(), "operation.log")), () =>
            {
                Assert.Equal("proxyuser", Ui.Get<TextBox>(second, "txtProxyUser").Text);
                Assert.Equal("p@ss word", Ui.Get<TextBox>(second, "txtProxyPass").Text);
                Assert.True(Ui.Get<Button>(second, "btnUpload").Visible);
                second.chkOffUIA.Checked = true;
                Ui.Click(second, "btnClose");
            }));
            Assert.Equal(1, second.returnIsOffUIA);
            // Checking this option must raise exactly one message box, and Single enforces the
            // count.
            Assert.Contains("再起動", messages.Single());
        }

        static string Upload(string log)
        {
            var messages = Ui.AnswerMessageBoxes(() =>
            {
                // The ini goes next to the log in that test's own temporary folder.
                var frm = Dialog(Path.Combine(Path.GetDirectoryName(log), "setting.ini"), log);
                Ui.ShowDialog(frm, () =>
                {
                    Ui.Click(frm, "btnUpload");
                    Ui.Click(frm, "btnClose");
                });
            });
            return messages.Single();
        }

        [Fact]
        public void UploadPostsTheLogInChunksToTheLogServer()
        {
            string dir = Ui.TempDir(), stored = Ui.TempDir();
            string log = Path.Combine(dir, "operation.log");
            var content = new StringBuilder();
            // The loop stops once at least 600000 characters exist, and ToString then cuts the
            // text to exactly 600000, which may end mid-line; the Japanese text and &, =, + and %
            // put multibyte and reserved form characters in the upload.
            for (int i = 0; content.Length < 600000; i++)
                content.Append("line ").Append(i).Append(" 操作ログ&=+%\n");
            File.WriteAllText(log, content.ToString(0, 600000));

            HttpListener server = LogServer.Program.Start(stored);
            try
            {
                Assert.Equal("完了", Upload(log));
            }
            finally
            {
                server.Close();
            }
            Assert.Equal(File.ReadAllText(log), File.ReadAllText(Path.Combine(stored, "operation.log")));

            // With the server closed, the same upload must end in an error message.
            Assert.StartsWith("エラー：", Upload(log));
        }
    }
}
