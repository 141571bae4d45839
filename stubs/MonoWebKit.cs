// Stand-in for a web browser engine, which these machines lack. With MONO_BROWSER_ENGINE=webkit, Mono's
// WinForms WebBrowser loads the assembly mono-webkit and creates Mono.WebKit.WebBrowser from it; the build
// compiles this file with mcs into the output folder as mono-webkit.dll. It keeps the document as a plain
// in-memory tree of elements and writes it out as HTML: no HTML parsing, no rendering, no script. What the
// configuration report does not reach throws NotSupportedException.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser
    {
        private Document m_Document;

        public WebBrowser() { m_Document = new Document(this); }

        internal static System.Exception No() { return new NotSupportedException(); }

        /// <summary>
        /// Setting a document's HTML starts a new empty html/body document; the load is finished at once.
        /// </summary>
        internal void NewDocument()
        {
            m_Document = new Document(this);
            if (LoadFinished != null) LoadFinished(this, new LoadFinishedEventArgs(m_Document.Url));
        }

        /// <summary>
        /// Returns true without creating any view in the given window, where a browser engine would
        /// embed its rendering surface there.
        /// </summary>
        public bool Load(IntPtr handle, int width, int height) { return true; }
        public IDocument Document { get { return m_Document; } }
        public void Shutdown() { }
        public void FocusOut() { }
        public void Activate() { }
        public void Deactivate() { }
        public void Resize(int width, int height) { }
        public void FocusIn(FocusOption focus) { throw No(); }
        public void Render(byte[] data) { throw No(); }
        /// <summary>
        /// Rendering HTML throws NotSupportedException in this stub, whereas an engine would
        /// display the markup.
        /// </summary>
        public void Render(string html) { throw No(); }
        public void Render(string html, string uri, string contentType) { throw No(); }
        public void ExecuteScript(string script) { throw No(); }
        public bool Initialized { get { throw No(); } }
        public IWindow Window { get { throw No(); } }
        public bool Offline { get { throw No(); } set { throw No(); } }
        public INavigation Navigation { get { throw No(); } }
        public event NodeEventHandler KeyDown, KeyPress, KeyUp, MouseClick, MouseDoubleClick, MouseDown, MouseEnter, MouseLeave, MouseMove, MouseUp;
        public event EventHandler Focus;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event AlertEventHandler Alert;
        public event LoadStartedEventHandler LoadStarted;
        public event LoadCommitedEventHandler LoadCommited;
        public event ProgressChangedEventHandler ProgressChanged;
        public event LoadFinishedEventHandler LoadFinished;
        public event StatusChangedEventHandler StatusChanged;
        public event SecurityChangedEventHandler SecurityChanged;
        public event ContextMenuEventHandler ContextMenuShown;
        public event NavigationRequestedEventHandler NavigationRequested;
    }

    /// <summary>
    /// The node members the report does not reach; events may be subscribed and are never raised.
    /// </summary>
    public abstract class Node : INode
    {
        public IAttributeCollection Attributes { get { throw WebBrowser.No(); } }
        public INodeList ChildNodes { get { throw WebBrowser.No(); } }
        public INode FirstChild { get { throw WebBrowser.No(); } }
        public INode LastChild { get { throw WebBrowser.No(); } }
        public string LocalName { get { throw WebBrowser.No(); } }
        public INode Next { get { throw WebBrowser.No(); } }
        public IDocument Owner { get { throw WebBrowser.No(); } }
        public INode Parent { get { throw WebBrowser.No(); } }
        public INode Previous { get { throw WebBrowser.No(); } }
        public NodeType Type { get { throw WebBrowser.No(); } }
        public string Value { get { throw WebBrowser.No(); } set { throw WebBrowser.No(); } }
        public IntPtr AccessibleObject { get { throw WebBrowser.No(); } }
        public INode InsertBefore(INode newChild, INode refChild) { throw WebBrowser.No(); }
        public INode ReplaceChild(INode newChild, INode oldChild) { throw WebBrowser.No(); }
        public INode RemoveChild(INode child) { throw WebBrowser.No(); }
        public INode AppendChild(INode child) { throw WebBrowser.No(); }
        public void FireEvent(string eventName) { throw WebBrowser.No(); }
        public void AttachEventHandler(string eventName, EventHandler handler) { throw WebBrowser.No(); }
        public void DetachEventHandler(string eventName, EventHandler handler) { throw WebBrowser.No(); }
        public void AttachEventHandler(string eventName, Delegate handler) { throw WebBrowser.No(); }
        public void DetachEventHandler(string eventName, Delegate handler) { throw WebBrowser.No(); }
        public event NodeEventHandler Click, DoubleClick, KeyDown, KeyPress, KeyUp, MouseDown, MouseEnter, MouseLeave, MouseMove, MouseOver, MouseUp, OnFocus, OnBlur;
    }

    public class Document : Node, IDocument
    {
        private readonly WebBrowser m_Browser;
        private readonly Element m_Html;

        public Document(WebBrowser browser)
        {
            m_Browser = browser;
            m_Html = new Element(this, "html");
            m_Html.AppendChild(new Element(this, "body"));
        }

        internal void Reset() { m_Browser.NewDocument(); }

        public IElement DocumentElement { get { return m_Html; } }
        public IElement Body { get { return m_Html.GetElementsByTagName("body")[0]; } }
        /// <summary>
        /// Always about:blank, whatever the document holds.
        /// </summary>
        public string Url { get { return "about:blank"; } }
        public IElement CreateElement(string tagName) { return new Element(this, tagName); }
        public IElementCollection GetElementsByTagName(string tagName) { return m_Html.Find(tagName); }
        public IElement Active { get { throw WebBrowser.No(); } }
        public string ActiveLinkColor { get { throw WebBrowser.No(); } set { throw WebBrowser.No(); } }
        public IElementCollection Anchors { get { throw WebBrowser.No(); } }
        public IElementCollection Applets { get { throw WebBrowser.No(); } }
        public string Background { get { throw WebBrowser.No(); } set { throw WebBrowser.No(); } }
        public string BackColor { get { throw WebBrowser.No(); } set { throw WebBrowser.No(); } }
        public string Charset { get { throw WebBrowser.No(); } set { throw WebBrowser.No(); } }
        public string Cookie { get { throw WebBrowser.No(); } set { throw WebBrowser.No(); } }
        public IDocumentType DocType { get { throw WebBrowser.No(); } }
        public string Domain { get { throw WebBrowser.No(); } }
        public string ForeColor { get { throw WebBrowser.No(); } set { throw WebBrowser.No(); } }
        public IElementCollection Forms { get { throw WebBrowser.No(); } }
        public IElementCollection Images { get { throw WebBrowser.No(); } }
        public IDOMImplementation Implementation { get { throw WebBrowser.No(); } }
        public string LinkColor { get { throw WebBrowser.No(); } set { throw WebBrowser.No(); } }
        public IElementCollection Links { get { throw WebBrowser.No(); } }
        public IStylesheetList Stylesheets { get { throw WebBrowser.No(); } }
        public string Title { get { throw WebBrowser.No(); } set { throw WebBrowser.No(); } }
        public string VisitedLinkColor { get { throw WebBrowser.No(); } set { throw WebBrowser.No(); } }
        public IWindow Window { get { throw WebBrowser.No(); } }
        public IAttribute CreateAttribute(string name) { throw WebBrowser.No(); }
        public IElement GetElementById(string id) { throw WebBrowser.No(); }
        public IElement GetElement(int x, int y) { throw WebBrowser.No(); }
        public void Write(string text) { throw WebBrowser.No(); }
        public string InvokeScript(string script) { throw WebBrowser.No(); }
        public event EventHandler LoadStopped;
    }

    public class Element : Node, IElement
    {
        private readonly Document m_Owner;
        private readonly string m_TagName;
        private readonly List<KeyValuePair<string, string>> m_Attributes = new List<KeyValuePair<string, string>>();
        // An element's content: child elements and text (strings), in order.
        private readonly List<object> m_Content = new List<object>();

        public Element(Document owner, string tagName)
        {
            m_Owner = owner;
            m_TagName = tagName;
        }

        public string TagName { get { return m_TagName; } }

        /// <summary>
        /// The child is added without being removed from any earlier parent, unlike the DOM, which
        /// moves a node that is already in the tree.
        /// </summary>
        public IElement AppendChild(IElement child)
        {
            m_Content.Add(child);
            return child;
        }

        public void SetAttribute(string name, string value)
        {
            m_Attributes.RemoveAll(a => a.Key == name);
            m_Attributes.Add(new KeyValuePair<string, string>(name, value));
        }

        public string InnerText
        {
            get { return string.Concat(m_Content.Select(c => c as string ?? ((Element)c).InnerText)); }
            set { m_Content.Clear(); m_Content.Add(value); }
        }

        public string OuterHTML
        {
            get
            {
                string attributes = string.Concat(m_Attributes.Select(a => " " + a.Key + "=\"" + WebUtility.HtmlEncode(a.Value) + "\""));
                string content = string.Concat(m_Content.Select(c => c is string ? WebUtility.HtmlEncode((string)c) : ((Element)c).OuterHTML));
                return "<" + m_TagName + attributes + ">" + content + "</" + m_TagName + ">";
            }
            // The given markup is ignored: the whole document is replaced by a new empty html/body
            // one, and LoadFinished is raised at once inside this setter. A DOM would instead
            // parse the value and replace only this element.
            set { m_Owner.Reset(); }
        }

        public IElementCollection GetElementsByTagName(string tagName) { return new ElementList(Descendants().Where(e => Matches(e, tagName))); }

        internal ElementList Find(string tagName)
        {
            return new ElementList(new[] { this }.Concat(Descendants()).Where(e => Matches(e, tagName)));
        }

        private static bool Matches(Element element, string tagName)
        {
            return string.Equals(element.m_TagName, tagName, StringComparison.OrdinalIgnoreCase);
        }

        private IEnumerable<Element> Descendants()
        {
            return m_Content.OfType<Element>().SelectMany(e => new[] { e }.Concat(e.Descendants()));
        }

        public IElementCollection All { get { throw WebBrowser.No(); } }
        public IElementCollection Children { get { throw WebBrowser.No(); } }
        public int ClientWidth { get { throw WebBrowser.No(); } }
        public int ClientHeight { get { throw WebBrowser.No(); } }
        public int ScrollHeight { get { throw WebBrowser.No(); } }
        public int ScrollWidth { get { throw WebBrowser.No(); } }
        public int ScrollLeft { get { throw WebBrowser.No(); } set { throw WebBrowser.No(); } }
        public int ScrollTop { get { throw WebBrowser.No(); } set { throw WebBrowser.No(); } }
        public int OffsetHeight { get { throw WebBrowser.No(); } }
        public int OffsetWidth { get { throw WebBrowser.No(); } }
        public int OffsetLeft { get { throw WebBrowser.No(); } }
        public int OffsetTop { get { throw WebBrowser.No(); } }
        public IElement OffsetParent { get { throw WebBrowser.No(); } }
        public string InnerHTML { get { throw WebBrowser.No(); } set { throw WebBrowser.No(); } }
        public string OuterText { get { throw WebBrowser.No(); } set { throw WebBrowser.No(); } }
        public string Style { get { throw WebBrowser.No(); } set { throw WebBrowser.No(); } }
        public int TabIndex { get { throw WebBrowser.No(); } set { throw WebBrowser.No(); } }
        public bool Disabled { get { throw WebBrowser.No(); } set { throw WebBrowser.No(); } }
        public Stream ContentStream { get { throw WebBrowser.No(); } }
        public void Blur() { throw WebBrowser.No(); }
        public void Focus() { throw WebBrowser.No(); }
        public bool HasAttribute(string name) { throw WebBrowser.No(); }
        public string GetAttribute(string name) { throw WebBrowser.No(); }
        public void ScrollIntoView(bool alignWithTop) { throw WebBrowser.No(); }
    }

    /// <summary>
    /// The elements found by a tag name, in document order.
    /// </summary>
    public class ElementList : IElementCollection
    {
        private readonly List<IElement> m_Elements;

        public ElementList(IEnumerable<Element> elements) { m_Elements = elements.Cast<IElement>().ToList(); }

        public int Count { get { return m_Elements.Count; } }
        public IElement this[int index] { get { return m_Elements[index]; } set { throw WebBrowser.No(); } }
        INode INodeList.this[int index] { get { return m_Elements[index]; } set { throw WebBrowser.No(); } }
        object IList.this[int index] { get { return m_Elements[index]; } set { throw WebBrowser.No(); } }
        public IEnumerator GetEnumerator() { return m_Elements.GetEnumerator(); }
        public bool IsFixedSize { get { throw WebBrowser.No(); } }
        public bool IsReadOnly { get { throw WebBrowser.No(); } }
        public bool IsSynchronized { get { throw WebBrowser.No(); } }
        public object SyncRoot { get { throw WebBrowser.No(); } }
        public int Add(object value) { throw WebBrowser.No(); }
        public void Clear() { throw WebBrowser.No(); }
        public bool Contains(object value) { throw WebBrowser.No(); }
        public int IndexOf(object value) { throw WebBrowser.No(); }
        public void Insert(int index, object value) { throw WebBrowser.No(); }
        public void Remove(object value) { throw WebBrowser.No(); }
        public void RemoveAt(int index) { throw WebBrowser.No(); }
        public void CopyTo(Array array, int index) { throw WebBrowser.No(); }
    }
}
