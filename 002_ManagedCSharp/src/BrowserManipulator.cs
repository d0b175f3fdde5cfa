/*
 * Loads an HTML file through WebClient, strips paragraph styling, caps its size and shows it in a
 * WinForms WebBrowser, then offers in-page search highlighting and jumps to numbered page anchors.
 * The constructor does all loading and display, then keeps the browser's own serialized markup in
 * html, which SearchString and RevokeSearchResult reuse as the unhighlighted source. Each time the
 * body is replaced, AddCallback must run again so that numbered '#' links get click handlers that
 * scroll through GotoSpecifiedPage. SearchString wraps each match outside tags in a numbered span
 * and records its page in foundPage, and SearchNext and SearchPrevious step through those spans by
 * index. Failures surface as the BMP exception types declared after the class.
 */
using System;
using System.Collections.Generic;
using System.Text;

using System.Windows.Forms;
using System.Diagnostics;
using System.Text.RegularExpressions;

using Newtonsoft.Json;

namespace ManagedCSharp
{
    /// <summary>
    /// スキニーHTMLを加工表示するクラス
    /// 
    /// 使用方法
    ///  1.    表示するWebBrowserとHTMLのパスを渡してインスタンスを作る。HTMLはその時点で表示される。
    ///  2.    ページ移動したい時には、GotoSpecifiedPage()メソッドを呼ぶ。
    ///  3.    文字検索したい時には、SearchStringメソッドを呼ぶ。
    ///
    /// </summary>
    public class BrowserManipulator
    {
        public static string VERSION { private set; get; } = "1.1(2021060302)";

        /// <summary>
        /// Limit in UTF-8 bytes on the markup after paragraph tags are rewritten; larger documents
        /// are cut and end with DELETE_MESSAGE.
        /// </summary>
        public static int MAX_BYTES { private set; get; } = 500000;
        /// <summary>
        /// Every character here is rejected in a search word, space included, because the word is
        /// inserted raw into markup and matches are tested against '&lt;' and '&gt;' positions.
        /// </summary>
        static string ILLEGAL_CHARACTERS = "<> \"'&";
        static string DELETE_MESSAGE = "<br>Following line has been deleted.";


        WebBrowser br;
        string hilightColor;
        string currentWordColor;

        /// <summary>
        /// Index of the match shown in currentWordColor, from 0 to countOfSearchWord - 1 while
        /// searching is true.
        /// </summary>
        int currentSearchPosition;
        bool searching;

        /// <summary>
        /// After construction this holds the browser-serialized body without highlight spans;
        /// searches always start from it, so a new search replaces old highlights instead of
        /// nesting them.
        /// </summary>
        string html;
        int countOfSearchWord;
        public int OriginalHTMLLength { get; private set; }
        public int DisplayedHTMLLength { get; private set; }

        Action<string> pageTransitionCallback, pageSearchedCallback;

        /// <summary>
        /// Entry n is the page number, or an empty string, for the span with id SearchID(n).
        /// </summary>
        List<string> foundPage;

        public string dbg;
        /// <summary>
        /// Highest page number named by an anchor; 0 when none is found, and then AddCallback
        /// attaches no handlers.
        /// </summary>
        int lastPageInt;

