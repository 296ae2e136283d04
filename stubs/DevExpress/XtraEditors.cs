// Stand-in for DevExpress.XtraEditors on plain Windows Forms (the DevExpress suite is commercial and
// not served here): only the editors, properties and message box that VoiceBroadcastingBulkCall uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Combo }

    public enum TextEditStyles { Standard, DisableTextEditor }

    public enum BorderStyles { Default, HotFlat }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Glyph) { }

        public EditorButton(ButtonPredefines kind) { Kind = kind; }

        public ButtonPredefines Kind { get; }
    }

    public class EditorButtonCollection : List<EditorButton> { }
}

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// An empty subclass of Form here, with no skin or look-and-feel support, unlike DevExpress's
    /// XtraForm.
    /// </summary>
    public class XtraForm : Form { }

    public static class XtraMessageBox
    {
        /// <summary>
        /// Shows the standard Windows Forms message box, not DevExpress's skinned one.
        /// </summary>
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { Appearance = new AppearanceObject(this); }

        public AppearanceObject Appearance { get; }

        /// <summary>
        /// Only stored here, with no effect on how the button is drawn, unlike DevExpress, where it
        /// sets the border style.
        /// </summary>
        public BorderStyles ButtonStyle { get; set; }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance { get; }

        /// <summary>
        /// Only stored here and never shown, unlike DevExpress, which shows the tip when the
        /// pointer rests on the label.
        /// </summary>
        public SuperToolTip SuperTip { get; set; }
    }

    /// <summary>Settings of an editor, set between BeginInit and EndInit.</summary>
    public class RepositoryItem : ISupportInitialize
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        public virtual void BeginInit() { }

        public virtual void EndInit() { }
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        private readonly ComboBoxEdit owner;

        public RepositoryItemComboBox(ComboBoxEdit owner) { this.owner = owner; }

        public ComboBox.ObjectCollection Items { get { return owner.Items; } }

        /// <summary>DisableTextEditor: the value can only be picked from Items.</summary>
        public TextEditStyles TextEditStyle
        {
            get { return owner.DropDownStyle == ComboBoxStyle.DropDownList ? TextEditStyles.DisableTextEditor : TextEditStyles.Standard; }
            set { owner.DropDownStyle = value == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList; }
        }

        // The EditValue set before the items were added is chosen once they are there.
        public override void EndInit() { owner.EditValue = owner.EditValue; }
    }

    public class ComboBoxEdit : ComboBox
    {
        private object editValue;

        public ComboBoxEdit() { Properties = new RepositoryItemComboBox(this); }

        public RepositoryItemComboBox Properties { get; }

        public object EditValue
        {
            get { return SelectedItem ?? editValue; }
            set
            {
                editValue = value;
                SelectedItem = value;
                if (DropDownStyle != ComboBoxStyle.DropDownList)
                    Text = Convert.ToString(value);
            }
        }
    }

    public class MaskProperties
    {
        private readonly DateEdit owner;

        public MaskProperties(DateEdit owner) { this.owner = owner; }

        public string EditMask
        {
            get { return owner.CustomFormat; }
            set { owner.CustomFormat = value; }
        }
    }

    public class RepositoryItemDateEdit : RepositoryItem
    {
        public RepositoryItemDateEdit(DateEdit owner) { Mask = new MaskProperties(owner); }

        /// <summary>
        /// DisplayFormat and EditFormat are only stored here and never applied; DevExpress formats
        /// the shown value by them.
        /// </summary>
        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public FormatInfo EditFormat { get; } = new FormatInfo();

        public MaskProperties Mask { get; }

        public DefaultBoolean VistaDisplayMode { get; set; }

        public DefaultBoolean VistaEditTime { get; set; }

        public RepositoryItem VistaTimeProperties { get; } = new RepositoryItem();
    }

    /// <summary>Edits a date and time in the format of Properties.Mask.EditMask.</summary>
    public class DateEdit : DateTimePicker
    {
        public DateEdit()
        {
            Format = DateTimePickerFormat.Custom;
            CustomFormat = "dd/MM/yyyy HH:mm";
            Properties = new RepositoryItemDateEdit(this);
        }

        public RepositoryItemDateEdit Properties { get; }

        public DateTime DateTime
        {
            get { return Value; }
            set { Value = value; }
        }

        public object EditValue
        {
            get { return Value; }
            set { Value = (DateTime)value; }
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private readonly CheckEdit owner;

        public RepositoryItemCheckEdit(CheckEdit owner) { this.owner = owner; }

        public string Caption
        {
            get { return owner.Text; }
            set { owner.Text = value; }
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit() { Properties = new RepositoryItemCheckEdit(this); }

        public RepositoryItemCheckEdit Properties { get; }
    }
}
