/*
 * Tests cover PDF-to-HTML conversion through tohtml.ExecToHtml, the search, page-jump and link
 * handling of BrowserManipulator on a WebBrowser, and the FrmHtml viewer opened through
 * tohtml.FrmHtmlOpen. Fixtures are made on the fly: WritePdf writes a minimal PDF with one text
 * line per page, and ThreePages writes HTML shaped like pdftohtml output, with anchors named by
 * page number. View reads the browser's non-public WebHost to learn which element was scrolled to.
 * NativeStandardError redirects file descriptor 2 with libc dup and dup2 so that native output can
 * be captured and checked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using ManagedCSharp;
using Xunit;

namespace Tests
{
    /// <summary>Jobs 7 to 10: PDF to HTML, the HTML viewer, page jumps and search.</summary>
    public class HtmlTests
    {
        /// <summary>A page of HTML as pdftohtml -s -i -p -noframes writes it.</summary>
        static string Page(int page, string text)
        {
            // Each page opens with an anchor named by its number, which page jumps and "#n" links
            // resolve against; the div and the absolutely placed p copy pdftohtml's layout.
            return "<!-- Page " + page + " -->\n<a name=\"" + page + "\"></a>\n<style type=\"text/css\">\n<!--\n\tp {margin: 0; padding: 0;}-->\n</style>\n" +
                "<div id=\"page" + page + "-div\" style=\"position:relative;width:918px;height:1188px;\">\n" +
                "<p style=\"position:absolute;top:112px;left:108px;white-space:nowrap\" class=\"ft10\">" + text + "</p>\n</div>\n";
        }

        /// <summary>
        /// Pages 1 and 3 hold "apple", page 2 holds "banana", and page 1 links to "#3". padding is
        /// added to page 3 so a test can push the file over the size limit. Every call writes the
        /// same out.html.
        /// </summary>
        static string ThreePages(string padding = "")
        {
            string path = Path.Combine(Ui.TempDir(), "out.html");
            File.WriteAllText(path, "<!DOCTYPE html>\n<html>\n<head>\n<title>out</title>\n</head>\n<body bgcolor=\"#A0A0A0\">\n" +
                Page(1, "apple on page one <a href=\"#3\">to page 3</a>") + Page(2, "banana") + Page(3, "apple again" + padding) + "</body>\n</html>\n");
            return path;
        }

        static Mono.WebKit.Window View(WebBrowser browser)
        {
            // WebHost is a non-public instance property of WebBrowserBase, so reflection is
            // needed; the casts expect the Mono.WebKit engine and window.
            var engine = (Mono.WebKit.WebBrowser)typeof(WebBrowserBase).GetProperty("WebHost", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(browser);
            return (Mono.WebKit.Window)engine.Window;
        }

        /// <summary>Makes a PDF whose pages each hold one line of text.</summary>
        static void WritePdf(string path, params string[] pages)
        {
            // Numbering: 1 is the catalog, 2 the page tree, 3 the font, and page i is object 4+2i
            // with its content stream at 5+2i. With two pages the Kids read "4 0 R 6 0 R".
            var objects = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [" + string.Join(" ", pages.Select((p, i) => (4 + 2 * i) + " 0 R")) + "] /Count " + pages.Length + " >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>" };
            for (int i = 0; i < pages.Length; i++)
            {
                // Page text goes straight into a PDF string literal, so it must contain no
                // parentheses or backslashes.
                string stream = "BT /F1 24 Tf 72 700 Td (" + pages[i] + ") Tj ET";
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + 2 * i) + " 0 R >>");
                // /Length uses the character count, which equals the byte count only because the
                // file is written as ASCII.
                objects.Add("<< /Length " + stream.Length + " >>\nstream\n" + stream + "\nendstream");
            }
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Count; i++)
            {
                // Each object's offset is recorded before it is appended, for the xref table.
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            // The table starts at object 0, the free head with generation 65535, so its size is
            // objects + 1. Every entry is a 10-digit offset, a 5-digit generation and a flag, 20
            // bytes with the trailing space and newline.
            pdf.Append("xref\n0 ").Append(objects.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (int offset in offsets)
                pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
            // startxref points at the "xref" keyword, whose offset was taken before the table was
            // appended.
            pdf.Append("trailer\n<< /Size ").Append(objects.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            File.WriteAllText(path, pdf.ToString(), Encoding.ASCII);
        }

        [DllImport("libc")]
        static extern int dup(int fd);

        [DllImport("libc")]
        static extern int dup2(int fd, int fd2);

        /// <summary>
        /// FileShare.ReadWrite lets this read while the capture file is still open for writing.
        /// </summary>
        static string ReadShared(string path)
        {
            using (var reader = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                return reader.ReadToEnd();
        }

        /// <summary>Runs the action with the native standard error (where the stand-ins print) going to a file until wanted shows there, for at most 30 s; returns what was printed.</summary>
        static string NativeStandardError(Action action, string wanted)
        {
            string path = Path.Combine(Ui.TempDir(), "stderr.txt");
            // Keeps a copy of the real stderr descriptor so the finally block can put it back.
            int saved = dup(2);
            using (var file = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
            {
                // Points descriptor 2 at the capture file so native writes to stderr land there;
                // the cast relies on the handle value being the file descriptor.
                dup2((int)file.SafeFileHandle.DangerousGetHandle(), 2);
                try
                {
                    action();
                    // Polls every 100 ms, at most 300 times (30 s), because the output can arrive
                    // after action returns.
                    for (int i = 0; i < 300 && !ReadShared(path).Contains(wanted); i++)
                        System.Threading.Thread.Sleep(100);
                }
                finally
                {
                    dup2(saved, 2);
                }
            }
            // Reads again after fd 2 is restored and the file is closed, so the result holds
            // everything written.
            return ReadShared(path);
        }

        [Fact]
        public void ExecToHtmlConvertsBothPagesInTheBackground()
        {
            string dir = Ui.TempDir() + Path.DirectorySeparatorChar;
            WritePdf(dir + "in.pdf", "First page text", "Second page text");
            string html = Path.Combine(dir, "converted");
            // ExecToHtml returns 0 at once and converts in the background, so the loop waits up to
            // 30 s for the closing "</html>". The output path gets ".html" appended.
            Assert.Equal(0, tohtml.ExecToHtml(IntPtr.Zero, dir, "in.pdf", html, ""));
            string text = "";
            for (int i = 0; i < 300 && !text.Contains("</html>"); i++)
            {
                System.Threading.Thread.Sleep(100);
                text = File.Exists(html + ".html") ? File.ReadAllText(html + ".html") : "";
            }
            Assert.Contains("<a name=\"1\">", text);
            Assert.Contains("<a name=\"2\">", text);
            Assert.Contains("First page text", text);
            Assert.Contains("Second page text", text);

            // A converter that cannot be started: the host window is told all the same, with wParam 0.
            string converter = Path.Combine(Path.GetDirectoryName(typeof(tohtml).Assembly.Location), "poppler", "bin", "pdftohtml.exe");
            // Renaming the pdftohtml executable beside the assembly makes the start fail; the
            // finally block renames it back so later conversions work.
            File.Move(converter, converter + ".off");
            try
            {
                string printed = NativeStandardError(() => tohtml.ExecToHtml((IntPtr)0x1234, dir, "in.pdf", html + "2", ""), "SendMessage");
                // The captured line must carry the handle passed in, 0x1234, and message 0x8065.
                Assert.Contains("User32 SendMessage(0x1234, 0x8065, 0, 0)", printed);
            }
            finally
            {
                File.Move(converter + ".off", converter);
            }
        }

        [Fact]
        public void ManipulatorSearchesJumpsAndFollowsLinks()
        {
            Ui.Run(() =>
            {
                var form = new Form();
                var browser = new WebBrowser { Dock = DockStyle.Fill };
                form.Controls.Add(browser);
                form.Show();
                var moved = new List<string>();
                var searched = new List<string>();
                try
                {
                    // moved gets the page name of each followed link and searched the page of each
                    // current match; the two colours are the match highlight and the current-match
                    // highlight.
                    var bm = new BrowserManipulator(browser, ThreePages(), moved.Add, searched.Add, "yellow", "orange");
                    Assert.Contains("<A name=2></A>", browser.Document.Body.InnerHtml);

                    // "apple" is on pages 1 and 3, so the count is 2 and searched gets "1". Next
                    // adds "3" and Previous adds "1"; stepping past either end throws and records
                    // nothing.
                    Assert.Equal(2, bm.SearchString("apple"));
                    bm.SearchNext();
                    Assert.Throws<BMPNoMoreNextException>(() => bm.SearchNext());
                    bm.SearchPrevious();
                    Assert.Throws<BMPNoMorePreviousException>(() => bm.SearchPrevious());
                    Assert.Equal(new[] { "1", "3", "1" }, searched);
                    // Matches are wrapped in elements with ids SeachID0, SeachID1 and so on, and
                    // the current one gets the second colour.
                    Assert.Equal("background-color:orange", browser.Document.GetElementById("SeachID0").Style);
                    // A "<" in the search term is refused, and an empty term finds nothing.
                    Assert.Throws<BMPIllegalCharacterException>(() => bm.SearchString("a<b"));
                    Assert.Equal(0, bm.SearchString(""));

                    bm.GotoSpecifiedPage(2);
                    Assert.Equal("2", View(browser).ScrolledElement.GetAttribute("name"));
                    // The message for a missing page puts the requested number in brackets.
                    Assert.Equal("指定されたページ[9]はありません", Assert.Throws<BMPNoSuchPageException>(() => bm.GotoSpecifiedPage(9)).Message);

                    // The browser resolves "#3" against about:blank, so the link is found by
                    // "about:blank#3" and clicked by raising onclick.
                    Action clickLinkToPage3 = () => browser.Document.GetElementsByTagName("a").Cast<HtmlElement>().Single(a => a.GetAttribute("href") == "about:blank#3").RaiseEvent("onclick");
                    clickLinkToPage3();
                    Assert.Equal(new[] { "3" }, moved);
                    Assert.Equal("3", View(browser).ScrolledElement.GetAttribute("name"));

                    bm.SearchString("apple");
                    // Revoking removes every match wrapper, and a link click still scrolls and
                    // reports "3" again.
                    bm.RevokeSearchResult();
                    Assert.DoesNotContain("SeachID", browser.Document.Body.InnerHtml);
                    clickLinkToPage3();
                    Assert.Equal(new[] { "3", "3" }, moved);

                    // MAX_BYTES characters of padding push the file over the limit, so the loaded
                    // body ends with the deletion notice.
                    new BrowserManipulator(browser, ThreePages(new string('x', BrowserManipulator.MAX_BYTES)), moved.Add, searched.Add, "yellow", "orange");
                    Assert.Contains("<BR>Following line has been deleted.</DIV>", browser.Document.Body.InnerHtml);
                    // Over the limit only within the last hundred characters
                    string edge = Path.Combine(Ui.TempDir(), "edge.html");
                    File.WriteAllText(edge, "<html><body>" + new string('x', BrowserManipulator.MAX_BYTES) + "</body></html>");
                    // A body of exactly MAX_BYTES x's still gets the notice, right after the kept
                    // x's.
                    new BrowserManipulator(browser, edge, moved.Add, searched.Add, "yellow", "orange");
                    Assert.EndsWith("x<BR>Following line has been deleted.", browser.Document.Body.InnerHtml);
                    // A path that doesn't exist makes the constructor throw.
                    Assert.Throws<BMPFileNotFoundException>(() => new BrowserManipulator(browser, "/no/such/file.html", moved.Add, searched.Add, "yellow", "orange"));
                }
                finally
                {
                    form.Close();
                }
            });
        }

        [Fact]
        public void ViewerOpensOnceAndSearchesAndJumpsToPages()
        {
            string path = ThreePages();
            int value = 0;
            // AnswerMessageBoxes runs the body and returns the text of each message box shown.
            var messages = Ui.AnswerMessageBoxes(() =>
            {
                // The viewer is a single instance; a second open while it is shown keeps the first
                // form and its path.
                tohtml.FrmHtmlOpen(IntPtr.Zero, IntPtr.Zero, 100, 100, ref value, path);
                FrmHtml viewer = FrmHtml.Instance;
                try
                {
                    Assert.True(FrmHtml.IsShown());
                    tohtml.FrmHtmlOpen(IntPtr.Zero, IntPtr.Zero, 100, 100, ref value, "/other.html");
                    Assert.Same(viewer, FrmHtml.Instance);
                    Assert.Equal(path, viewer.htmlPathFn);

                    var browser = Ui.Get<WebBrowser>(viewer, "wbMain");
                    Ui.Get<TextBox>(viewer, "txtSearch").Text = "apple";
                    Ui.Click(viewer, "btnSearch");
                    // lblCount shows the match count, and Next moves to the second match, shown on
                    // page 3.
                    Assert.Equal("2 件", Ui.Get<Label>(viewer, "lblCount").Text);
                    Ui.Click(viewer, "btnNext");
                    Assert.Equal("3 ページ", Ui.Get<Label>(viewer, "lblPage").Text);
                    // There is no third match, so this shows the one expected message box.
                    Ui.Click(viewer, "btnNext");

                    Ui.Get<TextBox>(viewer, "txtPage").Text = "2";
                    Ui.Click(viewer, "btnGoto");
                    Assert.Equal("2 ページ", Ui.Get<Label>(viewer, "lblPage").Text);

                    // An empty search removes all highlights.
                    Ui.Get<TextBox>(viewer, "txtSearch").Text = "";
                    Ui.Click(viewer, "btnSearch");
                    Assert.DoesNotContain("SeachID", browser.Document.Body.InnerHtml);
                }
                finally
                {
                    // btnCancel closes the viewer, which the next assertion checks.
                    Ui.Click(viewer, "btnCancel");
                }
                Assert.False(FrmHtml.IsShown());
            });
            Assert.Equal(new[] { "次はありません" }, messages);
        }

        [Fact]
        public void ViewerThatCannotLoadClosesAndTheNextOpenWorks()
        {
            string missing = Path.Combine(Ui.TempDir(), "nothere.html");
            string path = ThreePages();
            int value = 0;
            var messages = Ui.AnswerMessageBoxes(() =>
            {
                // A file that won't load closes the viewer and shows a message naming the path.
                tohtml.FrmHtmlOpen(IntPtr.Zero, IntPtr.Zero, 100, 100, ref value, missing);
                Assert.False(FrmHtml.IsShown());

                // A later open with a good file must still show the viewer and search it.
                tohtml.FrmHtmlOpen(IntPtr.Zero, IntPtr.Zero, 100, 100, ref value, path);
                FrmHtml viewer = FrmHtml.Instance;
                try
                {
                    Assert.True(FrmHtml.IsShown());
                    Ui.Get<TextBox>(viewer, "txtSearch").Text = "banana";
                    Ui.Click(viewer, "btnSearch");
                    Assert.Equal("1 件", Ui.Get<Label>(viewer, "lblCount").Text);
                }
                finally
                {
                    Ui.Click(viewer, "btnCancel");
                }
            });
            // Only the failed load raised a message box, and it names the missing file.
            Assert.Single(messages);
            Assert.Contains(missing, messages[0]);
        }
    }
}
