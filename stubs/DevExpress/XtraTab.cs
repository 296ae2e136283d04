// Stand-in for DevExpress.XtraTab on Windows Forms' TabControl (the DevExpress suite is not served
// here): SelectedPageChanged on every change of page, and a page with PageEnabled false can't be
// chosen by the user.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public class XtraTabPage : TabPage
    {
        private Image image;

        /// <summary>
        /// A disabled page is drawn like any other here and only blocked from being chosen;
        /// DevExpress draws it greyed out.
        /// </summary>
        public bool PageEnabled { get; set; } = true;

        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                (Parent as XtraTabControl)?.ShowImage(this);
            }
        }
    }

    public class XtraTabControl : TabControl, System.ComponentModel.ISupportInitialize
    {
        private XtraTabPage previous;
        private XtraTabPage pending;

        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                // A page chosen before it is added is selected at EndInit.
                if (TabPages.Contains(value))
                    SelectedTab = value;
                else
                    pending = value;
            }
        }

        public int SelectedTabPageIndex
        {
            // Read-only here, unlike DevExpress, where setting it selects a page.
            get { return SelectedIndex; }
        }

        public void BeginInit() { }

        public void EndInit()
        {
            if (pending != null)
                SelectedTabPage = pending;
        }

        internal void ShowImage(XtraTabPage page)
        {
            if (page.Image == null)
                return;
            if (ImageList == null)
                ImageList = new ImageList();
            ImageList.Images.Add(page.Image);
            page.ImageIndex = ImageList.Images.Count - 1;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is XtraTabPage page)
                ShowImage(page);
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            if (e.TabPage is XtraTabPage page && !page.PageEnabled)
                e.Cancel = true;
            base.OnSelecting(e);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            XtraTabPage page = SelectedTabPage;
            if (page == previous)
                return;
            var args = new TabPageChangedEventArgs(previous, page);
            previous = page;
            SelectedPageChanged?.Invoke(this, args);
        }
    }
}
