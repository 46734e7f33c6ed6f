// Stand-in for DevExpress XtraEditors (not the real library): the editors' Properties objects
// (Repository), editor buttons, radio items and mask settings, as plain classes.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Ellipsis, Combo, Close, Delete, OK, Plus, Minus, Search, Clear }

    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public enum PopupBorderStyles { Default, NoBorder, Simple, Flat, Style3D }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons)
        {
            foreach (var b in buttons) Add(b);
        }
    }

    /// <summary>One choice of a RadioGroup: Value becomes the group's EditValue, Description is shown.</summary>
    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        internal event EventHandler Changed;

        public void AddRange(RadioGroupItem[] items)
        {
            foreach (var i in items) Items.Add(i);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void InsertItem(int index, RadioGroupItem item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void SetItem(int index, RadioGroupItem item) { base.SetItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    /// <summary>
    /// The stub only stores EditMask and MaskType, and nothing in the editors reads them. Typed
    /// input is therefore not checked or shaped by the mask, as it is in DevExpress.
    /// </summary>
    public class MaskProperties
    {
        public string EditMask { get; set; }
        public MaskType MaskType { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// Base of an editor's Properties. Changes are pushed to the owning editor; between BeginInit
    /// and EndInit they are collected and applied once at EndInit.
    /// </summary>
    public abstract class RepositoryItem : ISupportInitialize
    {
        private bool readOnly;
        private BorderStyles borderStyle;
        private int initCount;
        internal BaseEdit OwnerEdit;

        protected RepositoryItem()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => OnChanged();
        }

        public AppearanceObject Appearance { get; private set; }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; OnChanged(); }
        }

        public BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; OnChanged(); }
        }

        public void BeginInit() { initCount++; }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            OnChanged();
        }

        protected void OnChanged()
        {
            if (initCount == 0 && OwnerEdit != null) OwnerEdit.ApplyProperties();
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;

        public RepositoryItemTextEdit()
        {
            DisplayFormat = new FormatInfo();
            DisplayFormat.Changed += (s, e) => OnChanged();
            Mask = new MaskProperties();
        }

        public int MaxLength
        {
            get { return maxLength; }
            set { maxLength = value; OnChanged(); }
        }

        public FormatInfo DisplayFormat { get; private set; }
        public MaskProperties Mask { get; private set; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit() { Buttons = new EditorButtonCollection(); }
        /// <summary>
        /// Buttons added here are kept but never drawn and raise no OnChanged, unlike DevExpress,
        /// where each EditorButton appears in the editor. The only drop-down button is the one
        /// PopupBaseEdit adds itself.
        /// </summary>
        public EditorButtonCollection Buttons { get; private set; }
    }

    public class RepositoryItemMemoExEdit : RepositoryItemButtonEdit
    {
    }

    /// <summary>Settings of the date editor's drop-down calendar (cosmetic here).</summary>
    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public KeyShortcut CloseUpKey { get; set; }
        public PopupBorderStyles PopupBorderStyle { get; set; }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        private DateTime minValue = DateTime.MinValue;

        public RepositoryItemDateEdit() { CalendarTimeProperties = new RepositoryItemTimeEdit(); }

        public RepositoryItemTimeEdit CalendarTimeProperties { get; private set; }

        /// <summary>Earliest date the calendar offers; DateTime.MinValue means no limit.</summary>
        public DateTime MinValue
        {
            get { return minValue; }
            set { minValue = value; OnChanged(); }
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "Check";

        public string Caption
        {
            get { return caption; }
            set { caption = value; OnChanged(); }
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup()
        {
            Items = new RadioGroupItemCollection();
            Items.Changed += (s, e) => OnChanged();
        }

        public RadioGroupItemCollection Items { get; private set; }
    }
}