        /// <summary>
        /// ブラウザマニュピレーター
        /// 表示するwebBrowserは、このインスタンスを作るときに
        /// 引数で受け渡しすること
        /// </summary>
        /// <param name="br"></param>
        /// <param name="filePath"></param>
        /// <param name="pageTransitionCallback"></param>
        /// <param name="pageSearchedCallback"></param>
        /// <param name="hilightColor"></param>
        /// <param name="currentWordColor"></param>
        public BrowserManipulator(WebBrowser br, string filePath, Action<string> pageTransitionCallback, Action<string> pageSearchedCallback, string hilightColor, string currentWordColor)
        {
            this.br = br;
            this.hilightColor = hilightColor;
            this.currentWordColor = currentWordColor;

            this.pageTransitionCallback = pageTransitionCallback;
            this.pageSearchedCallback = pageSearchedCallback;

            br.PreviewKeyDown += wbMain_PreviewKeyDown;

            searching = false;

            System.Net.WebClient webClient = new System.Net.WebClient();
            webClient.Proxy = null;
            System.Text.Encoding enc = System.Text.Encoding.GetEncoding("utf-8");
            webClient.Encoding = enc;
            try
            {
                html = webClient.DownloadString(filePath);
                // Measured on the downloaded text, before any tag rewriting or cutting.
                OriginalHTMLLength = enc.GetByteCount(html);
                // Removes opening p tags that carry a style attribute, up to their first '>', and
                // turns every closing p into a line break.
                html = System.Text.RegularExpressions.Regex.Replace(html, @"<p style=.*?>", "");
                html = System.Text.RegularExpressions.Regex.Replace(html, @"</p>", "<br/>");

                if (enc.GetByteCount(html) > MAX_BYTES)
                {
                    int new_length = 0;
                    // The prefix grows in steps of 100 chars and the loop stops at the first
                    // prefix whose UTF-8 size exceeds MAX_BYTES. When only the whole text exceeds
                    // it, new_length ends at or past html.Length and the whole text is kept.
                    for (new_length= 0;new_length<html.Length;new_length+=100)
                    {
                        string new_string = html.Substring(0, new_length);
                        if (enc.GetByteCount(new_string) > MAX_BYTES)
                            break;
                    }

                    // For 600000 ASCII chars the loop stops at 500100, the first prefix over
                    // 500000 bytes, and that many chars are kept here.
                    html = html.Substring(0, Math.Min(new_length, html.Length));
                    // Cuts back to just after the last '>' so no tag is split; with no '>' at all
                    // the kept text becomes empty before the message is added.
                    html = html.Substring(0, html.LastIndexOf(">") + 1) + DELETE_MESSAGE;
                }
                br.AllowWebBrowserDrop = false;

                br.AllowNavigation = false;

                // A placeholder document is loaded first so that Document and Body exist before
                // InnerHtml is assigned.
                br.DocumentText = "<html><body>Dummy</body></html>";
                BrowserWait(br);
                br.Document.Body.InnerHtml = html;
                BrowserWait(br);
                br.Document.Window.ScrollTo(0, 0);

                // Reads the markup back as the browser serializes it; the uppercase "<A name="
                // patterns below and in SearchString expect this form rather than the downloaded
                // text.
                html = br.Document.Body.InnerHtml;


                // 最終ページを取得
                var result = Regex.Match(html, "<A name=(?<page>[0-9]+?)>", RegexOptions.RightToLeft);
                // RightToLeft returns the last matching anchor, e.g. "<A name=37>" gives "37".
                string strLastPage = result.Groups["page"].Value;

                lastPageInt = 0;
                if (strLastPage != "")
                    lastPageInt = int.Parse(strLastPage);

                // callback登録
                var sw = new System.Diagnostics.Stopwatch();
                sw.Start();
                HtmlDocument doc = br.Document;
                doc.GetElementsByTagName("a");
                AddCallback(doc);

                sw.Stop();
                dbg = sw.ElapsedMilliseconds.ToString();

                // Read again after handlers are attached; this is the copy later searches and
                // RevokeSearchResult use.
                html = br.Document.Body.InnerHtml;

                DisplayedHTMLLength = enc.GetByteCount(html);
            }
            catch(Exception ex)
            {
                // Any failure in download, trimming or display is reported as this type, carrying
                // only the original message.
                throw new BMPFileNotFoundException(ex.Message);
            }
            finally
            {
                webClient.Dispose();
            }
        }

