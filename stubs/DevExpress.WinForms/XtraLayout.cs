// Stand-in for DevExpress XtraLayout (not the real library): a LayoutControl on System.Windows.Forms
// that places each item's control at the item's Location/Size (as the designer gives them, widths
// stretched to the control's width) and paints the item's Text as a caption to the left of it.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }

    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize, UseParentOptionsWithinBlock }

    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        private string text = string.Empty;
        private Point location;
        private Size size, textSize;
        private bool textVisible = true;
        private int textToControlDistance = -1;
        private TextAlignModeItem textAlignMode;
        private LayoutVisibility visibility;

        public string Name { get; set; }
        public string CustomizationFormText { get; set; }
        /// <summary>
        /// MinSize, MaxSize and SizeConstraintsType are stored but never read, so an item's size
        /// comes only from Size; XtraLayout applies MinSize and MaxSize when SizeConstraintsType is
        /// Custom.
        /// </summary>
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public bool AllowHotTrack { get; set; }

        public string Text { get { return text; } set { text = value ?? string.Empty; OnChanged(); } }
        public Point Location { get { return location; } set { location = value; OnChanged(); } }
        public Size Size { get { return size; } set { size = value; OnChanged(); } }
        public Size TextSize { get { return textSize; } set { textSize = value; OnChanged(); } }
        public bool TextVisible { get { return textVisible; } set { textVisible = value; OnChanged(); } }
        public int TextToControlDistance { get { return textToControlDistance; } set { textToControlDistance = value; OnChanged(); } }
        public TextAlignModeItem TextAlignMode { get { return textAlignMode; } set { textAlignMode = value; OnChanged(); } }
        public LayoutVisibility Visibility { get { return visibility; } set { visibility = value; OnChanged(); } }

        public LayoutControlGroup Parent { get; internal set; }

        public virtual LayoutControl Owner { get { return Parent != null ? Parent.Owner : null; } }

        internal bool IsHidden
        {
            get { return visibility == LayoutVisibility.Never || visibility == LayoutVisibility.OnlyInCustomization; }
        }

        protected void OnChanged()
        {
            var owner = Owner;
            if (owner != null) owner.RequestLayout();
        }

        public virtual void BeginInit() { }
        public virtual void EndInit() { OnChanged(); }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        private Control control;

        public Control Control { get { return control; } set { control = value; OnChanged(); } }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
    }

    public class LayoutItemCollection : Collection<BaseLayoutItem>
    {
        private readonly LayoutControlGroup group;

        internal LayoutItemCollection(LayoutControlGroup group) { this.group = group; }

        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (var item in items) { item.Parent = group; Items.Add(item); }
            group.ItemsChanged();
        }

        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            item.Parent = group;
            base.InsertItem(index, item);
            group.ItemsChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Parent = null;
            base.RemoveItem(index);
            group.ItemsChanged();
        }
    }

    /// <summary>A group of items; its own Location/Size are in the parent group's coordinates.</summary>
    public class LayoutControlGroup : BaseLayoutItem
    {
        private bool groupBordersVisible = true;
        private bool enabled = true;
        internal LayoutControl RootOwner;

        public LayoutControlGroup() { Items = new LayoutItemCollection(this); }

        public LayoutItemCollection Items { get; private set; }

        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }

        public bool GroupBordersVisible { get { return groupBordersVisible; } set { groupBordersVisible = value; OnChanged(); } }

        /// <summary>false disables the controls of all items in the group (and nested groups).</summary>
        public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }

        public override LayoutControl Owner { get { return RootOwner ?? base.Owner; } }

        internal void ItemsChanged() { OnChanged(); }
    }

    public class LayoutControl : Panel, ISupportInitialize, IStyleController
    {
        private const int RootPadding = 10, ItemPadding = 2, DefaultTextToControl = 4;
        private const int GroupInsetX = 12, GroupInsetTop = 31, GroupInsetBottom = 12, GroupCaptionHeight = 20;

        private LayoutControlGroup root;
        private int initCount;
        private bool inLayout;
        private int alignedTextWidth;
        private readonly List<KeyValuePair<Rectangle, LayoutControlItem>> captions = new List<KeyValuePair<Rectangle, LayoutControlItem>>();
        private readonly List<KeyValuePair<Rectangle, LayoutControlGroup>> frames = new List<KeyValuePair<Rectangle, LayoutControlGroup>>();
        private readonly Dictionary<LayoutControlItem, bool> itemEnabled = new Dictionary<LayoutControlItem, bool>();
        private readonly HashSet<Control> disabledByLayout = new HashSet<Control>();

        public LayoutControl()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        /// <summary>
        /// AllowCustomizationMenu is stored only and no context menu is shown, whereas XtraLayout
        /// offers a customization menu on right-click when it is true.
        /// </summary>
        public bool AllowCustomizationMenu { get; set; }

        public LayoutControlGroup Root
        {
            get { return root; }
            set
            {
                if (root != null) root.RootOwner = null;
                root = value;
                if (root != null) root.RootOwner = this;
                RequestLayout();
            }
        }

        public void BeginInit() { initCount++; }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            RequestLayout();
        }

        internal void RequestLayout()
        {
            if (initCount > 0 || inLayout) return;
            DoItemLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            RequestLayout();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            RequestLayout();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            Invalidate();
        }

        private void DoItemLayout()
        {
            if (root == null) return;
            inLayout = true;
            try
            {
                captions.Clear();
                frames.Clear();
                itemEnabled.Clear();
                alignedTextWidth = AlignedTextWidth(root);
                LayoutGroup(root, ClientRectangle, true, true, true);
            }
            finally { inLayout = false; }
            Invalidate();
        }

        private static IEnumerable<LayoutControlItem> AllItems(LayoutControlGroup g)
        {
            foreach (var child in g.Items)
            {
                var item = child as LayoutControlItem;
                if (item != null) yield return item;
                var group = child as LayoutControlGroup;
                if (group != null) foreach (var i in AllItems(group)) yield return i;
            }
        }

        private static bool HasCaption(LayoutControlItem item) { return item.TextVisible && item.Text.Length > 0; }

        /// <summary>
        /// Items that use the parent's text options share one caption width, as wide as the widest
        /// of their captions (the designer's TextSize or the text measured in this font).
        /// </summary>
        private int AlignedTextWidth(LayoutControlGroup g)
        {
            int width = 0;
            foreach (var item in AllItems(g))
                if (HasCaption(item) && (item.TextAlignMode == TextAlignModeItem.UseParentOptions || item.TextAlignMode == TextAlignModeItem.UseParentOptionsWithinBlock))
                    width = Math.Max(width, Math.Max(item.TextSize.Width, MeasureCaption(item.Text)));
            return width;
        }

        private int MeasureCaption(string text) { return TextRenderer.MeasureText(text, Font).Width; }

        private static bool Bordered(LayoutControlGroup g) { return g.GroupBordersVisible; }

        private static Padding Insets(LayoutControlGroup g, bool isRoot)
        {
            int pad = isRoot ? RootPadding : 0;
            if (!Bordered(g)) return new Padding(pad);
            return new Padding(pad + GroupInsetX, pad + (g.TextVisible ? GroupInsetTop : GroupInsetBottom), pad + GroupInsetX, pad + GroupInsetBottom);
        }

        /// <summary>
        /// Vertical ranges (in the group's design coordinates) that hidden items free: a hidden item's
        /// rows collapse when no visible item of the same group overlaps them, so the rows below move up.
        /// </summary>
        private static List<KeyValuePair<int, int>> CollapsedBands(LayoutControlGroup g)
        {
            var candidates = new List<KeyValuePair<int, int>>();
            foreach (var c in g.Items)
            {
                int bottom = c.Location.Y + c.Size.Height;
                if (c.IsHidden) candidates.Add(new KeyValuePair<int, int>(c.Location.Y, bottom));
                else if (c is LayoutControlGroup)
                {
                    int shrink = c.Size.Height - EffectiveHeight((LayoutControlGroup)c);
                    if (shrink > 0) candidates.Add(new KeyValuePair<int, int>(bottom - shrink, bottom));
                }
            }
            var bands = new List<KeyValuePair<int, int>>();
            foreach (var band in candidates)
            {
                bool overlapped = g.Items.Any(c => !c.IsHidden
                    && c.Location.Y < band.Value && c.Location.Y + EffectiveHeight(c) > band.Key);
                if (!overlapped) bands.Add(band);
            }
            bands.Sort((a, b) => a.Key.CompareTo(b.Key));
            var merged = new List<KeyValuePair<int, int>>();
            foreach (var b in bands)
            {
                if (merged.Count > 0 && b.Key <= merged[merged.Count - 1].Value)
                {
                    var last = merged[merged.Count - 1];
                    merged[merged.Count - 1] = new KeyValuePair<int, int>(last.Key, Math.Max(last.Value, b.Value));
                }
                else merged.Add(b);
            }
            return merged;
        }

        private static int EffectiveHeight(BaseLayoutItem item)
        {
            var g = item as LayoutControlGroup;
            if (g == null) return item.Size.Height;
            return Math.Max(0, g.Size.Height - CollapsedBands(g).Sum(b => b.Value - b.Key));
        }

        private void LayoutGroup(LayoutControlGroup g, Rectangle rect, bool isRoot, bool enabled, bool visible)
        {
            var inset = Insets(g, isRoot);
            if (visible && Bordered(g)) frames.Add(new KeyValuePair<Rectangle, LayoutControlGroup>(rect, g));
            var content = new Rectangle(rect.X + inset.Left, rect.Y + inset.Top,
                Math.Max(0, rect.Width - inset.Horizontal), Math.Max(0, rect.Height - inset.Vertical));
            int designWidth = g.Size.Width - inset.Horizontal;
            if (designWidth <= 0) designWidth = g.Items.Count > 0 ? g.Items.Max(i => i.Location.X + i.Size.Width) : 1;
            double sx = designWidth > 0 ? content.Width / (double)designWidth : 1.0;
            var bands = CollapsedBands(g);

            foreach (var child in g.Items)
            {
                int x1 = content.X + (int)Math.Round(child.Location.X * sx);
                int x2 = content.X + (int)Math.Round((child.Location.X + child.Size.Width) * sx);
                int shift = bands.Where(b => b.Value <= child.Location.Y).Sum(b => b.Value - b.Key);
                // Heights and vertical positions keep their design values (less any collapsed
                // bands) and are not scaled to the control's height, so spare height stays empty,
                // while XtraLayout sizes its items to fill the client area.
                var childRect = new Rectangle(x1, content.Y + child.Location.Y - shift, Math.Max(0, x2 - x1), EffectiveHeight(child));
                bool childVisible = visible && !child.IsHidden;
                var group = child as LayoutControlGroup;
                if (group != null) LayoutGroup(group, childRect, false, enabled && group.Enabled, childVisible);
                var item = child as LayoutControlItem;
                if (item != null) PlaceItem(item, childRect, childVisible, enabled);
            }
        }

        private void PlaceItem(LayoutControlItem item, Rectangle rect, bool visible, bool enabled)
        {
            var ctrl = item.Control;
            var content = Rectangle.Inflate(rect, -ItemPadding, -ItemPadding);
            int textWidth = 0, distance = 0;
            if (HasCaption(item))
            {
                if (item.TextAlignMode == TextAlignModeItem.AutoSize) textWidth = MeasureCaption(item.Text);
                else if (item.TextAlignMode == TextAlignModeItem.CustomSize) textWidth = item.TextSize.Width;
                else textWidth = alignedTextWidth;
                distance = item.TextToControlDistance >= 0 ? item.TextToControlDistance : DefaultTextToControl;
            }
            var ctrlRect = new Rectangle(content.X + textWidth + distance, content.Y,
                Math.Max(0, content.Width - textWidth - distance), Math.Max(0, content.Height));
            var edit = ctrl as BaseEdit;
            if (edit != null && edit.LayoutHeight > 0 && edit.LayoutHeight < ctrlRect.Height) ctrlRect.Height = edit.LayoutHeight;

            if (visible && textWidth > 0)
            {
                var captionRect = new Rectangle(content.X, content.Y, textWidth, Math.Max(13, Math.Min(ctrlRect.Height, 20)));
                captions.Add(new KeyValuePair<Rectangle, LayoutControlItem>(captionRect, item));
                itemEnabled[item] = enabled;
            }
            if (ctrl == null) return;
            if (ctrl.Parent != this) Controls.Add(ctrl);
            if (!visible) { ctrl.Visible = false; return; }
            ctrl.Bounds = ctrlRect;
            ctrl.Visible = true;
            ctrl.PerformLayout();
            if (!enabled)
            {
                if (ctrl.Enabled) { disabledByLayout.Add(ctrl); ctrl.Enabled = false; }
            }
            else if (disabledByLayout.Remove(ctrl)) ctrl.Enabled = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            foreach (var frame in frames)
            {
                var r = frame.Key;
                if (r.Width <= 1 || r.Height <= 1) continue;
                var border = new Rectangle(r.X + 2, r.Y + 2, r.Width - 5, r.Height - 5);
                using (var pen = new Pen(SystemColors.ControlDark)) g.DrawRectangle(pen, border);
                if (frame.Value.TextVisible)
                {
                    var band = new Rectangle(border.X + 1, border.Y + 1, border.Width - 1, GroupCaptionHeight);
                    using (var brush = new SolidBrush(SystemColors.ControlLight)) g.FillRectangle(brush, band);
                    g.DrawLine(SystemPens.ControlDark, band.Left, band.Bottom, band.Right, band.Bottom);
                    band.Inflate(-4, 0);
                    var color = Enabled && frame.Value.Enabled ? ForeColor : SystemColors.GrayText;
                    using (var bold = new Font(Font, FontStyle.Bold))
                        TextRenderer.DrawText(g, frame.Value.Text, bold, band, color,
                            TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
                }
            }
            foreach (var caption in captions)
            {
                bool enabled;
                itemEnabled.TryGetValue(caption.Value, out enabled);
                var color = Enabled && enabled ? ForeColor : SystemColors.GrayText;
                TextRenderer.DrawText(g, caption.Value.Text, Font, caption.Key, color,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
            }
        }
    }
}
