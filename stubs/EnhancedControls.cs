// Stand-in for the Dbasic.EnhancedControls library that b4p.cs was written against, which can't be
// had: the forms, menus and controls that b4p builds, on the real Windows Forms, with only the
// members that b4p calls. A control's event runs the sub named after the control and the event in
// lower case, e.g. "__main_menu7_click"; a name with no sub does nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
namespace Dbasic.EnhancedControls {
public interface IEnhancedControl {void AddRunTimeEvent(string eventName, string subName);}

public class CEnhancedObject {
b4p b;
/// <summary>Each object that b4p registers, with its name, e.g. the category list and "__main_clist".</summary>
public Hashtable htShemotAzamim = new Hashtable();
public CEnhancedObject(b4p b) {this.b = b;}
/// <summary>The control "__main_form1" for ("main", "Form1").</summary>
public object GetControlStringOrRef(string module, string name) {
return b.htControls[("__" + module + "_" + name).ToLowerInvariant()];
}
/// <summary>A registered object's Click: runs the sub "registered name_click".</summary>
public void MetapelEruim(object sender, EventArgs e) {
RunSub(htShemotAzamim[sender] + "_click");
}
public void AddRunTimeEvent(object obj, string name, string eventName, string subName) {
EventInfo ev = obj.GetType().GetEvent(eventName, BindingFlags.IgnoreCase | BindingFlags.Public | BindingFlags.Instance);
EventHandler run = delegate {RunSub(subName);};
ev.AddEventHandler(obj, Delegate.CreateDelegate(ev.EventHandlerType, run.Target, run.Method));
}
internal void RunSub(string subName) {
b4p.del0 sub = b.htSubs[subName] as b4p.del0;
if (sub != null) {sub();}
}
internal static ImageLayout Layout(string imageMode) {
return imageMode == "cStretchImage" ? ImageLayout.Stretch : imageMode == "cNormalImage" ? ImageLayout.None : ImageLayout.Center;
}
}

/// <summary>
/// A window of screenX x screenY under its menu bar. Closing a form other than b4p.mainForm only
/// hides it; closing mainForm ends the program. Both raise "close" first, unless b4p.quitFlag is set.
/// </summary>
public class CEnhancedForm : Form, IEnhancedControl {
b4p b;
public string name;
Bitmap background;
/// <summary>Draws on the form's background picture.</summary>
public Graphics graphics;
public CEnhancedForm(b4p b) {
this.b = b;
Menu = new MainMenu();
ClientSize = new Size(b.screenX, b.screenY);
background = new Bitmap(b.screenX, b.screenY);
graphics = Graphics.FromImage(background);
BackgroundImage = background;
BackgroundImageLayout = ImageLayout.None;
}
public Bitmap MyBitmap {get {return background;} set {graphics.DrawImage(value, 0, 0);}}
public void AddEvents() {
FormClosing += (s, e) => {
if (b.quitFlag || this == b.mainForm) {return;}
e.Cancel = true;
Hide();
b.CEnhancedObject.RunSub(name + "_close");
};
FormClosed += (s, e) => {
if (b.quitFlag) {return;}
b.CEnhancedObject.RunSub(name + "_close");
b.CloseProgram();
};
}
/// <summary>
/// Shows the form in front; b4p.alFormsDisplayOrder lists the shown forms, the front one last. The
/// first form shown is mainForm, and the one that b4p's message loop runs, so the loop ends with it.
/// </summary>
public void show() {
if (b.mainForm == null) {b.mainForm = b.shownForm = this;}
b.alFormsDisplayOrder.Remove(this);
b.alFormsDisplayOrder.Add(this);
ClientSize = new Size(b.screenX, b.screenY);
Show();
BringToFront();
Activate();
}
public void close() {Hide();}
protected override void OnVisibleChanged(EventArgs e) {
if (!Visible) {b.alFormsDisplayOrder.Remove(this);}
base.OnVisibleChanged(e);
}
public void AddRunTimeEvent(string eventName, string subName) {b.CEnhancedObject.AddRunTimeEvent(this, name, eventName, subName);}
}

/// <summary>An entry of a form's menu bar, or of another menu; "-" is a separator.</summary>
public class CEnhancedMenu : MenuItem, IEnhancedControl {
b4p b;
public string name;
public CEnhancedMenu(b4p b) {this.b = b;}
public void AddToObject(string parent) {
object p = b.htControls[parent];
if (p is CEnhancedForm) {((CEnhancedForm)p).Menu.MenuItems.Add(this);} else {((MenuItem)p).MenuItems.Add(this);}
}
public void AddEvents() {Click += delegate {b.CEnhancedObject.RunSub(name + "_click");};}
public void AddRunTimeEvent(string eventName, string subName) {b.CEnhancedObject.AddRunTimeEvent(this, name, eventName, subName);}
}

public class CEnhancedLabel : Label, IEnhancedControl {
b4p b;
public string name;
public CEnhancedLabel(b4p b) {this.b = b;}
public bool MyEnabled {get {return Enabled;} set {Enabled = value;}}
public bool Transparent {get {return BackColor == Color.Transparent;} set {if (value) {BackColor = Color.Transparent;}}}
public void AddRunTimeEvent(string eventName, string subName) {b.CEnhancedObject.AddRunTimeEvent(this, name, eventName, subName);}
}

/// <summary>A button showing MyBitmap, laid out by imageMode, under its Text.</summary>
public class CEnhancedImageButton : Button, IEnhancedControl {
b4p b;
public string name;
public CEnhancedImageButton(b4p b) {this.b = b;}
public Bitmap MyBitmap {get {return (Bitmap)BackgroundImage;} set {BackgroundImage = value;}}
public string imageMode {set {BackgroundImageLayout = CEnhancedObject.Layout(value);}}
public bool Transparent {get {return FlatStyle == FlatStyle.Flat;} set {if (value) {FlatStyle = FlatStyle.Flat;}}}
/// <summary>The mouse button released on the button raises "buttonup".</summary>
public void AddEvents() {
MouseUp += (s, e) => {if (ClientRectangle.Contains(e.Location)) {b.CEnhancedObject.RunSub(name + "_buttonup");}};
}
public void AddRunTimeEvent(string eventName, string subName) {b.CEnhancedObject.AddRunTimeEvent(this, name, eventName, subName);}
}

public class CEnhancedImage : PictureBox, IEnhancedControl {
b4p b;
public string name;
public CEnhancedImage(b4p b) {this.b = b;}
public Bitmap MyBitmap {get {return (Bitmap)BackgroundImage;} set {BackgroundImage = value;}}
public string MyImageMode {set {BackgroundImageLayout = CEnhancedObject.Layout(value);}}
public void AddEvents() {Click += delegate {b.CEnhancedObject.RunSub(name + "_click");};}
public void AddRunTimeEvent(string eventName, string subName) {b.CEnhancedObject.AddRunTimeEvent(this, name, eventName, subName);}
}

public class CEnhancedRadioBtn : RadioButton, IEnhancedControl {
b4p b;
public string name;
public CEnhancedRadioBtn(b4p b) {this.b = b;}
public void AddEvents() {Click += delegate {b.CEnhancedObject.RunSub(name + "_click");};}
public void AddRunTimeEvent(string eventName, string subName) {b.CEnhancedObject.AddRunTimeEvent(this, name, eventName, subName);}
}

/// <summary>A drop-down list.</summary>
public class CEnhancedCombo : ComboBox, IEnhancedControl {
b4p b;
public string name;
public CEnhancedCombo(b4p b) {this.b = b; DropDownStyle = ComboBoxStyle.DropDownList;}
public void AddEvents() {SelectedIndexChanged += delegate {b.CEnhancedObject.RunSub(name + "_selectionchanged");};}
public void AddRunTimeEvent(string eventName, string subName) {b.CEnhancedObject.AddRunTimeEvent(this, name, eventName, subName);}
}

public class CEnhancedTextBox : TextBox, IEnhancedControl {
b4p b;
public string name;
public CEnhancedTextBox(b4p b) {this.b = b;}
public bool multiline {get {return Multiline;} set {Multiline = value;}}
public void AddEvents() {Click += delegate {b.CEnhancedObject.RunSub(name + "_click");};}
public void AddRunTimeEvent(string eventName, string subName) {b.CEnhancedObject.AddRunTimeEvent(this, name, eventName, subName);}
}

/// <summary>
/// A grid over dataTable. Cells are read and written by column name (any case) and by row of the
/// DefaultView, so a RowFilter on it decides which rows the indexes count.
/// </summary>
public class CEnhancedTable : DataGrid, IEnhancedControl {
b4p b;
public string name;
public DataTable dataTable;
public CEnhancedTable(b4p b, string name) {
this.b = b;
dataTable = new DataTable(name);
TableStyles.Add(new DataGridTableStyle());
DataSource = dataTable;
}
public Color propColor {get {return BackgroundColor;} set {BackgroundColor = value;}}
public void AddEvents() {Click += delegate {b.CEnhancedObject.RunSub(name + "_click");};}
public void AddRunTimeEvent(string eventName, string subName) {b.CEnhancedObject.AddRunTimeEvent(this, name, eventName, subName);}
/// <summary>Appends a row, the values by column position.</summary>
public void AddRow(params object[] values) {dataTable.Rows.Add(values);}
public string GetCell(string column, int row, bool asString) {return dataTable.DefaultView[row][column].ToString();}
public void SetCell(string column, int row, string value) {dataTable.DefaultView[row].Row[column] = value;}
/// <summary>The file's rows replace the table's; with createColumns, the first line names the columns.</summary>
public void LoadCSV(string file, char separator, bool headersExist, bool createColumns) {
string[] lines = File.ReadAllLines(file, Encoding.UTF8);
dataTable.Rows.Clear();
if (createColumns) {
dataTable.Columns.Clear();
foreach (string column in Split(lines[0], separator)) {dataTable.Columns.Add(column);}
}
for (int i = headersExist ? 1 : 0; i < lines.Length; i++) {dataTable.Rows.Add(Split(lines[i], separator));}
dataTable.AcceptChanges();
}
/// <summary>Every row of the table, whatever the view's filter shows.</summary>
public void SaveCSV(string file, char separator, bool saveHeaders) {
using (StreamWriter w = new StreamWriter(file, false, new UTF8Encoding(false))) {
if (saveHeaders) {
List<object> names = new List<object>();
foreach (DataColumn c in dataTable.Columns) {names.Add(c.ColumnName);}
w.WriteLine(Join(names, separator));
}
foreach (DataRow r in dataTable.Rows) {w.WriteLine(Join(r.ItemArray, separator));}
}
}
/// <summary>A value holding the separator or a quote is quoted, its quotes doubled.</summary>
static string Join(IEnumerable<object> values, char separator) {
List<string> fields = new List<string>();
foreach (object v in values) {
string s = v.ToString();
fields.Add(s.IndexOf(separator) < 0 && s.IndexOf('"') < 0 ? s : "\"" + s.Replace("\"", "\"\"") + "\"");
}
return string.Join(separator.ToString(), fields);
}
static string[] Split(string line, char separator) {
List<string> fields = new List<string>();
StringBuilder field = new StringBuilder();
bool quoted = false;
for (int i = 0; i < line.Length; i++) {
char c = line[i];
if (quoted && c == '"' && i + 1 < line.Length && line[i + 1] == '"') {field.Append(c); i++;}
else if (c == '"') {quoted = !quoted;}
else if (c == separator && !quoted) {fields.Add(field.ToString()); field.Length = 0;}
else {field.Append(c);}
}
fields.Add(field.ToString());
return fields.ToArray();
}
}
}