        private void wbMain_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F)
            {
                // Marks Ctrl+F as an input key so the browser control receives it as input instead
                // of it being preprocessed.
                e.IsInputKey = true;
            }
        }

        private void AddCallback(HtmlDocument doc)
        {

            foreach (HtmlElement element in doc.GetElementsByTagName("a"))
            {
                string pageNo = element.GetAttribute("href");
                int pageNoInt = 0;

                // href属性はふつうURLだが、 hashタグのみは「about:blank#xxx」となる
                if (pageNo.StartsWith("about:"))
                {
                    // Keeps the text after the last '#': "about:blank#12" gives "12" and
                    // "about:blank#top" gives "top".
                    pageNo = pageNo.Substring(pageNo.LastIndexOf("#") + 1);
                    // A non-numeric target falls back to page 1, while an empty or zero or
                    // negative target leaves pageNoInt at 0 and gets no handler.
                    if ((pageNo != "")&& (!int.TryParse(pageNo, out pageNoInt)))
                        pageNoInt = 1;

                    if (0 < pageNoInt)
                    {
                        // ページ数が最終ページより大きな値の場合
                        if (pageNoInt > lastPageInt)
                            continue;

                        // pageNo and pageNoInt are declared inside the loop, so each handler keeps
                        // its own values; the callback gets the raw text, e.g. "top" while page 1
                        // is shown.
                        element.AttachEventHandler("onclick", delegate (object o, EventArgs ea) {
                            GotoSpecifiedPage(pageNoInt);
                            pageTransitionCallback(pageNo);
                        });
                    }
                }
            }
        }

        /// <summary>
        /// ブラウザが完了状態になるまで待つ
        /// </summary>
        void BrowserWait(WebBrowser br)
        {
            // Polls every 200 ms and pumps the message loop so the browser can finish loading;
            // other UI events may run during the wait.
            while (
                    br.IsBusy
                    || br.ReadyState != WebBrowserReadyState.Complete
                    || br.Document.Body.InnerHtml == null)
            {
                System.Threading.Thread.Sleep(200);
                System.Windows.Forms.Application.DoEvents();
            }
        }

        /// <summary>
        /// spanのIDを検索任意の連番で作る
        /// </summary>
        /// <param name="no"></param>
        /// <returns></returns>
        string SearchID(int no)
        {
            // Ids run SeachID0, SeachID1 and so on, in the same order as the entries of foundPage.
            return string.Format("SeachID{0}", no);
        }

        /// <summary>
        /// 検索位置を移動し、移動先を選択色にして表示する
        /// </summary>
        /// <param name="currentID"></param>
        /// <param name="nextID"></param>
        void MoveToNextSearch(int currentID, int nextID)
        {
            // Both ids must exist, i.e. be below the match count; calling with the same id twice
            // leaves that span in currentWordColor.
            br.Document.GetElementById(SearchID(currentID)).Style = string.Format("background-color:{0}", hilightColor);
            br.Document.GetElementById(SearchID(nextID)).Style = String.Format("background-color:{0}", currentWordColor);
            br.Document.GetElementById(SearchID(nextID)).ScrollIntoView(true);

            pageSearchedCallback(foundPage[nextID]);
        }

        /// <summary>
        /// 文字列の検索
        /// </summary>
        /// <param name="kw"></param>
        /// <returns>見つかった数</returns>
        public int SearchString(string kw)
        {
            // <>"'でのハイライトはNG
            for (int i = 0;i < ILLEGAL_CHARACTERS.Length;i++)
                if ( kw.IndexOf(ILLEGAL_CHARACTERS.Substring(i, 1))>=0)
                    throw new BMPIllegalCharacterException(ILLEGAL_CHARACTERS.Substring(i, 1) );

            // Position and foundPage are reset even when the word is rejected by no later check or
            // finds nothing.
            currentSearchPosition = 0;
            foundPage = new List<string>();
            var count = 0;

            var rep_html = "";
            var src_html = html;
            var search_start_pos = 0;
            while (true)
            {
                // An empty word finds nothing; IndexOf would match it at the same place forever.
                var pos = kw == "" ? -1 : src_html.IndexOf(kw, search_start_pos);
                if ( pos < 0 )
                {
                    // 最後の部分を追加
                    rep_html += src_html.Substring(search_start_pos);
                    break;
                }

                // A match is inside a tag when the nearest '<' before it is later than the nearest
                // '>'. In "<A name=12>text", "name" at 3 has '<' at 0 and no '>' before it, so it
                // is copied unchanged.
                var lastOpenTag = src_html.LastIndexOf("<", pos);
                var lastCloseTag = src_html.LastIndexOf(">", pos);

                if ( lastOpenTag <= lastCloseTag )
                {
                    rep_html += src_html.Substring(search_start_pos, pos - search_start_pos);
                    rep_html += string.Format("<span id='{0}' style='background-color:{1}'>", SearchID(count), hilightColor);
                    rep_html += kw;
                    rep_html += "</span>";
                    search_start_pos = pos + kw.Length;

                    // ページ探索
                    var last_page_pos = rep_html.LastIndexOf(@"<A name=");
                    if (last_page_pos >= 0)
                    {
                        // Takes the first run of digits after that anchor tag, e.g. "12" from "<A
                        // name=12>".
                        var match = Regex.Match(rep_html.Substring(last_page_pos), "[0-9]+");
                        if (match.Success)
                        {
                            string page = match.Value;
                            foundPage.Add(page);
                        }
                        else
                            foundPage.Add("");
                    }
                    else
                        foundPage.Add("");
                    ++count;
                }
                else
                {
                    rep_html += src_html.Substring(search_start_pos, pos+kw.Length - search_start_pos);
                    search_start_pos = pos + kw.Length;
                }
            }
            // Replacing the body discards the old elements and their click handlers, so the wait
            // and AddCallback must follow.
            br.Document.Body.InnerHtml = rep_html;
            BrowserWait(br);
            AddCallback(br.Document);

            if (count > 0)
            {
                // Shows the first match in currentWordColor and reports its page.
                MoveToNextSearch(0, 0);
                searching = true;
            }
            else
            {
                searching = false;
            }
            countOfSearchWord = count;
            return count;
        }

        // 次へ移動
        public void SearchNext()
        {
            // With 3 matches and position 2, 2 + 1 >= 3, so no further step is allowed.
            if (currentSearchPosition + 1 >= countOfSearchWord || !searching)
            {
                throw new BMPNoMoreNextException();
            }
            else
            {
                MoveToNextSearch(currentSearchPosition, currentSearchPosition + 1);
                currentSearchPosition++;
            }
        }
        public void SearchPrevious()
        {
            if (currentSearchPosition == 0 || !searching)
            {
                throw new BMPNoMorePreviousException();
            }
            else
            {
                MoveToNextSearch(currentSearchPosition, currentSearchPosition - 1);
                currentSearchPosition--;
            }
        }
        public void GotoSpecifiedPage(int p)
        {
            HtmlElementCollection hrefElements = br.Document.GetElementsByTagName("a");
            foreach(HtmlElement ele in hrefElements)
            {
                // Compares the name text exactly, so an anchor named "012" does not match page 12;
                // the first match wins.
                if (ele.GetAttribute("name") == p.ToString())
                {
                    ele.ScrollIntoView(true);
                    return;
                }
            }
            throw new BMPNoSuchPageException(p.ToString());
        }
        public void RevokeSearchResult()
        {
            // SearchNext and SearchPrevious throw until the next search that finds something.
            searching = false;
            // Restores the markup read in the constructor, without the highlight spans, and
            // attaches the link handlers again to the rebuilt elements.
            br.Document.Body.InnerHtml = html;
            BrowserWait(br);
            AddCallback(br.Document);
        }
    }


    /// <summary>
    /// Thrown by the constructor for every loading or display failure, not only for missing files.
    /// </summary>
    public class BMPFileNotFoundException : Exception
    {
        public BMPFileNotFoundException(string msg):base(msg) { }
    }

    /// <summary>
    /// Thrown by SearchNext at the last match or when no search is active.
    /// </summary>
    public class BMPNoMoreNextException : Exception
    {
        public BMPNoMoreNextException():base("次はありません") { }
    }

    /// <summary>
    /// Thrown by SearchPrevious at the first match or when no search is active.
    /// </summary>
    public class BMPNoMorePreviousException :Exception
    {
        public BMPNoMorePreviousException() : base("前はありません") { }
    }

    /// <summary>
    /// Thrown by GotoSpecifiedPage when no anchor's name equals the requested number.
    /// </summary>
    public class BMPNoSuchPageException : Exception
    {
        public BMPNoSuchPageException(string p) : base(String.Format("指定されたページ[{0}]はありません", p)) { }
    }

    /// <summary>
    /// Thrown by SearchString with the first rejected character found in the word.
    /// </summary>
    public class BMPIllegalCharacterException : Exception
    {
        public BMPIllegalCharacterException(string p) : base(String.Format("無効な文字({0})が含まれています", p)) { }
    }

}
