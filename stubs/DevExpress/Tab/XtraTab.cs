// Stands in for the DevExpress.XtraTab namespace (DevExpress is not served by any registry).
// Written from the program's calls: a tab control and its pages, built on the Windows Forms ones;
// a page with PageVisible false is taken off the tab strip and put back in its place when shown.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Bottom, Left, Right }



    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    /// <summary>A tab page that can be hidden from the strip.</summary>
    public class XtraTabPage : TabPage
    {
        private bool pageVisible = true;

        public XtraTabPage() { }
        public XtraTabPage(string text) : base(text) { }

        internal XtraTabControl Owner { get; set; }

        public bool PageVisible
        {
            get { return pageVisible; }
            set
            {
                if (pageVisible == value) return;
                pageVisible = value;
                if (Owner != null) { if (value) Owner.ShowPage(this); else Owner.HidePage(this); }
            }
        }

        /// <summary>
        /// This Appearance is kept but nothing in the stub paints with it, unlike the DevExpress
        /// page, where it sets how the header and page body look.
        /// </summary>
        public new PageAppearance Appearance { get; } = new PageAppearance();
    }

    /// <summary>All pages of a tab control, the hidden ones included, in their order.</summary>
    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        private readonly XtraTabControl owner;
        internal readonly List<XtraTabPage> All = new List<XtraTabPage>();
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }

        public int Count => All.Count;
        public XtraTabPage this[int index] => All[index];
        public XtraTabPage Add(string text) { var p = new XtraTabPage(text); Add(p); return p; }
        public void Add(XtraTabPage page) { Insert(All.Count, page); }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) Add(p); }
        public void Insert(int index, XtraTabPage page)
        {
            if (page == null || All.Contains(page)) return;
            All.Insert(Math.Min(index, All.Count), page);
            page.Owner = owner;
            if (page.PageVisible) owner.ShowPage(page);
        }
        public void Remove(XtraTabPage page) { if (page == null) return; owner.HidePage(page); All.Remove(page); page.Owner = null; }
        public void RemoveAt(int index) { Remove(All[index]); }
        public void Clear() { foreach (var p in All.ToList()) Remove(p); }
        public bool Contains(XtraTabPage page) => All.Contains(page);
        public int IndexOf(XtraTabPage page) => All.IndexOf(page);
        public IEnumerator<XtraTabPage> GetEnumerator() => All.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => All.GetEnumerator();
    }

    /// <summary>A tab control of XtraTabPages.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private bool changing;
        private XtraTabPage pendingSelected;

        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }

        public new XtraTabPageCollection TabPages { get; }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                // The designer names the selected page before it adds the pages: it is selected once added.
                if (value != null && base.TabPages.Contains(value)) { SelectedTab = value; pendingSelected = null; }
                else pendingSelected = value;
            }
        }

        /// <summary>
        /// Appearance and AppearancePage are stored but never applied to drawing in this stub,
        /// unlike DevExpress, where they set the look of the control, its headers and its pages.
        /// </summary>
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        /// <summary>
        /// BorderStyle is only stored here and nothing reads it, while the DevExpress control draws
        /// its border by it.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        public TabHeaderLocation HeaderLocation
        {
            get { return Alignment == TabAlignment.Bottom ? TabHeaderLocation.Bottom : Alignment == TabAlignment.Left ? TabHeaderLocation.Left : Alignment == TabAlignment.Right ? TabHeaderLocation.Right : TabHeaderLocation.Top; }
            set { Alignment = value == TabHeaderLocation.Bottom ? TabAlignment.Bottom : value == TabHeaderLocation.Left ? TabAlignment.Left : value == TabHeaderLocation.Right ? TabAlignment.Right : TabAlignment.Top; }
        }


        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, unlike the DevExpress control, which
        /// holds back its updates between the two calls.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>A page put in through Controls.Add joins the list of pages too.</summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (!changing && e.Control is XtraTabPage page && !TabPages.Contains(page)) { TabPages.All.Add(page); page.Owner = this; }
        }

        internal void HidePage(XtraTabPage page)
        {
            if (!base.TabPages.Contains(page)) return;
            changing = true;
            base.TabPages.Remove(page);
            changing = false;
        }

        internal void ShowPage(XtraTabPage page)
        {
            if (base.TabPages.Contains(page)) return;
            int order = TabPages.IndexOf(page);
            int index = TabPages.All.Take(Math.Max(order, 0)).Count(p => base.TabPages.Contains(p));
            changing = true;
            base.TabPages.Insert(index, page);
            changing = false;
            if (page == pendingSelected) SelectedTabPage = page;
        }
    }
}
