// Stand-in for DevExpress XtraEditors (not the real library): thin controls on System.Windows.Forms.
// Editors derive from BaseEdit, hold an EditValue, show it in an inner WinForms control and raise
// EditValueChanged when the value changes from code or from the user.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Marker for objects that can be an editor's StyleController (the LayoutControl is one).</summary>
    public interface IStyleController { }

    public class XtraForm : Form { }

    public class XtraUserControl : UserControl { }

    public abstract class BaseEdit : Control
    {
        private object editValue;
        private readonly RepositoryItem properties;

        protected BaseEdit()
        {
            SetStyle(ControlStyles.Selectable, false);
            properties = CreateProperties();
            properties.OwnerEdit = this;
        }

        protected abstract RepositoryItem CreateProperties();

        public RepositoryItem Properties { get { return properties; } }

        /// <summary>
        /// Only stored: no appearance or border from the StyleController reaches the editor,
        /// whereas DevExpress editors take these from it.
        /// </summary>
        public IStyleController StyleController { get; set; }

        public event EventHandler EditValueChanged;

        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                UpdateDisplay();
                OnEditValueChanged(EventArgs.Empty);
            }
        }

        /// <summary>Text shown for the current EditValue; setting it sets EditValue to the string.</summary>
        public override string Text
        {
            get { return DisplayText; }
            set { SetText(value); }
        }

        protected virtual string DisplayText
        {
            get { return Convert.ToString(editValue, CultureInfo.CurrentCulture) ?? string.Empty; }
        }

        protected virtual void SetText(string value) { EditValue = value; }

        /// <summary>Called by the inner control when the user changed the value.</summary>
        protected void SetEditValueFromUser(object value)
        {
            if (Equals(editValue, value)) return;
            editValue = value;
            OnEditValueChanged(EventArgs.Empty);
        }

        protected virtual void OnEditValueChanged(EventArgs e)
        {
            EditValueChanged?.Invoke(this, e);
            OnTextChanged(EventArgs.Empty);
        }

        protected abstract void UpdateDisplay();

        internal void ApplyProperties() { OnPropertiesChanged(); }

        protected virtual void OnPropertiesChanged() { }

        /// <summary>Height the editor keeps inside a layout item; 0 means it fills the item.</summary>
        internal virtual int LayoutHeight { get { return 0; } }

        /// <summary>Raises the editor's own keyboard and mouse events for the inner control.</summary>
        protected void ForwardEvents(Control inner)
        {
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.Click += (s, e) => OnClick(e);
            // Depending on the WinForms implementation the inner box reports a double-click as
            // DoubleClick, MouseDoubleClick and/or a MouseDown with two clicks; the editor raises
            // DoubleClick once.
            inner.DoubleClick += (s, e) => ForwardDoubleClick(e);
            inner.MouseDoubleClick += (s, e) => ForwardDoubleClick(e);
            inner.MouseDown += (s, e) => { if (e.Clicks == 2) ForwardDoubleClick(e); };
        }

        private DateTime lastDoubleClick = DateTime.MinValue;

        private void ForwardDoubleClick(EventArgs e)
        {
            var now = DateTime.UtcNow;
            if ((now - lastDoubleClick).TotalMilliseconds < 100) return;
            lastDoubleClick = now;
            OnDoubleClick(e);
        }
    }

    public class TextEdit : BaseEdit
    {
        internal readonly TextBox TextBox;
        private bool updating;

        public TextEdit()
        {
            TextBox = CreateTextBox();
            TextBox.Dock = DockStyle.Fill;
            TextBox.TextChanged += (s, e) => { if (!updating) OnUserTextChanged(TextBox.Text); };
            Controls.Add(TextBox);
            ForwardEvents(TextBox);
            Size = new Size(100, 20);
            OnPropertiesChanged();
        }

        protected virtual TextBox CreateTextBox() { return new TextBox(); }

        protected override RepositoryItem CreateProperties() { return new RepositoryItemTextEdit(); }

        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        internal override int LayoutHeight { get { return 20; } }

        protected override string DisplayText { get { return TextBox.Text; } }

        /// <summary>Text the inner box shows for EditValue (formatted with DisplayFormat).</summary>
        protected virtual string FormatEditValue() { return Properties.DisplayFormat.GetDisplayText(EditValue); }

        protected virtual void OnUserTextChanged(string text) { SetEditValueFromUser(text); }

        protected override void UpdateDisplay()
        {
            if (TextBox == null) return;
            updating = true;
            try { TextBox.Text = FormatEditValue(); }
            finally { updating = false; }
        }

        protected override void OnPropertiesChanged()
        {
            if (TextBox == null) return;
            var p = Properties;
            TextBox.ReadOnly = p.ReadOnly || ForceReadOnly;
            // DevExpress treats a MaxLength of 0 as no limit. Here 0 or less falls back to the
            // WinForms TextBox default of 32767 characters.
            TextBox.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            // Of the BorderStyles values only NoBorder gets its own look here. Every other value,
            // Flat and Simple included, draws the same 3D border, whereas DevExpress gives these
            // styles their own borders.
            TextBox.BorderStyle = p.BorderStyle == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.Fixed3D;
            // Appearance.ForeColor is never applied to the box, unlike DevExpress, where the text
            // colour follows it.
            if (p.Appearance.Options.UseBackColor && !p.Appearance.BackColor.IsEmpty) TextBox.BackColor = p.Appearance.BackColor;
            else TextBox.ResetBackColor();
            UpdateDisplay();
        }

        protected virtual bool ForceReadOnly { get { return false; } }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            TextBox.Focus();
        }
    }

    public class MemoEdit : TextEdit
    {
        protected override TextBox CreateTextBox()
        {
            return new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true, WordWrap = true };
        }

        protected override RepositoryItem CreateProperties() { return new RepositoryItemMemoEdit(); }

        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }

        internal override int LayoutHeight { get { return 0; } }

        // Mono keeps a multiline box at its first height when the editor is resized before it is
        // shown; the box follows the editor's size here.
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            TextBox.Size = ClientSize;
        }
    }

    /// <summary>A text box with a drop-down button on the right that opens a popup control.</summary>
    public abstract class PopupBaseEdit : TextEdit
    {
        private ToolStripDropDown dropDown;

        protected PopupBaseEdit()
        {
            var button = new DropButton { Dock = DockStyle.Right, Width = 18, TabStop = false };
            button.Click += (s, e) => ShowPopup();
            Controls.Add(button);
        }

        protected abstract Control CreatePopupControl();

        protected virtual void OnPopupClosed(Control popupControl) { }

        public void ShowPopup()
        {
            ClosePopup();
            var content = CreatePopupControl();
            var host = new ToolStripControlHost(content) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = content.Size };
            var menu = new ToolStripDropDown { Padding = Padding.Empty };
            menu.Items.Add(host);
            menu.Closed += (s, e) =>
            {
                if (dropDown == menu) dropDown = null;
                OnPopupClosed(content);
                BeginInvokeIfPossible(() => menu.Dispose());
            };
            dropDown = menu;
            menu.Show(this, new Point(0, Height));
            content.Focus();
        }

        public void ClosePopup()
        {
            if (dropDown != null) dropDown.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && dropDown != null) { dropDown.Dispose(); dropDown = null; }
            base.Dispose(disposing);
        }

        private void BeginInvokeIfPossible(Action a)
        {
            if (IsHandleCreated) BeginInvoke(a); else a();
        }

        private sealed class DropButton : Button
        {
            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                int cx = Width / 2, cy = Height / 2;
                var color = Enabled ? ForeColor : SystemColors.GrayText;
                using (var b = new SolidBrush(color))
                    e.Graphics.FillPolygon(b, new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 2) });
            }
        }
    }

    /// <summary>Date editor: EditValue is a DateTime or null; DateTime gives year 1 when empty.</summary>
    public class DateEdit : PopupBaseEdit
    {
        public DateEdit()
        {
            TextBox.Leave += (s, e) => CommitTypedText();
            TextBox.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) CommitTypedText(); };
        }

        protected override RepositoryItem CreateProperties() { return new RepositoryItemDateEdit(); }

        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                if (value is string)
                {
                    DateTime parsed;
                    value = DateTime.TryParse((string)value, CultureInfo.CurrentCulture, DateTimeStyles.None, out parsed) ? (object)parsed : null;
                }
                base.EditValue = value;
            }
        }

        public DateTime DateTime
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value.Year == 1 ? null : (object)value; }
        }

        protected override string FormatEditValue()
        {
            if (!(EditValue is DateTime)) return string.Empty;
            var f = Properties.DisplayFormat;
            return f.FormatString.Length > 0 ? f.GetDisplayText(EditValue) : ((DateTime)EditValue).ToString("d", CultureInfo.CurrentCulture);
        }

        // Typing changes nothing until the text is committed (Enter, leaving the box).
        protected override void OnUserTextChanged(string text) { }

        protected override string DisplayText { get { return FormatEditValue(); } }

        private void CommitTypedText()
        {
            var text = TextBox.Text.Trim();
            if (text == FormatEditValue()) return;
            DateTime parsed;
            if (text.Length == 0) SetEditValueFromUser(null);
            else if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out parsed) && parsed.Date >= Properties.MinValue.Date)
                SetEditValueFromUser(parsed);
            UpdateDisplay();
        }

        protected override Control CreatePopupControl()
        {
            var calendar = new CalendarPanel(EditValue is DateTime ? DateTime.Date : (DateTime?)null, Properties.MinValue.Date) { Font = Font };
            calendar.DateSelected += date =>
            {
                SetEditValueFromUser(date);
                UpdateDisplay();
                ClosePopup();
            };
            return calendar;
        }

        /// <summary>Month view for the drop-down: arrows change the month, a click picks a day.</summary>
        private sealed class CalendarPanel : Control
        {
            private const int CellW = 28, CellH = 20, HeaderH = 22, NamesH = 18;
            private readonly DateTime? selected;
            private readonly DateTime min;
            private DateTime month;

            public CalendarPanel(DateTime? selected, DateTime min)
            {
                this.selected = selected;
                this.min = min;
                var shown = selected ?? DateTime.Today;
                month = new DateTime(shown.Year, shown.Month, 1);
                BackColor = SystemColors.Window;
                Size = new Size(7 * CellW + 2, HeaderH + NamesH + 6 * CellH + 4);
            }

            public event Action<DateTime> DateSelected;

            private DateTime FirstCell
            {
                get
                {
                    int offset = ((int)month.DayOfWeek - (int)CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek + 7) % 7;
                    return month.AddDays(-offset);
                }
            }

            private Rectangle CellRect(int index)
            {
                return new Rectangle(1 + index % 7 * CellW, HeaderH + NamesH + index / 7 * CellH, CellW, CellH);
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                var g = e.Graphics;
                var header = new Rectangle(0, 0, Width, HeaderH);
                g.FillRectangle(SystemBrushes.ActiveCaption, header);
                const TextFormatFlags center = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine;
                TextRenderer.DrawText(g, "<", Font, new Rectangle(0, 0, CellW, HeaderH), SystemColors.ActiveCaptionText, center);
                TextRenderer.DrawText(g, ">", Font, new Rectangle(Width - CellW, 0, CellW, HeaderH), SystemColors.ActiveCaptionText, center);
                TextRenderer.DrawText(g, month.ToString("MMMM yyyy", CultureInfo.CurrentCulture), Font, header, SystemColors.ActiveCaptionText, center);
                var names = CultureInfo.CurrentCulture.DateTimeFormat.ShortestDayNames;
                int first = (int)CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
                for (int i = 0; i < 7; i++)
                    TextRenderer.DrawText(g, names[(first + i) % 7], Font, new Rectangle(1 + i * CellW, HeaderH, CellW, NamesH), SystemColors.GrayText, center);
                for (int i = 0; i < 42; i++)
                {
                    var day = FirstCell.AddDays(i);
                    var r = CellRect(i);
                    var color = day.Month != month.Month || day < min ? SystemColors.GrayText : SystemColors.WindowText;
                    if (day == selected)
                    {
                        g.FillRectangle(SystemBrushes.Highlight, r);
                        color = SystemColors.HighlightText;
                    }
                    if (day == DateTime.Today) g.DrawRectangle(Pens.IndianRed, r.X, r.Y, r.Width - 1, r.Height - 1);
                    TextRenderer.DrawText(g, day.Day.ToString(CultureInfo.CurrentCulture), Font, r, color, center);
                }
            }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                base.OnMouseDown(e);
                if (e.Y < HeaderH)
                {
                    if (e.X < CellW) month = month.AddMonths(-1);
                    else if (e.X > Width - CellW) month = month.AddMonths(1);
                    Invalidate();
                    return;
                }
                for (int i = 0; i < 42; i++)
                {
                    if (!CellRect(i).Contains(e.Location)) continue;
                    var day = FirstCell.AddDays(i);
                    if (day >= min && DateSelected != null) DateSelected(day);
                    return;
                }
            }
        }
    }

    /// <summary>Memo in a single-line box: the box shows the first line, the button opens the whole text.</summary>
    public class MemoExEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateProperties() { return new RepositoryItemMemoExEdit(); }

        public new RepositoryItemMemoExEdit Properties { get { return (RepositoryItemMemoExEdit)base.Properties; } }

        protected override bool ForceReadOnly { get { return true; } }

        protected override string DisplayText { get { return Convert.ToString(EditValue, CultureInfo.CurrentCulture) ?? string.Empty; } }

        protected override string FormatEditValue()
        {
            var text = DisplayText.TrimStart('\r', '\n');
            int nl = text.IndexOfAny(new[] { '\r', '\n' });
            return nl < 0 ? text : text.Substring(0, nl) + " ...";
        }

        protected override Control CreatePopupControl()
        {
            return new TextBox
            {
                Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, AcceptsReturn = true,
                ReadOnly = Properties.ReadOnly, Text = DisplayText, Font = Font, Size = new Size(Math.Max(Width, 250), 150)
            };
        }

        protected override void OnPopupClosed(Control popupControl)
        {
            if (!Properties.ReadOnly && popupControl.Text != DisplayText)
            {
                SetEditValueFromUser(popupControl.Text);
                UpdateDisplay();
            }
        }
    }

    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox checkBox;
        private bool updating;

        public CheckEdit()
        {
            checkBox = new CheckBox { Dock = DockStyle.Fill };
            checkBox.CheckedChanged += (s, e) => { if (!updating) SetEditValueFromUser(checkBox.Checked); };
            Controls.Add(checkBox);
            ForwardEvents(checkBox);
            Size = new Size(75, 19);
            base.EditValue = false;
            OnPropertiesChanged();
        }

        protected override RepositoryItem CreateProperties() { return new RepositoryItemCheckEdit(); }

        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }

        public event EventHandler CheckedChanged;

        public bool Checked
        {
            get { return EditValue is bool && (bool)EditValue; }
            set { EditValue = value; }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set { base.EditValue = value is bool ? value : (object)(value != null && Convert.ToBoolean(value, CultureInfo.InvariantCulture)); }
        }

        protected override string DisplayText { get { return Properties.Caption; } }

        protected override void SetText(string value) { Properties.Caption = value; }

        protected override void OnEditValueChanged(EventArgs e)
        {
            base.OnEditValueChanged(e);
            CheckedChanged?.Invoke(this, e);
        }

        protected override void UpdateDisplay()
        {
            if (checkBox == null) return;
            updating = true;
            try { checkBox.Checked = Checked; }
            finally { updating = false; }
        }

        protected override void OnPropertiesChanged()
        {
            if (checkBox == null) return;
            checkBox.Text = Properties.Caption;
            checkBox.AutoCheck = !Properties.ReadOnly;
        }
    }

    /// <summary>Radio buttons for Properties.Items; EditValue is the Value of the selected item (null: none).</summary>
    public class RadioGroup : BaseEdit
    {
        private readonly Panel panel;
        private readonly List<RadioButton> buttons = new List<RadioButton>();
        private bool updating;

        public RadioGroup()
        {
            panel = new Panel { Dock = DockStyle.Fill, BorderStyle = BorderStyle.FixedSingle };
            panel.Resize += (s, e) => ArrangeButtons();
            Controls.Add(panel);
            Size = new Size(100, 96);
        }

        protected override RepositoryItem CreateProperties() { return new RepositoryItemRadioGroup(); }

        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }

        protected override string DisplayText
        {
            get { int i = IndexOf(EditValue); return i >= 0 ? Properties.Items[i].Description : string.Empty; }
        }

        private int IndexOf(object value)
        {
            if (value == null) return -1;
            var items = Properties.Items;
            for (int i = 0; i < items.Count; i++)
                if (Equals(items[i].Value, value)) return i;
            var text = Convert.ToString(value, CultureInfo.InvariantCulture);
            for (int i = 0; i < items.Count; i++)
                if (Convert.ToString(items[i].Value, CultureInfo.InvariantCulture) == text) return i;
            return -1;
        }

        protected override void OnPropertiesChanged()
        {
            if (panel == null) return;
            panel.SuspendLayout();
            foreach (var b in buttons) { panel.Controls.Remove(b); b.Dispose(); }
            buttons.Clear();
            foreach (var item in Properties.Items)
            {
                var b = new RadioButton { Text = item.Description, Tag = item, AutoCheck = !Properties.ReadOnly };
                b.CheckedChanged += RadioCheckedChanged;
                ForwardEvents(b);
                buttons.Add(b);
                panel.Controls.Add(b);
            }
            panel.ResumeLayout(false);
            ArrangeButtons();
            UpdateDisplay();
        }

        private void RadioCheckedChanged(object sender, EventArgs e)
        {
            var b = (RadioButton)sender;
            if (updating || !b.Checked) return;
            SetEditValueFromUser(((RadioGroupItem)b.Tag).Value);
        }

        private void ArrangeButtons()
        {
            if (buttons.Count == 0) return;
            var area = panel.ClientRectangle;
            area.Inflate(-2, -1);
            int w = Math.Max(1, area.Width / buttons.Count);
            for (int i = 0; i < buttons.Count; i++)
                buttons[i].SetBounds(area.X + i * w, area.Y, w, area.Height);
        }

        protected override void UpdateDisplay()
        {
            if (panel == null) return;
            updating = true;
            try
            {
                int index = IndexOf(EditValue);
                for (int i = 0; i < buttons.Count; i++) buttons[i].Checked = i == index;
            }
            finally { updating = false; }
        }
    }

    public class SimpleButton : Button
    {
        public IStyleController StyleController { get; set; }
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
    }

    /// <summary>List box over a DataSource; SelectedItem = null clears the selection.</summary>
    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public ListBoxControl() { IntegralHeight = false; }

        public new object SelectedItem
        {
            get { return base.SelectedItem; }
            set
            {
                if (value == null) SelectedIndex = -1;
                else base.SelectedItem = value;
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>Two panels with a splitter; Horizontal = side by side, SplitterPosition = size of Panel1.</summary>
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        private int pendingPosition = -1;

        public SplitContainerControl()
        {
            FixedPanel = FixedPanel.Panel1;
            Orientation = Orientation.Vertical;
        }

        public bool Horizontal
        {
            get { return Orientation == Orientation.Vertical; }
            set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; ApplyPosition(); }
        }

        public int SplitterPosition
        {
            get { return pendingPosition >= 0 ? pendingPosition : SplitterDistance; }
            set { pendingPosition = value; ApplyPosition(); }
        }

        private void ApplyPosition()
        {
            if (pendingPosition < 0) return;
            int total = Orientation == Orientation.Vertical ? Width : Height;
            if (pendingPosition + SplitterWidth + Panel2MinSize > total || pendingPosition < Panel1MinSize) return;
            try { SplitterDistance = pendingPosition; pendingPosition = -1; }
            catch (ArgumentException) { }
            catch (InvalidOperationException) { }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            ApplyPosition();
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { ApplyPosition(); }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { BorderStyle = BorderStyle.FixedSingle; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>Panel with a caption (Text) and a border.</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// Shows the standard WinForms MessageBox, not the skinned dialog that DevExpress draws.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>Error texts per control, shown with a WinForms ErrorProvider; HasErrors while any text is non-empty.</summary>
    public class DXErrorProvider : Component, ISupportInitialize
    {
        private readonly ErrorProvider provider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        private readonly Dictionary<Control, string> errors = new Dictionary<Control, string>();

        public DXErrorProvider() { }

        public DXErrorProvider(IContainer container) : this() { if (container != null) container.Add(this); }

        public ContainerControl ContainerControl
        {
            get { return provider.ContainerControl; }
            set { provider.ContainerControl = value; }
        }

        public void SetError(Control control, string errorText)
        {
            if (control == null) throw new ArgumentNullException("control");
            if (string.IsNullOrEmpty(errorText)) errors.Remove(control);
            else errors[control] = errorText;
            provider.SetError(control, errorText ?? string.Empty);
        }

        public bool HasErrors { get { return errors.Count > 0; } }

        protected override void Dispose(bool disposing)
        {
            if (disposing) provider.Dispose();
            base.Dispose(disposing);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
