// Stand-in for the web renderer (the IE engine on Windows) behind System.Windows.Forms.WebBrowser.
// Mono loads it as the assembly "mono-webkit" when MONO_BROWSER_ENGINE=webkit. It renders nothing:
// a navigation says on standard error which address it was asked for and raises the load events,
// so that WebBrowser.Document exists; the document keeps the markup written into it. Every other
// member is a no-op or returns a default.
using System;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser, INavigation
    {
        private Document document = new Document("about:blank");

        public bool Load(IntPtr handle, int width, int height) { return true; }
        public IDocument Document { get { return document; } }
        public INavigation Navigation { get { return this; } }
        public bool Initialized { get { return true; } }

        public void Go(string url) { Go(url, LoadFlags.None); }

        public void Go(string url, LoadFlags flags)
        {
            Console.Error.WriteLine("mono-webkit: navigate " + url);
            LoadStartedEventArgs started = new LoadStartedEventArgs(url, "");
            if (LoadStarted != null) LoadStarted(this, started);
            if (started.Cancel) return;
            document = new Document(url);
            Finish();
        }

        public void Reload() { Reload(ReloadOption.None); }

        public void Reload(ReloadOption option)
        {
            Console.Error.WriteLine("mono-webkit: reload " + document.Url);
            if (LoadStarted != null) LoadStarted(this, new LoadStartedEventArgs(document.Url, ""));
            Finish();
        }

        private void Finish()
        {
            if (LoadCommited != null) LoadCommited(this, new LoadCommitedEventArgs(document.Url));
            if (LoadFinished != null) LoadFinished(this, new LoadFinishedEventArgs(document.Url));
        }

        public void Activate() { }
        public void Deactivate() { }
        /// <summary>
        /// Scripts are taken and dropped, and Document.InvokeScript always gives an empty string,
        /// so page scripts never run here, unlike a real engine, which executes them.
        /// </summary>
        public void ExecuteScript(string script) { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Render(byte[] data) { }
        public void Render(string html) { }
        public void Render(string html, string uri, string contentType) { }
        public void Resize(int width, int height) { }
        public void Shutdown() { }
        public bool Offline { get; set; }
        public IWindow Window { get { return null; } }

        /// <summary>
        /// Back and Forward always give false and HistoryCount stays 0 however many addresses Go
        /// has loaded, unlike a real engine, which keeps a history.
        /// </summary>
        public bool Back() { return false; }
        public bool Forward() { return false; }
        public void Go(int index) { }
        public void Go(int index, bool relative) { }
        public void Home() { }
        public void Stop() { }
        public bool CanGoBack { get { return false; } }
        public bool CanGoForward { get { return false; } }
        public int HistoryCount { get { return 0; } }

        public event AlertEventHandler Alert;
        public event ContextMenuEventHandler ContextMenuShown;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event EventHandler Focus;
        public event NodeEventHandler KeyDown, KeyPress, KeyUp, MouseClick, MouseDoubleClick, MouseDown,
            MouseEnter, MouseLeave, MouseMove, MouseUp;
        public event LoadCommitedEventHandler LoadCommited;
        public event LoadFinishedEventHandler LoadFinished;
        public event LoadStartedEventHandler LoadStarted;
        public event NavigationRequestedEventHandler NavigationRequested;
        public event ProgressChangedEventHandler ProgressChanged;
        public event SecurityChangedEventHandler SecurityChanged;
        public event StatusChangedEventHandler StatusChanged;
    }

    /// <summary>The loaded page: its address and the markup written into it.</summary>
    public class Document : IDocument, IElement
    {
        private string markup = "";

        public Document(string url) { Url = url; }

        public string Url { get; private set; }
        /// <summary>
        /// Write only appends text and parses nothing, so Body, ChildNodes and the lookups below
        /// never reflect the written markup, unlike a real document, where written markup becomes
        /// elements.
        /// </summary>
        public void Write(string text) { markup += text; }
        public IElement DocumentElement { get { return this; } }
        public string OuterHTML { get { return markup; } set { markup = value; } }
        public string InnerHTML { get { return markup; } set { markup = value; } }

        public IAttribute CreateAttribute(string name) { return null; }
        public IElement CreateElement(string tagName) { return null; }
        public IElement GetElement(int x, int y) { return null; }
        /// <summary>
        /// This gives null even when the written markup holds an element with that id, unlike a
        /// real DOM lookup, which returns it.
        /// </summary>
        public IElement GetElementById(string id) { return null; }
        public IElementCollection GetElementsByTagName(string id) { return null; }
        public string InvokeScript(string script) { return ""; }
        public IElement Active { get { return null; } }
        public string ActiveLinkColor { get; set; }
        public IElementCollection Anchors { get { return null; } }
        public IElementCollection Applets { get { return null; } }
        public string BackColor { get; set; }
        public string Background { get; set; }
        public IElement Body { get { return this; } }
        public string Charset { get; set; }
        public string Cookie { get; set; }
        public IDocumentType DocType { get { return null; } }
        public string Domain { get { return ""; } }
        public string ForeColor { get; set; }
        public IElementCollection Forms { get { return null; } }
        public IElementCollection Images { get { return null; } }
        public IDOMImplementation Implementation { get { return null; } }
        public string LinkColor { get; set; }
        public IElementCollection Links { get { return null; } }
        public IStylesheetList Stylesheets { get { return null; } }
        public string Title { get; set; }
        public string VisitedLinkColor { get; set; }
        public IWindow Window { get { return null; } }
        public event EventHandler LoadStopped;

        public IElement AppendChild(IElement child) { return child; }
        public void Blur() { }
        public void Focus() { }
        public string GetAttribute(string name) { return ""; }
        public bool HasAttribute(string name) { return false; }
        public void ScrollIntoView(bool alignWithTop) { }
        public void SetAttribute(string name, string value) { }
        public IElementCollection All { get { return null; } }
        public IElementCollection Children { get { return null; } }
        public int ClientHeight { get { return 0; } }
        public int ClientWidth { get { return 0; } }
        public System.IO.Stream ContentStream { get { return null; } }
        public bool Disabled { get; set; }
        public string InnerText { get; set; }
        public int OffsetHeight { get { return 0; } }
        public int OffsetLeft { get { return 0; } }
        public IElement OffsetParent { get { return null; } }
        public int OffsetTop { get { return 0; } }
        public int OffsetWidth { get { return 0; } }
        public string OuterText { get; set; }
        public int ScrollHeight { get { return 0; } }
        public int ScrollLeft { get; set; }
        public int ScrollTop { get; set; }
        public int ScrollWidth { get { return 0; } }
        public string Style { get; set; }
        public int TabIndex { get; set; }
        public string TagName { get { return "HTML"; } }

        public INode AppendChild(INode child) { return child; }
        public void AttachEventHandler(string eventName, Delegate handler) { }
        public void AttachEventHandler(string eventName, EventHandler handler) { }
        public void DetachEventHandler(string eventName, Delegate handler) { }
        public void DetachEventHandler(string eventName, EventHandler handler) { }
        public void FireEvent(string eventName) { }
        public INode InsertBefore(INode newChild, INode refChild) { return newChild; }
        public INode RemoveChild(INode child) { return child; }
        public INode ReplaceChild(INode newChild, INode oldChild) { return oldChild; }
        public IntPtr AccessibleObject { get { return IntPtr.Zero; } }
        public IAttributeCollection Attributes { get { return null; } }
        public INodeList ChildNodes { get { return null; } }
        public INode FirstChild { get { return null; } }
        public INode LastChild { get { return null; } }
        public string LocalName { get { return "html"; } }
        public INode Next { get { return null; } }
        public IDocument Owner { get { return this; } }
        public INode Parent { get { return null; } }
        public INode Previous { get { return null; } }
        public NodeType Type { get { return NodeType.Document; } }
        public string Value { get; set; }
        public event NodeEventHandler Click, DoubleClick, KeyDown, KeyPress, KeyUp, MouseDown, MouseEnter,
            MouseLeave, MouseMove, MouseOver, MouseUp, OnBlur, OnFocus;
    }
}
