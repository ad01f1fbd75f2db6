// Stands in for the Telerik WinForms controls: the list control with image items and the list view, on plain Windows Forms lists.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// A list of RadListDataItem rows, each drawn with its image and text (grey when disabled), one selected at a time.
    /// With AutoSizeItems the rows are as tall as their images need.
    /// </summary>
    public class RadListControl : Control, ISupportInitialize
    {
        private const int DefaultItemHeight = 18;
        private readonly ListBox _list;

        public RadListControl()
        {
            _list = new ListBox
            {
                Dock = DockStyle.Fill,
                DrawMode = DrawMode.OwnerDrawFixed,
                ItemHeight = DefaultItemHeight,
                IntegralHeight = false
            };
            _list.DrawItem += DrawListItem;
            Controls.Add(_list);
            Items = new RadListDataItemCollection(this);
        }

        public RadListDataItemCollection Items { get; }

        public bool AutoScroll { get; set; }

        /// <summary>
        /// AutoSizeItems here only raises the single row height that every row shares, to the
        /// tallest image plus 4 pixels. It never shrinks that height and ignores the text. In
        /// Telerik, by contrast, each item is sized to its own content.
        /// </summary>
        public bool AutoSizeItems { get; set; }

        public RadListDataItem SelectedItem
        {
            get { return _list.SelectedIndex >= 0 ? Items[_list.SelectedIndex] : null; }
            set { _list.SelectedIndex = value == null ? -1 : Items.IndexOf(value); }
        }

        public void ScrollToItem(RadListDataItem item)
        {
            int index = Items.IndexOf(item);
            if (index < 0)
            {
                return;
            }
            int visibleRows = Math.Max(1, _list.ClientSize.Height / _list.ItemHeight);
            if (index < _list.TopIndex)
            {
                _list.TopIndex = index;
            }
            else if (index >= _list.TopIndex + visibleRows)
            {
                _list.TopIndex = index - visibleRows + 1;
            }
        }

        public void BeginInit() { }

        public void EndInit() { }

        internal void ItemInserted(int index, RadListDataItem item)
        {
            _list.Items.Insert(index, item);
            ItemChanged(item);
        }

        internal void ItemRemoved(int index)
        {
            _list.Items.RemoveAt(index);
        }

        internal void ItemsCleared()
        {
            _list.Items.Clear();
        }

        internal void ItemChanged(RadListDataItem item)
        {
            if (AutoSizeItems && item.Image != null && item.Image.Height + 4 > _list.ItemHeight)
            {
                _list.ItemHeight = item.Image.Height + 4;
            }
            _list.Invalidate();
        }

        private void DrawListItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0 || e.Index >= Items.Count)
            {
                return;
            }
            RadListDataItem item = Items[e.Index];
            Rectangle bounds = e.Bounds;
            Color textColor = !item.Enabled ? SystemColors.GrayText
                : (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : e.ForeColor;
            Rectangle textBounds = bounds;
            if (item.Image != null)
            {
                int imageY = bounds.Y + (bounds.Height - item.Image.Height) / 2;
                int imageX = item.TextImageRelation == TextImageRelation.TextBeforeImage
                    ? bounds.Right - item.Image.Width - 2
                    : bounds.X + 2;
                e.Graphics.DrawImage(item.Image, imageX, imageY, item.Image.Width, item.Image.Height);
                if (item.TextImageRelation == TextImageRelation.TextBeforeImage)
                {
                    textBounds.Width -= item.Image.Width + 6;
                }
                else if (item.TextImageRelation != TextImageRelation.Overlay)
                {
                    textBounds.X += item.Image.Width + 6;
                    textBounds.Width -= item.Image.Width + 6;
                }
            }
            TextRenderer.DrawText(e.Graphics, item.Text, e.Font, textBounds, textColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            e.DrawFocusRectangle();
        }
    }

    public class RadListDataItem
    {
        private string _text;
        private System.Drawing.Image _image;
        private bool _enabled = true;
        private TextImageRelation _textImageRelation = TextImageRelation.ImageBeforeText;

        public RadListDataItem(string text)
        {
            _text = text;
        }

        internal RadListControl Owner { get; set; }

        public object Tag { get; set; }

        public string Text
        {
            get { return _text; }
            set { _text = value; Owner?.ItemChanged(this); }
        }

        public System.Drawing.Image Image
        {
            get { return _image; }
            set { _image = value; Owner?.ItemChanged(this); }
        }

        public TextImageRelation TextImageRelation
        {
            get { return _textImageRelation; }
            set { _textImageRelation = value; Owner?.ItemChanged(this); }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; Owner?.ItemChanged(this); }
        }

        public int RowIndex
        {
            get { return Owner == null ? -1 : Owner.Items.IndexOf(this); }
        }

        public bool Selected
        {
            get { return Owner != null && Owner.SelectedItem == this; }
            set
            {
                if (Owner == null)
                {
                    return;
                }
                if (value)
                {
                    Owner.SelectedItem = this;
                }
                else if (Owner.SelectedItem == this)
                {
                    Owner.SelectedItem = null;
                }
            }
        }

        public override string ToString()
        {
            return _text;
        }
    }

    public class RadListDataItemCollection : Collection<RadListDataItem>
    {
        private readonly RadListControl _owner;

        internal RadListDataItemCollection(RadListControl owner)
        {
            _owner = owner;
        }

        protected override void InsertItem(int index, RadListDataItem item)
        {
            base.InsertItem(index, item);
            item.Owner = _owner;
            _owner.ItemInserted(index, item);
        }

        protected override void RemoveItem(int index)
        {
            this[index].Owner = null;
            base.RemoveItem(index);
            _owner.ItemRemoved(index);
        }

        protected override void SetItem(int index, RadListDataItem item)
        {
            RemoveItem(index);
            InsertItem(index, item);
        }

        protected override void ClearItems()
        {
            foreach (RadListDataItem item in this)
            {
                item.Owner = null;
            }
            base.ClearItems();
            _owner.ItemsCleared();
        }
    }

    /// <summary>A list of text items shown under the columns' headers, one item a row.</summary>
    public class RadListView : Control, ISupportInitialize
    {
        private readonly ListView _view;
        private Size _itemSize = new Size(200, 20);

        public RadListView()
        {
            _view = new ListView
            {
                Dock = DockStyle.Fill,
                View = View.Details,
                FullRowSelect = true,
                HeaderStyle = ColumnHeaderStyle.Nonclickable
            };
            Controls.Add(_view);
            Columns = new ListViewColumnCollection(this);
            Items = new ListViewDataItemCollection(this);
        }

        public ListViewColumnCollection Columns { get; }

        public ListViewDataItemCollection Items { get; }

        /// <summary>
        /// Only the width is used here, as the width of every column header, both those present now
        /// and those added later. The height is ignored, unlike Telerik, where ItemSize sets the
        /// size of the items.
        /// </summary>
        public Size ItemSize
        {
            get { return _itemSize; }
            set
            {
                _itemSize = value;
                foreach (ColumnHeader header in _view.Columns)
                {
                    header.Width = value.Width;
                }
            }
        }

        /// <summary>
        /// This value is kept but never used, because this stub has no groups. In Telerik,
        /// GroupItemSize sets the size of the group items.
        /// </summary>
        public Size GroupItemSize { get; set; }

        public void BeginInit() { }

        public void EndInit() { }

        internal ColumnHeader AddColumnHeader(string text)
        {
            return _view.Columns.Add(text, _itemSize.Width);
        }

        internal void RowInserted(int index, ListViewDataItem item)
        {
            // Each row shows only the item's text, in its first column. The other columns stay
            // empty because these items hold no values for them, unlike Telerik items, which carry
            // a value for each column.
            _view.Items.Insert(index, new ListViewItem(item.Text));
        }

        internal void RowRemoved(int index)
        {
            _view.Items.RemoveAt(index);
        }

        internal void RowsCleared()
        {
            _view.Items.Clear();
        }
    }

    public class ListViewDetailColumn
    {
        private string _headerText;

        public ListViewDetailColumn(string name, string headerText)
        {
            Name = name;
            _headerText = headerText;
        }

        internal ColumnHeader Header { get; set; }

        public string Name { get; }

        public string HeaderText
        {
            get { return _headerText; }
            set
            {
                _headerText = value;
                if (Header != null)
                {
                    Header.Text = value;
                }
            }
        }
    }

    public class ListViewColumnCollection : Collection<ListViewDetailColumn>
    {
        private readonly RadListView _owner;

        internal ListViewColumnCollection(RadListView owner)
        {
            _owner = owner;
        }

        public void AddRange(ListViewDetailColumn[] columns)
        {
            foreach (ListViewDetailColumn column in columns)
            {
                Add(column);
            }
        }

        protected override void InsertItem(int index, ListViewDetailColumn item)
        {
            base.InsertItem(index, item);
            item.Header = _owner.AddColumnHeader(item.HeaderText);
        }
    }

    public class ListViewDataItem
    {
        public ListViewDataItem(string text)
        {
            Text = text;
        }

        public string Text { get; }
    }

    public class ListViewDataItemCollection : Collection<ListViewDataItem>
    {
        private readonly RadListView _owner;

        internal ListViewDataItemCollection(RadListView owner)
        {
            _owner = owner;
        }

        public ListViewDataItem Add(string text)
        {
            ListViewDataItem item = new ListViewDataItem(text);
            Add(item);
            return item;
        }

        protected override void InsertItem(int index, ListViewDataItem item)
        {
            base.InsertItem(index, item);
            _owner.RowInserted(index, item);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            _owner.RowRemoved(index);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            _owner.RowsCleared();
        }
    }
}
