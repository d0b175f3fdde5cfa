// Stand-in for the browser engine under Mono's WebBrowser control (a renderer is not rebuilt here).
// Mono's System.Windows.Forms loads it as the assembly mono-webkit when MONO_BROWSER_ENGINE=webkit.
// It draws nothing: it holds the document put into it, parses markup into elements, writes them
// back the way Internet Explorer's MSHTML did (upper-case tags, unquoted plain attribute values,
// <BR>), answers the DOM calls that Mono's WebBrowser, HtmlDocument, HtmlElement and HtmlWindow
// make, keeps which element or position a scroll asked for, and calls attached event handlers when
// an event is raised. Members that Mono's WinForms does not call throw NotSupportedException.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

#pragma warning disable 67 // engine events that a stand-in never raises

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser
    {
        internal const string Url = "about:blank";
        Document document;
        readonly Window window;

        public WebBrowser()
        {
            window = new Window(this);
        }

        /// <summary>
        /// Unlike a real engine, which embeds its browser view in the window the handle names, this
        /// creates no view and draws nothing. It only starts an empty html/body document and
        /// reports success.
        /// </summary>
        public bool Load(IntPtr handle, int width, int height)
        {
            document = new Document(this, "<html><body></body></html>");
            Initialized = true;
            return true;
        }

        /// <summary>
        /// A whole new document (or, with null, the same one again, as a reload of markup that came
        /// from no address gives): the load events follow, as after a navigation.
        /// </summary>
        internal void LoadDocument(string html)
        {
            if (LoadStarted != null) LoadStarted(this, new LoadStartedEventArgs(Url, ""));
            if (html != null)
                document = new Document(this, html);
            if (LoadCommited != null) LoadCommited(this, new LoadCommitedEventArgs(Url));
            if (LoadFinished != null) LoadFinished(this, new LoadFinishedEventArgs(Url));
        }

        public IDocument Document { get { return document; } }
        public IWindow Window { get { return window; } }
        public bool Initialized { get; private set; }
        public bool Offline { get; set; }

        /// <summary>
        /// These do nothing here, whereas a real engine activates, resizes, focuses and shuts down
        /// its view.
        /// </summary>
        public void Activate() { }
        public void Deactivate() { }
        public void Resize(int width, int height) { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Shutdown() { }

        public INavigation Navigation { get { return new Navigation(this); } }
        /// <summary>
        /// ExecuteScript and the Render overloads throw here, while a real engine runs the script
        /// or displays the given content.
        /// </summary>
        public void ExecuteScript(string script) { throw new NotSupportedException(); }
        public void Render(byte[] data) { throw new NotSupportedException(); }
        public void Render(string html) { throw new NotSupportedException(); }
        public void Render(string html, string uri, string contentType) { throw new NotSupportedException(); }

        public event AlertEventHandler Alert;
        public event ContextMenuEventHandler ContextMenuShown;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event EventHandler Focus;
        public event NodeEventHandler KeyDown;
        public event NodeEventHandler KeyPress;
        public event NodeEventHandler KeyUp;
        public event LoadCommitedEventHandler LoadCommited;
        public event LoadFinishedEventHandler LoadFinished;
        public event LoadStartedEventHandler LoadStarted;
        public event NodeEventHandler MouseClick;
        public event NodeEventHandler MouseDoubleClick;
        public event NodeEventHandler MouseDown;
        public event NodeEventHandler MouseEnter;
        public event NodeEventHandler MouseLeave;
        public event NodeEventHandler MouseMove;
        public event NodeEventHandler MouseUp;
        public event NavigationRequestedEventHandler NavigationRequested;
        public event Mono.WebBrowser.ProgressChangedEventHandler ProgressChanged;
        public event SecurityChangedEventHandler SecurityChanged;
        public event StatusChangedEventHandler StatusChanged;
    }

    /// <summary>Mono's WebBrowser reloads whenever it is enabled or disabled (a modal dialog over it).</summary>
    public class Navigation : INavigation
    {
        readonly WebBrowser browser;

        internal Navigation(WebBrowser browser)
        {
            this.browser = browser;
        }

        public void Reload() { browser.LoadDocument(null); }
        public void Reload(ReloadOption option) { browser.LoadDocument(null); }

        public bool Back() { throw new NotSupportedException(); }
        public bool Forward() { throw new NotSupportedException(); }
        public void Go(int index) { throw new NotSupportedException(); }
        public void Go(int index, bool relative) { throw new NotSupportedException(); }
        public void Go(string url) { throw new NotSupportedException(); }
        public void Go(string url, LoadFlags flags) { throw new NotSupportedException(); }
        public void Home() { throw new NotSupportedException(); }
        public void Stop() { throw new NotSupportedException(); }
        public bool CanGoBack { get { throw new NotSupportedException(); } }
        public bool CanGoForward { get { throw new NotSupportedException(); } }
        public int HistoryCount { get { throw new NotSupportedException(); } }
    }

    /// <summary>The view: it keeps where it was asked to scroll.</summary>
    public class Window : IWindow
    {
        readonly WebBrowser browser;
        public IElement ScrolledElement { get; internal set; }
        public int ScrollX { get; private set; }
        public int ScrollY { get; private set; }

        internal Window(WebBrowser browser)
        {
            this.browser = browser;
        }

        public void ScrollTo(int x, int y)
        {
            ScrolledElement = null;
            ScrollX = x;
            ScrollY = y;
        }

        public IDocument Document { get { return browser.Document; } }

        public void AttachEventHandler(string eventName, EventHandler handler) { throw new NotSupportedException(); }
        public void DetachEventHandler(string eventName, EventHandler handler) { throw new NotSupportedException(); }
        public void Focus() { throw new NotSupportedException(); }
        public void Open(string url) { throw new NotSupportedException(); }
        public IWindowCollection Frames { get { throw new NotSupportedException(); } }
        public IHistory History { get { throw new NotSupportedException(); } }
        public string Name { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IWindow Parent { get { throw new NotSupportedException(); } }
        public string StatusText { get { throw new NotSupportedException(); } }
        public IWindow Top { get { throw new NotSupportedException(); } }

        public event EventHandler Error;
        public event EventHandler Load;
        public event EventHandler OnBlur;
        public event EventHandler OnFocus;
        public event EventHandler Scroll;
        public event EventHandler Unload;
    }

    /// <summary>A node: text, a comment, an element or the document; it holds its event handlers.</summary>
    public class Node : INode
    {
        internal Document owner;
        internal Element parent;
        internal string text;   // text or comment markup, kept as it was written
        readonly Dictionary<string, List<Delegate>> handlers = new Dictionary<string, List<Delegate>>();

        internal Node(Document owner, string text)
        {
            this.owner = owner;
            this.text = text;
        }

        public void AttachEventHandler(string eventName, EventHandler handler) { AttachEventHandler(eventName, (Delegate)handler); }
        public void DetachEventHandler(string eventName, EventHandler handler) { DetachEventHandler(eventName, (Delegate)handler); }

        public void AttachEventHandler(string eventName, Delegate handler)
        {
            if (!handlers.ContainsKey(eventName))
                handlers[eventName] = new List<Delegate>();
            handlers[eventName].Add(handler);
        }

        public void DetachEventHandler(string eventName, Delegate handler)
        {
            if (handlers.ContainsKey(eventName))
                handlers[eventName].Remove(handler);
        }

        public void FireEvent(string eventName)
        {
            if (!handlers.ContainsKey(eventName))
                return;
            foreach (Delegate handler in handlers[eventName].ToArray())
                handler.DynamicInvoke(this, EventArgs.Empty);
        }

        public virtual NodeType Type { get { return text.StartsWith("<!--") ? NodeType.Comment : NodeType.Text; } }
        public IDocument Owner { get { return owner; } }
        public INode Parent { get { return parent; } }
        public string Value { get { return text; } set { throw new NotSupportedException(); } }

        public INode AppendChild(INode child) { throw new NotSupportedException(); }
        public INode InsertBefore(INode newChild, INode refChild) { throw new NotSupportedException(); }
        public INode RemoveChild(INode child) { throw new NotSupportedException(); }
        public INode ReplaceChild(INode newChild, INode oldChild) { throw new NotSupportedException(); }
        public IntPtr AccessibleObject { get { throw new NotSupportedException(); } }
        public IAttributeCollection Attributes { get { throw new NotSupportedException(); } }
        public INodeList ChildNodes { get { throw new NotSupportedException(); } }
        public INode FirstChild { get { throw new NotSupportedException(); } }
        public INode LastChild { get { throw new NotSupportedException(); } }
        public string LocalName { get { throw new NotSupportedException(); } }
        public INode Next { get { throw new NotSupportedException(); } }
        public INode Previous { get { throw new NotSupportedException(); } }

        public event NodeEventHandler Click;
        public event NodeEventHandler DoubleClick;
        public event NodeEventHandler KeyDown;
        public event NodeEventHandler KeyPress;
        public event NodeEventHandler KeyUp;
        public event NodeEventHandler MouseDown;
        public event NodeEventHandler MouseEnter;
        public event NodeEventHandler MouseLeave;
        public event NodeEventHandler MouseMove;
        public event NodeEventHandler MouseOver;
        public event NodeEventHandler MouseUp;
        public event NodeEventHandler OnBlur;
        public event NodeEventHandler OnFocus;
    }

    public class Element : Node, IElement
    {
        static readonly string[] VoidTags = { "area", "base", "br", "col", "embed", "hr", "img", "input", "link", "meta", "param", "source", "wbr" };
        static readonly string[] RawTextTags = { "script", "style", "textarea", "title" };
        static readonly string[] DocumentTags = { "html", "head", "body" };

        internal readonly string tag;   // lower case
        internal readonly List<KeyValuePair<string, string>> attributes = new List<KeyValuePair<string, string>>();
        internal readonly List<Node> children = new List<Node>();

        internal Element(Document owner, string tag) : base(owner, null)
        {
            this.tag = tag;
        }

        public override NodeType Type { get { return NodeType.Element; } }
        public string TagName { get { return tag.ToUpperInvariant(); } }

        public string GetAttribute(string name)
        {
            name = name.ToLowerInvariant();
            foreach (var attribute in attributes)
                if (attribute.Key == name)
                    // リンク先がハッシュタグのみの場合は about:blank#xxx になる
                    return name == "href" && attribute.Value.StartsWith("#") ? WebBrowser.Url + attribute.Value : attribute.Value;
            return "";
        }

        public bool HasAttribute(string name)
        {
            return attributes.Exists(attribute => attribute.Key == name.ToLowerInvariant());
        }

        public void SetAttribute(string name, string value)
        {
            name = name.ToLowerInvariant();
            int index = attributes.FindIndex(attribute => attribute.Key == name);
            if (index < 0)
                attributes.Add(new KeyValuePair<string, string>(name, value));
            else
                attributes[index] = new KeyValuePair<string, string>(name, value);
        }

        public string Style { get { return GetAttribute("style"); } set { SetAttribute("style", value); } }

        public string InnerHTML
        {
            get
            {
                var sb = new StringBuilder();
                foreach (Node child in children)
                    Write(sb, child);
                return sb.ToString();
            }
            set
            {
                children.Clear();
                Parse(value, this, true);
            }
        }

        public string OuterHTML
        {
            get
            {
                var sb = new StringBuilder();
                Write(sb, this);
                return sb.ToString();
            }
            set
            {
                // Only the document element's markup is set (WebBrowser.DocumentText): a new document.
                if (this != owner.DocumentElement)
                    throw new NotSupportedException();
                owner.browser.LoadDocument(value);
            }
        }

        public IElementCollection GetElementsByTagName(string name)
        {
            var found = new ElementCollection();
            Collect(this, element => string.Equals(element.tag, name, StringComparison.OrdinalIgnoreCase), found, false);
            return found;
        }

        public void ScrollIntoView(bool alignWithTop)
        {
            ((Window)owner.browser.Window).ScrolledElement = this;
        }

        /// <summary>Adds the elements below from (and from itself when self is set) that match, in document order.</summary>
        internal static bool Collect(Element from, Predicate<Element> match, ElementCollection found, bool self, bool first = false)
        {
            if (self && match(from))
            {
                found.Add(from);
                if (first)
                    return true;
            }
            foreach (Node child in from.children)
                if (child is Element && Collect((Element)child, match, found, true, first))
                    return true;
            return false;
        }

        internal void Add(Node child)
        {
            child.parent = this;
            children.Add(child);
        }

        /// <summary>
        /// Writes a node as MSHTML did: upper-case tag names, a value without quotes when it holds
        /// no space, quote or '>', no end tag on a void element; text and comments as they came.
        /// </summary>
        static void Write(StringBuilder sb, Node node)
        {
            var element = node as Element;
            if (element == null)
            {
                sb.Append(node.text);
                return;
            }
            sb.Append('<').Append(element.TagName);
            foreach (var attribute in element.attributes)
            {
                sb.Append(' ').Append(attribute.Key);
                string value = attribute.Value;
                if (value == "")
                    continue;
                if (value.IndexOfAny(new[] { ' ', '\t', '\r', '\n', '"', '\'', '>' }) < 0)
                    sb.Append('=').Append(value);
                else
                    sb.Append("=\"").Append(value.Replace("\"", "&quot;")).Append('"');
            }
            sb.Append('>');
            if (Array.IndexOf(VoidTags, element.tag) >= 0)
                return;
            foreach (Node child in element.children)
                Write(sb, child);
            sb.Append("</").Append(element.TagName).Append('>');
        }

        /// <summary>
        /// Parses markup into children of parent. An element left open ends with the markup, an end
        /// tag that closes nothing is dropped, and doctype or processing instructions are skipped; in a
        /// fragment (InnerHTML) the html, head and body tags are dropped too, as a browser does.
        /// </summary>
        internal static void Parse(string s, Element parent, bool fragment)
        {
            Element current = parent;
            int i = 0;
            while (i < s.Length)
            {
                int lt = s.IndexOf('<', i);
                if (lt < 0)
                    lt = s.Length;
                if (lt > i)
                {
                    current.Add(new Node(parent.owner, s.Substring(i, lt - i)));
                    i = lt;
                }
                else if (string.CompareOrdinal(s, i, "<!--", 0, 4) == 0)
                {
                    int end = s.IndexOf("-->", i + 4);
                    end = end < 0 ? s.Length : end + 3;
                    current.Add(new Node(parent.owner, s.Substring(i, end - i)));
                    i = end;
                }
                else if (i + 1 < s.Length && (s[i + 1] == '!' || s[i + 1] == '?' || s[i + 1] == '/'))
                {
                    int gt = s.IndexOf('>', i);
                    gt = gt < 0 ? s.Length : gt;
                    if (s[i + 1] == '/')
                    {
                        string name = s.Substring(i + 2, gt - i - 2).Trim().ToLowerInvariant();
                        for (Element open = current; open != parent; open = open.parent)
                            if (open.tag == name)
                            {
                                current = open.parent;
                                break;
                            }
                    }
                    i = gt + 1;
                }
                else if (i + 1 < s.Length && char.IsLetter(s[i + 1]))
                {
                    i = ParseTag(s, i, ref current, fragment);
                }
                else
                {
                    current.Add(new Node(parent.owner, "<"));
                    i++;
                }
            }
        }

        /// <summary>Reads the start tag at i into a new child of current; returns where the markup goes on.</summary>
        static int ParseTag(string s, int i, ref Element current, bool fragment)
        {
            int j = i + 1;
            while (j < s.Length && !char.IsWhiteSpace(s[j]) && s[j] != '>' && s[j] != '/')
                j++;
            var element = new Element(current.owner, s.Substring(i + 1, j - i - 1).ToLowerInvariant());
            bool selfClosing = false;
            while (j < s.Length && s[j] != '>')
            {
                if (char.IsWhiteSpace(s[j]) || s[j] == '/')
                {
                    selfClosing = s[j] == '/';
                    j++;
                    continue;
                }
                int start = j;
                while (j < s.Length && !char.IsWhiteSpace(s[j]) && s[j] != '=' && s[j] != '>' && s[j] != '/')
                    j++;
                string name = s.Substring(start, j - start).ToLowerInvariant();
                string value = "";
                while (j < s.Length && char.IsWhiteSpace(s[j]))
                    j++;
                if (j < s.Length && s[j] == '=')
                {
                    j++;
                    while (j < s.Length && char.IsWhiteSpace(s[j]))
                        j++;
                    if (j < s.Length && (s[j] == '"' || s[j] == '\''))
                    {
                        int close = s.IndexOf(s[j], j + 1);
                        close = close < 0 ? s.Length : close;
                        value = s.Substring(j + 1, close - j - 1);
                        j = close + 1;
                    }
                    else
                    {
                        start = j;
                        while (j < s.Length && !char.IsWhiteSpace(s[j]) && s[j] != '>')
                            j++;
                        value = s.Substring(start, j - start);
                    }
                }
                if (!element.HasAttribute(name))
                    element.attributes.Add(new KeyValuePair<string, string>(name, value));
            }
            j = Math.Min(j + 1, s.Length);
            if (fragment && Array.IndexOf(DocumentTags, element.tag) >= 0)
                return j;
            current.Add(element);
            if (Array.IndexOf(RawTextTags, element.tag) >= 0)
            {
                // style や script の中身はそのまま持つ
                int end = s.IndexOf("</" + element.tag, j, StringComparison.OrdinalIgnoreCase);
                end = end < 0 ? s.Length : end;
                element.Add(new Node(current.owner, s.Substring(j, end - j)));
                int gt = s.IndexOf('>', end);
                return gt < 0 ? s.Length : gt + 1;
            }
            if (!selfClosing && Array.IndexOf(VoidTags, element.tag) < 0)
                current = element;
            return j;
        }

        public IElement AppendChild(IElement child) { throw new NotSupportedException(); }
        public void Blur() { throw new NotSupportedException(); }
        public void Focus() { throw new NotSupportedException(); }
        public IElementCollection All { get { throw new NotSupportedException(); } }
        public IElementCollection Children { get { throw new NotSupportedException(); } }
        public int ClientHeight { get { throw new NotSupportedException(); } }
        public int ClientWidth { get { throw new NotSupportedException(); } }
        public System.IO.Stream ContentStream { get { throw new NotSupportedException(); } }
        public bool Disabled { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public string InnerText { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public int OffsetHeight { get { throw new NotSupportedException(); } }
        public int OffsetLeft { get { throw new NotSupportedException(); } }
        public IElement OffsetParent { get { throw new NotSupportedException(); } }
        public int OffsetTop { get { throw new NotSupportedException(); } }
        public int OffsetWidth { get { throw new NotSupportedException(); } }
        public string OuterText { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public int ScrollHeight { get { throw new NotSupportedException(); } }
        public int ScrollLeft { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public int ScrollTop { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public int ScrollWidth { get { throw new NotSupportedException(); } }
        public int TabIndex { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
    }

    public class Document : Node, IDocument
    {
        internal readonly WebBrowser browser;
        readonly Element root;

        /// <summary>Parses a whole document; html and body elements are made where the markup has none.</summary>
        internal Document(WebBrowser browser, string html) : base(null, null)
        {
            this.browser = browser;
            owner = this;
            var top = new Element(this, "");
            Element.Parse(html, top, false);
            root = Find(top, "html");
            if (root == null)
            {
                root = new Element(this, "html");
                root.children.AddRange(top.children);
            }
            if (Find(root, "body") == null)
            {
                var body = new Element(this, "body");
                foreach (Node child in root.children)
                    if (!(child is Element && ((Element)child).tag == "head"))
                        body.Add(child);
                root.children.RemoveAll(child => child.parent == body);
                root.Add(body);
            }
            root.parent = null;
            foreach (Node child in root.children)
                child.parent = root;
        }

        static Element Find(Element from, string tag)
        {
            var found = new ElementCollection();
            Element.Collect(from, element => element.tag == tag, found, true, true);
            return found.Count > 0 ? (Element)found[0] : null;
        }

        public override NodeType Type { get { return NodeType.Document; } }
        public IElement DocumentElement { get { return root; } }
        public IElement Body { get { return Find(root, "body"); } }
        public IWindow Window { get { return browser.Window; } }
        public string Url { get { return WebBrowser.Url; } }

        public IElement GetElementById(string id)
        {
            var found = new ElementCollection();
            Element.Collect(root, element => element.GetAttribute("id") == id, found, true, true);
            return found.Count > 0 ? (IElement)found[0] : null;
        }

        public IElementCollection GetElementsByTagName(string name)
        {
            var found = new ElementCollection();
            Element.Collect(root, element => string.Equals(element.tag, name, StringComparison.OrdinalIgnoreCase), found, true);
            return found;
        }

        public IAttribute CreateAttribute(string name) { throw new NotSupportedException(); }
        public IElement CreateElement(string tagName) { throw new NotSupportedException(); }
        public IElement GetElement(int x, int y) { throw new NotSupportedException(); }
        public string InvokeScript(string script) { throw new NotSupportedException(); }
        public void Write(string text) { throw new NotSupportedException(); }
        public IElement Active { get { throw new NotSupportedException(); } }
        public string ActiveLinkColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IElementCollection Anchors { get { throw new NotSupportedException(); } }
        public IElementCollection Applets { get { throw new NotSupportedException(); } }
        public string BackColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public string Background { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public string Charset { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public string Cookie { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IDocumentType DocType { get { throw new NotSupportedException(); } }
        public string Domain { get { throw new NotSupportedException(); } }
        public string ForeColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IElementCollection Forms { get { throw new NotSupportedException(); } }
        public IElementCollection Images { get { throw new NotSupportedException(); } }
        public IDOMImplementation Implementation { get { throw new NotSupportedException(); } }
        public string LinkColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IElementCollection Links { get { throw new NotSupportedException(); } }
        public IStylesheetList Stylesheets { get { throw new NotSupportedException(); } }
        public string Title { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public string VisitedLinkColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }

        public event EventHandler LoadStopped;
    }

    public class ElementCollection : ArrayList, IElementCollection
    {
        IElement IElementCollection.this[int index] { get { return (IElement)this[index]; } set { this[index] = value; } }
        INode INodeList.this[int index] { get { return (INode)this[index]; } set { this[index] = value; } }
    }
}
