// Stand-in for the bControls list library that b4p.cs was written against, which can't be had: the
// drawn lists of categories and items, with only the members that b4p calls.
using System.Drawing;
using System.Windows.Forms;
namespace bControls {
/// <summary>A list entry. Colours are ARGB ints; TextPadding is the text's left offset.</summary>
public class _listItem {
public string Text = "";
public int ForeColor;
public int BackColor1;
public int TextPadding;
public float FontSize = 10f;
public string Font = "Arial";
internal bList list;
}

/// <summary>A list entry with a picture, placed within the entry's row.</summary>
public class _pictureListItem : _listItem {
public Image Image;
public int ImageLeft;
public int ImageTop;
public int ImageWidth;
public int ImageHeight;
}

/// <summary>
/// A list on its parent, one entry a row of ItemHeight, scrolling when the entries pass its height.
/// A click on an entry sets ClickedItem and LastClickedIndex, then raises Click.
/// </summary>
public class bList : ListBox {
public _listItem ClickedItem {get; private set;}
public int LastClickedIndex {get; private set;} = -1;
public bList(Control parent) {
DrawMode = DrawMode.OwnerDrawFixed;
IntegralHeight = false;
parent.Controls.Add(this);
}
public new int BackColor {get {return base.BackColor.ToArgb();} set {base.BackColor = Color.FromArgb(value);}}
public void Add(_listItem item) {item.list = this; Items.Add(item);}
public _listItem GetItem(int index) {return (_listItem)Items[index];}
/// <summary>An index past the removed row moves back by one, so it still names the same row.</summary>
public void RemoveAt(int index) {
Items.RemoveAt(index);
if (index <= LastClickedIndex) {LastClickedIndex--;}
}
public void Clear() {Items.Clear(); ClickedItem = null; LastClickedIndex = -1;}
protected override void OnDrawItem(DrawItemEventArgs e) {
if (e.Index < 0) {return;}
_listItem item = GetItem(e.Index);
Rectangle r = e.Bounds;
using (SolidBrush back = new SolidBrush(Color.FromArgb(item.BackColor1))) {e.Graphics.FillRectangle(back, r);}
_pictureListItem p = item as _pictureListItem;
if (p != null && p.Image != null) {e.Graphics.DrawImage(p.Image, r.Left + p.ImageLeft, r.Top + p.ImageTop, p.ImageWidth, p.ImageHeight);}
using (Font font = new Font(item.Font, item.FontSize))
using (SolidBrush fore = new SolidBrush(Color.FromArgb(item.ForeColor)))
using (StringFormat middle = new StringFormat {LineAlignment = StringAlignment.Center}) {
e.Graphics.DrawString(item.Text, font, fore, new RectangleF(r.Left + item.TextPadding, r.Top, r.Width - item.TextPadding, r.Height), middle);
}
}
protected override void OnMouseUp(MouseEventArgs e) {
base.OnMouseUp(e);
int index = IndexFromPoint(e.Location);
if (index < 0) {return;}
ClickedItem = GetItem(index);
LastClickedIndex = index;
base.OnClick(e);
}
/// <summary>Click is raised by OnMouseUp, for a click on an entry only.</summary>
protected override void OnClick(System.EventArgs e) {}
}

/// <summary>Works on one entry, its Value; a change to an entry in a list shows at once.</summary>
public class bListItem {
public _pictureListItem Value;
public void CreateNew() {Value = new _pictureListItem();}
public string Text {get {return Value.Text;} set {Value.Text = value; Changed();}}
public int ForeColor {get {return Value.ForeColor;} set {Value.ForeColor = value; Changed();}}
public int BackColor1 {get {return Value.BackColor1;} set {Value.BackColor1 = value; Changed();}}
public int TextPadding {get {return Value.TextPadding;} set {Value.TextPadding = value; Changed();}}
public float FontSize {get {return Value.FontSize;} set {Value.FontSize = value; Changed();}}
public string Font {get {return Value.Font;} set {Value.Font = value; Changed();}}
public int ImageLeft {get {return Value.ImageLeft;} set {Value.ImageLeft = value; Changed();}}
public int ImageTop {get {return Value.ImageTop;} set {Value.ImageTop = value; Changed();}}
public int ImageWidth {get {return Value.ImageWidth;} set {Value.ImageWidth = value; Changed();}}
public int ImageHeight {get {return Value.ImageHeight;} set {Value.ImageHeight = value; Changed();}}
public void SetImageFromExisting(Image image) {Value.Image = image; Changed();}
/// <summary>Value's position in its list, -1 while it is in none.</summary>
public int Index {get {return Value.list == null ? -1 : Value.list.Items.IndexOf(Value);}}
void Changed() {if (Value.list != null) {Value.list.Invalidate();}}
}
}
