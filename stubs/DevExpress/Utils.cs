// Stand-in for DevExpress.Utils (the DevExpress WinForms suite is commercial and not served here):
// only what VoiceBroadcastingBulkCall's forms use. Tooltips and formats are kept, not shown.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum FormatType { None, DateTime }

    public class ToolTipItem
    {
        public string Text { get; set; }
        public int LeftIndent { get; set; }
    }

    public class ToolTipTitleItem : ToolTipItem { }

    public class SuperToolTip
    {
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();
    }

    public class FormatInfo
    {
        public string FormatString { get; set; }
        public FormatType FormatType { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
    }

    /// <summary>The look of a control; its Font applies to the control.</summary>
    public class AppearanceObject
    {
        private readonly Control owner;

        public AppearanceObject(Control owner) { this.owner = owner; }

        public AppearanceOptions Options { get; } = new AppearanceOptions();

        public Font Font
        {
            get { return owner.Font; }
            set { owner.Font = value; }
        }
    }
}
