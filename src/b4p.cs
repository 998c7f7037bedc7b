/*
 * Runs a desktop check-list editor that keeps categories and their items in two hidden tables and
 * shows them as picture lists on a Categories form and an Items form. The tables are loaded from
 * semicolon-separated files in the program folder's Data directory. The constructor first
 * registers every event sub by name in htSubs and builds all forms and controls in initialize. It
 * then sets the state fields in _globals and runs __main_app_start, which loads the data, fills
 * the category list, restores the save-on-exit setting and shows the first forms. The New, Edit
 * and Delete buttons call __main_modi, which records the pending change in the var__main_edit_*
 * fields and opens the New / Edit form; that form's save button reads those fields back, so
 * __main_modi must run first. A device connection object copies the three data files to or from a
 * folder whose path is read from a file on the device, and every sub passes its own exceptions to
 * ShowError.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using Dbasic.EnhancedControls;
using System.Threading;
using System.Xml.Serialization;
namespace Dbasic {
/// <summary>
/// Holds the whole program in one instance. Every handler is a private method returning a string,
/// and all of them share the fields below, so state such as the current selection or the pending
/// edit lives here and not in locals.
/// </summary>
public class b4p {
/// <summary>
/// Signatures for the subs stored in htSubs: each returns a string and takes from zero to three
/// string arguments, matching del0 to del3. Only del0 and del1 are used in initialize; del1 serves
/// the four subs that take one argument: __main_get_cat_by_name, __main_fill_combo, __main_get_cat
/// and __main_filter_items.
/// </summary>
public delegate string del0();
public delegate string del1(string a);
public delegate string del2(string a,string b);
public delegate string del3(string a,string b,string c);
public const double fixX = 1d;
public const double fixY = 1d;
/// <summary>
/// Every conversion between numbers and strings in the subs passes this culture, so
/// (-1.0).ToString(cul) gives "-1" and fractions use a period whatever the machine's regional
/// settings are. The false argument turns off the user's overrides of the culture's settings.
/// </summary>
public static System.Globalization.CultureInfo cul = new System.Globalization.CultureInfo("en-US", false);
public static double scaleX = 1.0;
public static double scaleY = 1.0;
public static bool autoScale = false;
public Dbasic.EnhancedControls.CEnhancedForm mainForm;
public Dbasic.EnhancedControls.CEnhancedForm shownForm;
public Dbasic.EnhancedControls.CEnhancedObject CEnhancedObject;
public Color transColor = Color.Violet;
public SolidBrush foreBrush = new SolidBrush(Color.Violet);
/// <summary>
/// Maps each sub's name, such as "__main_clist_click", to its delegate, and is filled once in
/// initialize. Hashtable.Add throws on a key that is already present, so each name can be
/// registered only once.
/// </summary>
public Hashtable htSubs = new Hashtable();
/// <summary>
/// Holds every form, control, menu and library object under its field name, for example
/// "__main_form2". ShowError scans it for running timers, CloseProgram closes and disposes what it
/// holds, and __main_app_start checks it for an older object before storing a new one.
/// </summary>
public CHtControls htControls = new CHtControls();
public System.Text.ASCIIEncoding ae = new System.Text.ASCIIEncoding();public string sender = "";
public System.Collections.CaseInsensitiveComparer caseNotCompare;
public System.Collections.Comparer caseCompare;
public CCompareNumbers numbersCompare;
/// <summary>
/// Set once shutdown begins, either by CloseProgram or by a No answer in ShowError. While it is
/// set, ShowError returns true at once without a dialog, so errors raised during shutdown do not
/// ask the user again.
/// </summary>
public bool quitFlag;
Other Other;
private Object[] localVars;
public string dateFormat = "MM/dd/yyyy";
public string timeFormat = "HH:mm";
/// <summary>
/// Open readers and writers, keyed by name. The subs here use only the key "_main_c1", and each
/// opens, uses, closes and removes it within one method. Hashtable.Add rejects a key that is still
/// present, so a stream must be removed before the next one is added under that key. CloseProgram
/// closes any stream still left.
/// </summary>
public Hashtable htStreams = new Hashtable();
private Random rnd = new Random();
/// <summary>
/// The folder the program starts from. The data files are read from and saved to its Data
/// subfolder, and the path file copied from the device is placed directly in it.
/// </summary>
public string b4pdir=Application.StartupPath;
public static string cPPC="false";
/// <summary>
/// Default screen size. initialize replaces it with 480 wide by 588 high before any control is
/// built.
/// </summary>
public int screenY = 268;
public int screenX = 238;
public string icon = "";
public Thread tdRunning = Thread.CurrentThread;public Exception lastError;public System.Collections.ArrayList alFormsDisplayOrder = new System.Collections.ArrayList();
/// <summary>
/// Runs the whole program. It creates the helper objects, stores per-thread values, builds the
/// interface and enters the message loop, and it returns only when that loop ends or startup fails.
/// Any exception that reaches this level is caught once and shown as a loading error, after which
/// the constructor returns and Main ends.
/// </summary>
public b4p(string[] args) {try {CEnhancedObject = new Dbasic.EnhancedControls.CEnhancedObject(this);
Other = new Other(this);
// Thread.SetData stores each value in a named data slot of the current thread, where code on the
// same thread can read it back with Thread.GetData. The "b4p" slot holds this instance. cPPC is
// the string "false", so Boolean.Parse stores false.
Thread.SetData(Thread.GetNamedDataSlot("cPPC"), Boolean.Parse(cPPC));
Thread.SetData(Thread.GetNamedDataSlot("optimized"), true);
Thread.SetData(Thread.GetNamedDataSlot("b4p"), this);
Thread.SetData(Thread.GetNamedDataSlot("version"), 6.9);
// The order matters. initialize builds the controls and registers the subs, _globals then sets the
// state fields, and __main_app_start needs both, because it reads controls such as __main_table1
// and the menu items.
var__main_args = args;initialize();
_globals();__main_app_start();
// The message loop starts only if shownForm has been set by the end of startup. Otherwise the
// constructor returns and the program ends without a window.
if (shownForm != null) {
Application.Run(shownForm);}} catch (Exception e) {MessageBox.Show("Error loading program.\n" + e.Message, "Basic4ppc", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);}}
/// <summary>
/// Puts every script-level variable into its starting state. Numbers are kept as strings made with
/// cul, so -1 is stored as "-1". Like every sub, it returns an empty string.
/// </summary>
private string _globals() {
// "-1" in the two last-clicked fields means that no list entry is highlighted. The click handlers
// then skip restoring the colors of a previous entry.
var__main_plastclicked = (-1.0).ToString(cul);
var__main_clastclicked = (-1.0).ToString(cul);
// The four edit fields start at "0". __main_modi overwrites all of them before the New / Edit form
// opens, and no branch of the save button matches "0", so saving before any New, Edit or Delete
// tap changes nothing.
var__main_edit_type = "0";
var__main_edit_what = "0";
var__main_edit_num = "0";
var__main_edit_cat = "0";
// The tap fields start at four different negative values: -3 and -4 for categories, -5 and -6 for
// items. The two fields of a pair never equal each other or any real list index, so no double tap
// can be detected until two real taps have been recorded.
var__main_ctap1 = (-3.0).ToString(cul);
var__main_ctap2 = (-4.0).ToString(cul);
var__main_ptap1 = (-5.0).ToString(cul);
var__main_ptap2 = (-6.0).ToString(cul);
// "-1" until a transfer button is used. Afterwards it holds "0" after a connection check, "1"
// after a retrieve and "2" after a send.
var__main_conn_what = (-1.0).ToString(cul);
var__main_dev_path = "";

return "";
}

string[] var__main_args;
/// <summary>
/// Index of the highlighted entry in the item list and in the category list, as a string formatted
/// with cul, or "-1" when none is highlighted. The click handlers use it to restore the previous
/// entry's colors, and deleting or moving an entry lowers it by one.
/// </summary>
string var__main_plastclicked = "";
string var__main_clastclicked = "";
/// <summary>
/// Set together by __main_modi: the kind of record ("CAT" or "ITM"), the action ("ADD", "MOD" or
/// "DEL"), the list index and a category code. After the user confirms,
/// __main_imagebutton22_buttonup reads the kind, action and code. When an item is moved to another
/// category, edit_num gives the entry removed from the item list.
/// </summary>
string var__main_edit_type = "";
string var__main_edit_what = "";
string var__main_edit_num = "";
string var__main_edit_cat = "";
/// <summary>
/// The last two tap indexes for the category list (ctap) and the item list (ptap). A double tap is
/// detected when both fields and the current index agree.
/// </summary>
string var__main_ctap1 = "";
string var__main_ctap2 = "";
string var__main_ptap1 = "";
string var__main_ptap2 = "";
/// <summary>
/// Records which transfer action ran last.
/// </summary>
string var__main_conn_what = "";
/// <summary>
/// The data folder on the device: the first line of the path file copied from the device, followed
/// by "\\Data\\".
/// </summary>
string var__main_dev_path = "";
/// <summary>
/// Control fields, grouped by the form initialize places them on: __main_form2 is the Items screen,
/// __main_form3 the New / Edit dialog, __main_form5 the Help screen, __main_form4 the logo screen
/// and __main_form1 the Categories screen.
/// </summary>
CEnhancedForm __main_form2;
CEnhancedLabel __main_label2;
CEnhancedImageButton __main_imagebutton16,__main_imagebutton15,__main_imagebutton14,__main_imagebutton13,__main_imagebutton12,__main_imagebutton11,__main_imagebutton52,__main_imagebutton51,__main_imagebutton50;
CEnhancedImage __main_image13,__main_image12,__main_image11;
CEnhancedMenu __main_menu27,__main_menu3,__main_menu4,__main_menu13,__main_menu14,__main_menu15,__main_menu16,__main_menu17,__main_menu18;
CEnhancedForm __main_form3;
CEnhancedRadioBtn __main_radiobtn2,__main_radiobtn1;
CEnhancedCombo __main_combobox1;
CEnhancedLabel __main_label5,__main_label3;
CEnhancedTextBox __main_textbox1;
CEnhancedImageButton __main_imagebutton23,__main_imagebutton22;
CEnhancedImage __main_image23,__main_image22,__main_image21;
CEnhancedImageButton __main_imagebutton55,__main_imagebutton54,__main_imagebutton53;
CEnhancedMenu __main_menu30,__main_menu5,__main_menu6,__main_menu19,__main_menu20,__main_menu21,__main_menu22,__main_menu23,__main_menu24;
CEnhancedForm __main_form5;
CEnhancedLabel __main_label10,__main_label9,__main_label8,__main_label7,__main_label6;
CEnhancedImage __main_image10,__main_image9,__main_image8,__main_image7,__main_image6;
CEnhancedMenu __main_menu26;
CEnhancedForm __main_form4;
CEnhancedLabel __main_label4;
CEnhancedImage __main_image4;
CEnhancedMenu __main_menu32,__main_menu33;
CEnhancedForm __main_form1;
CEnhancedImageButton __main_imagebutton10,__main_imagebutton9,__main_imagebutton8,__main_imagebutton7;
CEnhancedLabel __main_label1;
/// <summary>
/// Hidden images whose bitmaps are the unchecked mark (__main_ch0) and the checked mark
/// (__main_ch1). Each item entry copies one of them through SetImageFromExisting, depending on its
/// status.
/// </summary>
CEnhancedImage __main_ch1,__main_ch0;
/// <summary>
/// Hidden tables that hold the data. __main_table1 holds categories with code and name columns.
/// __main_table2 holds items with category, name and status columns; a new item's status is "0" and
/// a toggle switches it between "0" and "1".
/// </summary>
CEnhancedTable __main_table2,__main_table1;
CEnhancedImageButton __main_imagebutton6,__main_imagebutton5,__main_imagebutton4,__main_imagebutton3,__main_imagebutton2,__main_imagebutton1;
CEnhancedImage __main_image3,__main_image2,__main_image1;
CEnhancedMenu __main_menu25,__main_menu1,__main_menu2,__main_menu8,__main_menu7,__main_menu9,__main_menu10,__main_menu11,__main_menu12;
/// <summary>
/// The category list on form1 and the item list on form2, each with one shared item object. The
/// code either calls CreateNew, sets properties and adds its Value to the list, or assigns an
/// existing entry to Value and then changes that entry's text or colors.
/// </summary>
bControls.bList __main_clist;
bControls.bListItem __main_citem;
bControls.bList __main_plist;
bControls.bListItem __main_pitem;
FormLib.FormLib __main_flib;
/// <summary>
/// Connection to the device. __main_app_start creates it and calls Connect once, and every transfer
/// button checks IsConnected before doing anything else.
/// </summary>
RAPIDesktop.RAPIDesktop __main_rapi;
/// <summary>
/// Entry point, marked for the single-threaded apartment that Windows Forms expects. All the work,
/// including the message loop, happens inside the b4p constructor.
/// </summary>
[STAThread]
static void Main(string[] args) {new b4p(args);}

/// <summary>
/// Attaches a sub to an event of a named object at run time. Objects in htControls that implement
/// IEnhancedControl register the event themselves; any other object is handed to CEnhancedObject
/// together with its name.
/// </summary>
private void AddRuntimeEvent(string name,string eventName,string subName)
{
if (htControls[name] is IEnhancedControl) {((IEnhancedControl)htControls[name]).AddRunTimeEvent(eventName,subName);} else {CEnhancedObject.AddRunTimeEvent(htControls[name], name, eventName, subName);}
}
/// <summary>
/// Compares two values as strings, except that an empty string and "0" count as equal in either
/// order. ("", "0") and ("0", "") are both true, but ("0", "0.0") is false because no number
/// parsing takes place.
/// </summary>
public bool CompareEqual(string lSide, string rSide)
{
if ((lSide == "" && rSide == "0") || (lSide == "0" && rSide == "")){return true;}
return lSide == rSide;
}

/// <summary>
/// One-sided version: only an empty left side matches "0" on the right. ("", "0") is true, but
/// ("0", "") is false. Most tests here put a variable on the left and a literal on the right, so an
/// empty variable counts as "0".
/// </summary>
public bool LCompareEqual(string lSide, string rSide)
{
if (lSide == "" && rSide == "0"){return true;}
return lSide == rSide;
}

/// <summary>
/// Mirror of LCompareEqual: "0" on the left matches an empty right side, so ("0", "") is true and
/// ("", "0") is false.
/// </summary>
public bool RCompareEqual(string lSide, string rSide)
{
if (lSide == "0" && rSide == ""){return true;}
return lSide == rSide;
}

/// <summary>
/// Reports an exception from a sub and asks whether to continue. It returns true when the program
/// is quitting, either already or because the user answered No, and false when the user chose to go
/// on. Every caller here discards the result and returns an empty string.
/// </summary>
public bool ShowError(Exception ex,string subName) {
	// Puts back the default cursor before the dialog, in case the failing sub had changed it.
	System.Windows.Forms.Cursor.Current = Cursors.Default;
	if (quitFlag) {return true;}
	string message="An error occurred on sub "+subName+".\r\n\r\n"+ex.Message+"\r\nContinue?";
	System.Collections.ArrayList timerList = new System.Collections.ArrayList();
	object obj;
	// Enabled Windows Forms timers are stopped while the question is open, so their ticks cannot
	// run subs and raise more errors behind the dialog. Only the timers stopped here are
	// remembered, and only they are restarted.
	foreach (System.Collections.DictionaryEntry de in htControls) {
		obj = de.Value;
		if (obj is System.Windows.Forms.Timer && ((System.Windows.Forms.Timer)obj).Enabled) {
			((System.Windows.Forms.Timer)obj).Enabled = false;
			timerList.Add(obj);}
	}
	// No sets quitFlag and closes the main form if one is set. The paused timers stay stopped.
	if (MessageBox.Show(message, "Basic4ppc", MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1)==DialogResult.No) {
		quitFlag = true;
		if (mainForm != null) {
			mainForm.Close();
		}
		return true;
	}
	// Yes restarts exactly the timers that were running before the dialog opened.
	foreach (System.Windows.Forms.Timer t in timerList) {t.Enabled = true;}
	return false;
}

/// <summary>
/// Shuts the program down. It marks the quit state, closes all streams, closes the secondary forms,
/// stops timers, disposes every object in htControls, empties the registries and ends the message
/// loop.
/// </summary>
public void CloseProgram() {
		quitFlag=true;
		shownForm = null;
		// Forgets the name records that __main_app_start stores in htShemotAzamim for the library
		// objects.
		if (CEnhancedObject.htShemotAzamim != null) {CEnhancedObject.htShemotAzamim.Clear();}
		// Every open stream is closed before the table is cleared. Each value is cast to IStream,
		// so any other kind of object stored there would throw at this point.
		foreach (DictionaryEntry entry in htStreams) { ((IStream)entry.Value).Close();}
		htStreams.Clear();
		object obj;
		foreach (DictionaryEntry entry in htControls) {
			obj = entry.Value;
			// Forms other than the main form are closed and timers are stopped. The main form is
			// not closed here, but it still reaches the Dispose step below if it is held in
			// htControls.
			if (obj is CEnhancedForm && obj!=mainForm) {
				((CEnhancedForm)obj).Close();
			} else if (obj is System.Windows.Forms.Timer) {
				((System.Windows.Forms.Timer)obj).Enabled = false;
			}
			// Each Dispose is wrapped on its own, so one object that throws while being disposed
			// does not stop the cleanup of the rest.
			try {
			if (obj != null && obj is IDisposable) {((IDisposable)obj).Dispose();}
			} catch {}
		}
		// After the registry is emptied, a collection is forced and ExitThread asks this thread's
		// message loop, started in the constructor, to end. The cursor is reset last.
		htControls.Clear();
		GC.Collect();
		Application.ExitThread();
		System.Windows.Forms.Cursor.Current = Cursors.Default;
}
/// <summary>
/// Forwarders for the transfer buttons copied onto the New / Edit form (55, 54, 53) and the Items
/// form (52, 51, 50). Each calls the matching Categories-form handler, Send (10), Retrieve (9) or
/// Check (8), so the bottom bar acts the same on every screen.
/// </summary>
private string __main_imagebutton55_buttonup() {
try {
__main_imagebutton10_buttonup();
return "";
} catch (Exception e) {ShowError(e, "_main_imagebutton55_buttonup");return "";}}

private string __main_imagebutton54_buttonup() {
try {
__main_imagebutton9_buttonup();
return "";
} catch (Exception e) {ShowError(e, "_main_imagebutton54_buttonup");return "";}}

private string __main_imagebutton53_buttonup() {
try {
__main_imagebutton8_buttonup();
return "";
} catch (Exception e) {ShowError(e, "_main_imagebutton53_buttonup");return "";}}

private string __main_imagebutton52_buttonup() {
try {
__main_imagebutton10_buttonup();
return "";
} catch (Exception e) {ShowError(e, "_main_imagebutton52_buttonup");return "";}}

private string __main_imagebutton51_buttonup() {
try {
__main_imagebutton9_buttonup();
return "";
} catch (Exception e) {ShowError(e, "_main_imagebutton51_buttonup");return "";}}

private string __main_imagebutton50_buttonup() {
try {
__main_imagebutton8_buttonup();
return "";
} catch (Exception e) {ShowError(e, "_main_imagebutton50_buttonup");return "";}}

/// <summary>
/// Sends the three local data files to the device's data folder. It saves the tables first, then
/// reads the device folder path from a file on the device and copies each file that exists locally.
/// </summary>
private string __main_imagebutton10_buttonup() {
try {
var__main_conn_what = "2";
// The tables are written to disk before anything is copied, so the files sent include the edits
// made in this session.
__main_save_data();
if(__main_rapi.IsConnected) {
// The device keeps its program folder in this file. Without it there is no target path, so nothing
// is sent and an error is shown.
if(__main_rapi.DeviceFileExists("\\Windows\\checklist.path")) {
__main_rapi.CopyFileFromDevice1("\\Windows\\checklist.path", b4pdir);
// The path file is copied next to the program and read through the shared stream key; only its
// first line is used. An empty file yields the "@eof@" marker, which then becomes the start of the
// target path.
htStreams.Add("_main_c1",new CStreamReader(Path.Combine(b4pdir , "checklist.path"),System.Text.Encoding.UTF8));
var__main_dev_path = ((StreamReader)htStreams["_main_c1"]).ReadLine() ?? "@eof@";
if (htStreams.Contains("_main_c1")) {((IStream)htStreams["_main_c1"]).Close();htStreams.Remove("_main_c1");GC.Collect();}
var__main_dev_path += "\\Data\\";
// Path.Combine returns its second argument unchanged when that argument is rooted, and b4pdir is a
// full path, so the check is on b4pdir\Data\categories.csv, the same file that is copied. Each of
// the three files is handled on its own: a missing one is reported and the others are still sent.
if (File.Exists(Path.Combine(b4pdir, b4pdir + "\\Data\\categories.csv"))) {
__main_rapi.CopyFileToDevice1(b4pdir + "\\Data\\categories.csv", var__main_dev_path);
} else {
MessageBox.Show("File not found: " + b4pdir + "\\Data\\categories.csv", "Send Files", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
}
if (File.Exists(Path.Combine(b4pdir, b4pdir + "\\Data\\items.csv"))) {
__main_rapi.CopyFileToDevice1(b4pdir + "\\Data\\items.csv", var__main_dev_path);
} else {
MessageBox.Show("File not found: " + b4pdir + "\\Data\\items.csv", "Send Files", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
}
if (File.Exists(Path.Combine(b4pdir, b4pdir + "\\Data\\index.dat"))) {
__main_rapi.CopyFileToDevice1(b4pdir + "\\Data\\index.dat", var__main_dev_path);
} else {
MessageBox.Show("File not found: " + b4pdir + "\\Data\\index.dat", "Send Files", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
}
// Shown once all three steps have run, including when some files were reported missing.
MessageBox.Show("Send Done!", "Send Files", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
} else {
MessageBox.Show("File not found: Windows\\checklist.path", "Desktop Companion", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
}
} else {
MessageBox.Show("Not Connected to Device...", "Check Connection", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
}
return "";
} catch (Exception e) {ShowError(e, "_main_imagebutton10_buttonup");return "";}}

/// <summary>
/// Retrieve copies the three data files from the device's data folder into the local Data folder,
/// then restarts the program so the tables are loaded again. Unlike Send, it does not save first,
/// so the device copies replace the local files. The device path is found the same way as in Send.
/// </summary>
private string __main_imagebutton9_buttonup() {
try {
var__main_conn_what = (1.0).ToString(cul);
if(__main_rapi.IsConnected) {
if(__main_rapi.DeviceFileExists("\\Windows\\checklist.path")) {
__main_rapi.CopyFileFromDevice1("\\Windows\\checklist.path", b4pdir);
htStreams.Add("_main_c1",new CStreamReader(Path.Combine(b4pdir , "checklist.path"),System.Text.Encoding.UTF8));
var__main_dev_path = ((StreamReader)htStreams["_main_c1"]).ReadLine() ?? "@eof@";
if (htStreams.Contains("_main_c1")) {((IStream)htStreams["_main_c1"]).Close();htStreams.Remove("_main_c1");GC.Collect();}
var__main_dev_path += "\\Data\\";
// Each file is checked on the device. A missing file is reported and the remaining files are still
// copied.
if (__main_rapi.DeviceFileExists(var__main_dev_path + "categories.csv")) {
__main_rapi.CopyFileFromDevice1(var__main_dev_path + "categories.csv", b4pdir + "\\Data");
} else {
MessageBox.Show("File not found: " + var__main_dev_path + "categories.csv", "Retrieve Files", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
}
if (__main_rapi.DeviceFileExists(var__main_dev_path + "items.csv")) {
__main_rapi.CopyFileFromDevice1(var__main_dev_path + "items.csv", b4pdir + "\\Data\\");
} else {
MessageBox.Show("File not found: " + var__main_dev_path + "items.csv", "Retrieve Files", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
}
if (__main_rapi.DeviceFileExists(var__main_dev_path + "index.dat")) {
__main_rapi.CopyFileFromDevice1(var__main_dev_path + "index.dat", b4pdir + "\\Data\\");
} else {
MessageBox.Show("File not found: " + var__main_dev_path + "index.dat", "Retrieve Files", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
}
MessageBox.Show("Retrieve Done! Click [Ok] to refresh the program", "Retrieve Files", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
// Only the Checked mark changes; config.dat is not rewritten, so the stored save-on-exit choice
// comes back on the next start. For this run, __main_form1_close sees the item unchecked and does
// not write the old in-memory tables over the files just retrieved.
__main_menu7.Checked = false;
// Starts restart.exe through Other.Shell, then closes this instance, through the main form if one
// is set and through CloseProgram otherwise.
Other.Shell("restart.exe", "");
if (mainForm != null) {
mainForm.Close();
} else {
CloseProgram();
}
} else {
MessageBox.Show("File not found: Windows\\checklist.path", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
}
} else {
MessageBox.Show("Not Connected to Device...", "Check Connection", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
}
return "";
} catch (Exception e) {ShowError(e, "_main_imagebutton9_buttonup");return "";}}

/// <summary>
/// Reports whether the device connection made at startup is up. Nothing is copied.
/// </summary>
private string __main_imagebutton8_buttonup() {
try {
var__main_conn_what = "0";
if(__main_rapi.IsConnected) {
MessageBox.Show("Connected to Device!", "Check Connection", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
} else {
MessageBox.Show("Not Connected to Device...", "Check Connection", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
}
return "";
} catch (Exception e) {ShowError(e, "_main_imagebutton8_buttonup");return "";}}
/// <summary>
/// Writes b4pdir as the only line of a path file, and only when that file does not exist yet. The
/// second argument starts with a backslash, so it is rooted and Path.Combine returns it unchanged:
/// the file is \windows\checklist.path on the current drive, not a file under b4pdir.
/// </summary>
private string __main_save_path() {
try {
if(!File.Exists(Path.Combine(b4pdir, "\\windows\\checklist.path"))) {
htStreams.Add("_main_c1",new CStreamWriter(Path.Combine(b4pdir , "\\windows\\checklist.path"),false,System.Text.Encoding.UTF8));
((StreamWriter)htStreams["_main_c1"]).WriteLine(b4pdir);
if (htStreams.Contains("_main_c1")) {((IStream)htStreams["_main_c1"]).Close();htStreams.Remove("_main_c1");GC.Collect();}
}
return "";
} catch (Exception e) {ShowError(e, "_main_save_path");return "";}}
/// <summary>
/// Menu items on the other forms reuse the Categories-form handlers. About on the logo form
/// (menu33) runs menu10, and the Help items menu32, menu30 and menu27 run menu25.
/// </summary>
private string __main_menu33_click() {
try {
__main_menu10_click();
return "";
} catch (Exception e) {ShowError(e, "_main_menu33_click");return "";}}

private string __main_menu32_click() {
try {
__main_menu25_click();
return "";
} catch (Exception e) {ShowError(e, "_main_menu32_click");return "";}}

private string __main_menu30_click() {
try {
__main_menu25_click();
return "";
} catch (Exception e) {ShowError(e, "_main_menu30_click");return "";}}

private string __main_menu27_click() {
try {
__main_menu25_click();
return "";
} catch (Exception e) {ShowError(e, "_main_menu27_click");return "";}}

/// <summary>
/// The Close item of the Help form closes only that form.
/// </summary>
private string __main_menu26_click() {
try {
__main_form5.close();
return "";
} catch (Exception e) {ShowError(e, "_main_menu26_click");return "";}}
/// <summary>
/// Fills the Help form and shows it. Each row pairs a copy of a Categories-form button icon with a
/// description.
/// </summary>
private string __main_menu25_click() {
try {
// The icons come from the vault, back, new, edit and delete buttons, in that order, matching the
// five texts below. new Bitmap makes a separate bitmap, so the help images do not share the
// buttons' bitmap objects.
__main_image6.MyBitmap = this.Other.GetBitmapFromString(new Bitmap(__main_imagebutton7.MyBitmap));
__main_image7.MyBitmap = this.Other.GetBitmapFromString(new Bitmap(__main_imagebutton1.MyBitmap));
__main_image8.MyBitmap = this.Other.GetBitmapFromString(new Bitmap(__main_imagebutton2.MyBitmap));
__main_image9.MyBitmap = this.Other.GetBitmapFromString(new Bitmap(__main_imagebutton3.MyBitmap));
__main_image10.MyBitmap = this.Other.GetBitmapFromString(new Bitmap(__main_imagebutton4.MyBitmap));
__main_label6.Text = "Item Vault:\r\nHere you can move an Item that you dont need it right now. Dont delete it! You can restore an Item anytime you want.\r\nCopy to Vault is not recomended...";
__main_label7.Text = "Back:\r\nBy tapping this icon you can return to the Categories's screen.";
__main_label8.Text = "New:\r\nTap this icon to create a new Category or Item. New Item folds in the selected Category.";
__main_label9.Text = "Edit:\r\nWith that option you can change the Item's category / move it / copy it or backup it to Vault.\r\nThis is the main reason that you never keep your tasks in paper (OR a text file) again! :-)";
__main_label10.Text = "Delete:\r\nBy tapping this icon you can delete an Item or an empty Category.\r\nWarning: Deletion is Permament!";
__main_form5.show();
return "";
} catch (Exception e) {ShowError(e, "_main_menu25_click");return "";}}
/// <summary>
/// Opens the Items form on the vault, which holds the items whose category code is "1000".
/// __main_filter_items first rebuilds the item list for that code, and the form opens only if the
/// filtered view has rows.
/// </summary>
private string __main_imagebutton7_buttonup() {
try {
__main_filter_items("1000");
// The row count is compared as text, "0", after formatting with cul.
if(__main_table2.dataTable.DefaultView.Count.ToString(cul)=="0") {
MessageBox.Show("Your Item Vault is empty...", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
} else {
__main_form2.show();
// All three title labels receive the vault name. __main_fill_combo compares __main_label5 with it,
// and the item save compares the chosen category name with __main_label5.
__main_label1.Text = "- ITEM VAULT -";
__main_label2.Text = "- ITEM VAULT -";
__main_label5.Text = "- ITEM VAULT -";
// The item list is rebuilt on open, so an old item selection or tap would point at the wrong row.
var__main_plastclicked = (-1.0).ToString(cul);
var__main_ptap1 = (-5.0).ToString(cul);
var__main_ptap2 = (-6.0).ToString(cul);
}
return "";
} catch (Exception e) {ShowError(e, "_main_imagebutton7_buttonup");return "";}}
/// <summary>
/// Finds a category's code from its display name. It returns "-1" when no row matches, "1000" for
/// the vault name, and an empty string after an error.
/// </summary>
private string __main_get_cat_by_name(string var__main_name) {
try {
string code ="";string row ="";
code = (-1.0).ToString(cul);
row = "0";
double last = __main_table1.dataTable.DefaultView.Count - 1.0;
double i = row == "" ? 0 : Double.Parse(row, cul);
// The loop visits every row without stopping, so if two categories share a name, the code of the
// last one wins. With no rows, last is -1 and the loop body never runs.
while (i <= last) {
// Because LCompareEqual is used, an empty name also matches a name cell that holds "0".
if (LCompareEqual(var__main_name, __main_table1.GetCell("name", (int)(row == "" ? 0 : Double.Parse(row, cul)), true))) {
code = __main_table1.GetCell("code", (int)(row == "" ? 0 : Double.Parse(row, cul)), true);
}
i = i + 1.0;row = i.ToString(cul);
}
// A name not found leaves the code at "-1", and only the vault's display name is then mapped to
// "1000". Example: "- ITEM VAULT -" gives "1000"; a category named "Home" in row 0 with code "3"
// gives "3"; any other unknown name gives "-1".
if (LCompareEqual(code, (-1.0).ToString(cul)) && LCompareEqual(var__main_name, "- ITEM VAULT -")) {
code = "1000";
}
return code;
} catch (Exception e) {ShowError(e, "_main_get_cat_by_name");return "";}}
/// <summary>
/// Fills the category combo on the New / Edit form with every category name plus the vault, then
/// selects the entry for the given category list index.
/// </summary>
private string __main_fill_combo(string var__main_cat_index) {
try {
string index ="";string selected ="";
__main_combobox1.Items.Clear();
index = "0";
double lastRow = __main_table1.dataTable.DefaultView.Count - 1.0;
double i = index == "" ? 0 : Double.Parse(index, cul);
while (i <= lastRow) {
__main_combobox1.Items.Add(__main_table1.GetCell("Name", (int)(index == "" ? 0 : Double.Parse(index, cul)), true));
i = i + 1.0;index = i.ToString(cul);
}
// The vault entry is always added last, at the index equal to the number of category rows, so an
// item can be moved or copied into it.
__main_combobox1.Items.Add("- ITEM VAULT -");
// An index above -1 picks that row's category name, unless the vault is the open list. A negative
// index, or an open vault, picks the vault entry. An empty index counts as row 0.
if ((var__main_cat_index == "" ? 0 : Double.Parse(var__main_cat_index, cul)) > -1.0 && __main_label5.Text != "- ITEM VAULT -") {
selected = __main_table1.GetCell("name", (int)(var__main_cat_index == "" ? 0 : Double.Parse(var__main_cat_index, cul)), true);
}
else
{
selected = "- ITEM VAULT -";
}
index = "0";
double lastEntry = __main_combobox1.Items.Count - 1.0;
double j = index == "" ? 0 : Double.Parse(index, cul);
// Every entry is compared, and the last match sets SelectedIndex, so with duplicate names the
// later entry is selected. If nothing matches, SelectedIndex is not set here.
while (j <= lastEntry) {
if (LCompareEqual(selected, __main_combobox1.Items[(int)(index == "" ? 0 : Double.Parse(index, cul))].ToString())) {
__main_combobox1.SelectedIndex = (int)(index == "" ? 0 : Double.Parse(index, cul));
}
j = j + 1.0;index = j.ToString(cul);
}
return "";
} catch (Exception e) {ShowError(e, "_main_fill_combo");return "";}}
/// <summary>
/// Exit, About, Save on Exit and Save on the Items and New / Edit forms forward to the
/// Categories-form handlers menu12, menu10, menu7 and menu2.
/// </summary>
private string __main_menu24_click() {
try {
__main_menu12_click();
return "";
} catch (Exception e) {ShowError(e, "_main_menu24_click");return "";}}

private string __main_menu22_click() {
try {
__main_menu10_click();
return "";
} catch (Exception e) {ShowError(e, "_main_menu22_click");return "";}}

private string __main_menu20_click() {
try {
__main_menu7_click();
return "";
} catch (Exception e) {ShowError(e, "_main_menu20_click");return "";}}

private string __main_menu6_click() {
try {
__main_menu2_click();
return "";
} catch (Exception e) {ShowError(e, "_main_menu6_click");return "";}}

private string __main_menu18_click() {
try {
__main_menu12_click();
return "";
} catch (Exception e) {ShowError(e, "_main_menu18_click");return "";}}

private string __main_menu16_click() {
try {
__main_menu10_click();
return "";
} catch (Exception e) {ShowError(e, "_main_menu16_click");return "";}}

private string __main_menu14_click() {
try {
__main_menu7_click();
return "";
} catch (Exception e) {ShowError(e, "_main_menu14_click");return "";}}

private string __main_menu4_click() {
try {
__main_menu2_click();
return "";
} catch (Exception e) {ShowError(e, "_main_menu4_click");return "";}}

/// <summary>
/// Exit, used by the Exit menus: it closes through the main form when one is set and calls
/// CloseProgram otherwise.
/// </summary>
private string __main_menu12_click() {
try {
if (mainForm != null) {
mainForm.Close();
} else {
CloseProgram();
}
return "";
} catch (Exception e) {ShowError(e, "_main_menu12_click");return "";}}

private string __main_menu10_click() {
try {
__main_imagebutton5_buttonup();
return "";
} catch (Exception e) {ShowError(e, "_main_menu10_click");return "";}}

/// <summary>
/// Toggles Save on Exit and stores the new state in Data\config.dat as "0" (off) or "1" (on).
/// </summary>
private string __main_menu7_click() {
try {
// The writer is created before the check, and its false append flag means config.dat is replaced
// on every click, so the file always holds a single "0" or "1" line.
htStreams.Add("_main_c1",new CStreamWriter(Path.Combine(b4pdir , "Data\\config.dat"),false,System.Text.Encoding.ASCII));
// The three Save on Exit items, one in the menu of each of the Categories, Items and New / Edit
// forms, are kept in step. menu7's state is the one __main_form1_close reads.
if(__main_menu7.Checked) {
__main_menu7.Checked = false;
__main_menu14.Checked = false;
__main_menu20.Checked = false;
((StreamWriter)htStreams["_main_c1"]).WriteLine("0");
} else {
__main_menu7.Checked = true;
__main_menu14.Checked = true;
__main_menu20.Checked = true;
((StreamWriter)htStreams["_main_c1"]).WriteLine("1");
}
if (htStreams.Contains("_main_c1")) {((IStream)htStreams["_main_c1"]).Close();htStreams.Remove("_main_c1");GC.Collect();}
return "";
} catch (Exception e) {ShowError(e, "_main_menu7_click");return "";}}

private string __main_menu2_click() {
try {
__main_save_data();
return "";
} catch (Exception e) {ShowError(e, "_main_menu2_click");return "";}}
/// <summary>
/// Restores the Save on Exit marks from the first line of Data\config.dat when that file exists.
/// </summary>
private string __main_load_config() {
string line ="";
try {
if(File.Exists(Path.Combine(b4pdir, "Data\\config.dat"))) {
htStreams.Add("_main_c1",new CStreamReader(Path.Combine(b4pdir , "Data\\config.dat"),System.Text.Encoding.ASCII));
line = ((StreamReader)htStreams["_main_c1"]).ReadLine() ?? "@eof@";
if (htStreams.Contains("_main_c1")) {((IStream)htStreams["_main_c1"]).Close();htStreams.Remove("_main_c1");GC.Collect();}
// Only a first line of exactly "0" turns the option off. "1", any other text, or the "@eof@"
// marker from an empty file turns it on. When config.dat is absent, the three items keep the false
// Checked value set in initialize.
if (LCompareEqual(line, "0")) {
__main_menu7.Checked = false;
__main_menu14.Checked = false;
__main_menu20.Checked = false;
}
else
{
__main_menu7.Checked = true;
__main_menu14.Checked = true;
__main_menu20.Checked = true;
}
}
return "";
} catch (Exception e) {ShowError(e, "_main_load_config");return "";}}
/// <summary>
/// Turns a category list index into that row's code. Any index above -1 reads the Code cell of that
/// row, so the index must be below the row count. An empty string counts as row 0, and -1 or lower
/// returns "0".
/// </summary>
private string __main_get_cat(string var__main_row) {
try {
if ((var__main_row == "" ? 0 : Double.Parse(var__main_row, cul)) > -1.0) {
return __main_table1.GetCell("Code", (int)(var__main_row == "" ? 0 : Double.Parse(var__main_row, cul)), true);
}
else
{
return "0";
}
} catch (Exception e) {ShowError(e, "_main_get_cat");return "";}}
private string __main_imagebutton15_buttonup() {
try {
__main_imagebutton5_buttonup();
return "";
} catch (Exception e) {ShowError(e, "_main_imagebutton15_buttonup");return "";}}
/// <summary>
/// Builds the text of the About box line by line and shows it in an information dialog.
/// </summary>
private string __main_imagebutton5_buttonup() {
string text="";
try {
text = "";
text = text + "Check List Desktop Companion version 1.0\r\n";
text = text + "\r\n";
text = text + "Copyright by DordeZo\r\n";
text += "http://checklist.example";
MessageBox.Show(text, "About", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
return "";
} catch (Exception e) {ShowError(e, "_main_imagebutton5_buttonup");return "";}}
/// <summary>
/// Hands out the next category code from the counter in Data\index.dat. When the file is missing it
/// is created holding "0"; its first line is then read, increased by one and written back, and the
/// new value is returned.
/// </summary>
private string __main_get_code() {
string code="";
try {
if(!File.Exists(Path.Combine(b4pdir, "Data\\index.dat"))) {
htStreams.Add("_main_c1",new CStreamWriter(Path.Combine(b4pdir , "Data\\index.dat"),false,System.Text.Encoding.ASCII));
((StreamWriter)htStreams["_main_c1"]).WriteLine("0");
if (htStreams.Contains("_main_c1")) {((IStream)htStreams["_main_c1"]).Close();htStreams.Remove("_main_c1");GC.Collect();}
}
if(File.Exists(Path.Combine(b4pdir, "Data\\index.dat"))) {
htStreams.Add("_main_c1",new CStreamReader(Path.Combine(b4pdir , "Data\\index.dat"),System.Text.Encoding.ASCII));
code = ((StreamReader)htStreams["_main_c1"]).ReadLine() ?? "@eof@";
if (htStreams.Contains("_main_c1")) {((IStream)htStreams["_main_c1"]).Close();htStreams.Remove("_main_c1");GC.Collect();}
}
// Example: a file holding "41" gives "42", and "42" is written back. A first run creates "0" and
// returns "1". An empty file gives "@eof@", which Double.Parse rejects, so ShowError is called and
// an empty string is returned.
code = ((code == "" ? 0 : Double.Parse(code, cul)) + 1.0).ToString(cul);
htStreams.Add("_main_c1",new CStreamWriter(Path.Combine(b4pdir , "Data\\index.dat"),false,System.Text.Encoding.ASCII));
((StreamWriter)htStreams["_main_c1"]).WriteLine(code);
if (htStreams.Contains("_main_c1")) {((IStream)htStreams["_main_c1"]).Close();htStreams.Remove("_main_c1");GC.Collect();}
return code;
} catch (Exception e) {ShowError(e, "_main_get_code");return "";}}
/// <summary>
/// Cancel closes the New / Edit form without changes. The edit fields keep their values until the
/// next __main_modi call overwrites them.
/// </summary>
private string __main_imagebutton23_buttonup() {
try {
__main_form3.close();
return "";
} catch (Exception e) {ShowError(e, "_main_imagebutton23_buttonup");return "";}}

/// <summary>
/// Save on the New / Edit form. It applies the change that __main_modi recorded in the edit fields
/// to the table and the list, then closes the form. Delete never reaches here, because __main_modi
/// performs it directly.
/// </summary>
private string __main_imagebutton22_buttonup() {
string cat ="";
try {
// The tap fields of both lists go back to their starting values, so the next tap on either list
// begins a fresh double-tap check.
var__main_ctap1 = (-3.0).ToString(cul);
var__main_ctap2 = (-4.0).ToString(cul);
var__main_ptap1 = (-5.0).ToString(cul);
var__main_ptap2 = (-6.0).ToString(cul);
// New category: a fresh code from __main_get_code and the typed name become a table row, and an
// entry styled like those built in __main_app_start is appended to the category list.
if (LCompareEqual(var__main_edit_type, "CAT") && LCompareEqual(var__main_edit_what, "ADD")) {
__main_table1.AddRow(__main_get_code(), __main_textbox1.Text);
__main_citem.CreateNew();
__main_citem.ForeColor = -16777216;
__main_citem.BackColor1 = -1;
__main_citem.TextPadding = 10;
__main_citem.FontSize = 10.0f;
__main_citem.Text = "Bold";
__main_citem.Font = "Arial";
__main_citem.Text = __main_textbox1.Text;
__main_clist.Add(__main_citem.Value);
}
// New item: a row of (category code stored by __main_modi, typed name, "0") is added, so the item
// starts unchecked, and its list entry shows the unchecked mark from __main_ch0.
if (LCompareEqual(var__main_edit_type, "ITM") && LCompareEqual(var__main_edit_what, "ADD")) {
__main_table2.AddRow(var__main_edit_cat, __main_textbox1.Text, "0");
__main_pitem.CreateNew();
__main_pitem.ForeColor = -16777216;
__main_pitem.BackColor1 = -1;
__main_pitem.TextPadding = 70;
__main_pitem.FontSize = 10.0f;
__main_pitem.Text = "Bold";
__main_pitem.Font = "Arial";
__main_pitem.ImageHeight = 40;
__main_pitem.ImageWidth = 40;
__main_pitem.ImageTop = 5;
__main_pitem.ImageLeft = 10;
__main_pitem.SetImageFromExisting(__main_ch0.MyBitmap);
__main_pitem.Text = __main_textbox1.Text;
__main_plist.Add(__main_pitem.Value);
}
// Rename category: the table row is taken from the list's LastClickedIndex and the list entry from
// var__main_clastclicked; both come from the last tap on the category list.
if (LCompareEqual(var__main_edit_type, "CAT") && LCompareEqual(var__main_edit_what, "MOD")) {
__main_table1.SetCell("name", __main_clist.LastClickedIndex, __main_textbox1.Text);
__main_citem.Value = (bControls._pictureListItem) __main_clist.GetItem((int)(var__main_clastclicked == "" ? 0 : Double.Parse(var__main_clastclicked, cul)));
__main_citem.Text = __main_textbox1.Text;
}
// Edit item: the name chosen in the combo is turned back into a category code through
// __main_get_cat_by_name, so the vault name gives "1000".
if (LCompareEqual(var__main_edit_type, "ITM") && LCompareEqual(var__main_edit_what, "MOD")) {
cat = __main_get_cat_by_name(__main_combobox1.Items[__main_combobox1.SelectedIndex].ToString());
// Move Item (radiobtn2) rewrites the clicked row: status back to "0", then the name and the
// category. Copy Item (radiobtn1) leaves the clicked row as it is and adds a new unchecked row
// with the new name and category.
if (__main_radiobtn2.Checked) {
__main_table2.SetCell("status", __main_plist.LastClickedIndex, "0");
__main_table2.SetCell("name", __main_plist.LastClickedIndex, __main_textbox1.Text);
__main_table2.SetCell("category", __main_plist.LastClickedIndex, cat);
}
if (__main_radiobtn1.Checked) {
__main_table2.AddRow(cat, __main_textbox1.Text, "0");
}
// When the chosen category is the one named in __main_label5, or when copying, the entry at
// var__main_plastclicked stays in the list and takes the new text. Otherwise the row has left the
// open category, so its entry at var__main_edit_num is removed and the highlighted index drops by
// one.
if (__main_combobox1.Items[__main_combobox1.SelectedIndex].ToString() == __main_label5.Text || __main_radiobtn1.Checked) {
__main_pitem.Value = (bControls._pictureListItem) __main_plist.GetItem((int)(var__main_plastclicked == "" ? 0 : Double.Parse(var__main_plastclicked, cul)));
__main_pitem.Text = __main_textbox1.Text;
} else {
var__main_plastclicked = ((var__main_plastclicked == "" ? 0 : Double.Parse(var__main_plastclicked, cul)) - 1.0).ToString(cul);
__main_plist.RemoveAt((int)(var__main_edit_num == "" ? 0 : Double.Parse(var__main_edit_num, cul)));
__main_plist.Refresh();
}
}
__main_form3.close();
return "";
} catch (Exception e) {ShowError(e, "_main_imagebutton22_buttonup");return "";}}
/// <summary>
/// Writes both tables to the Data folder. It is called by the Save menus, by Send before copying,
/// and by __main_form1_close when Save on Exit is checked.
/// </summary>
private string __main_save_data() {
try {
// The tables are kept under b4pdir, where Send and Retrieve look. The separator is ';' for both tables.
__main_table1.SaveCSV(Path.Combine(b4pdir, "Data\\categories.csv"), ';', true);
__main_table2.SaveCSV(Path.Combine(b4pdir, "Data\\items.csv"), ';', true);
return "";
} catch (Exception e) {ShowError(e, "_main_save_data");return "";}}
/// <summary>
/// When the Categories form closes, the tables are saved only if Save on Exit (menu7) is checked.
/// </summary>
private string __main_form1_close() {
try {
if(__main_menu7.Checked) {
__main_save_data();
}
return "";
} catch (Exception e) {ShowError(e, "_main_form1_close");return "";}}

/// <summary>
/// Delete item. The combo and the radio buttons are hidden because only editing an item uses them.
/// Each item button passes the item list's clicked index and the code of the category at the
/// category list's clicked index to __main_modi.
/// </summary>
private string __main_imagebutton14_buttonup() {
try {
__main_combobox1.Visible = false;
__main_radiobtn1.Visible = false;
__main_radiobtn2.Visible = false;
__main_modi("ITM", "DEL", __main_plist.LastClickedIndex.ToString(cul), __main_get_cat(__main_clist.LastClickedIndex.ToString(cul)));
return "";
} catch (Exception e) {ShowError(e, "_main_imagebutton14_buttonup");return "";}}

/// <summary>
/// Edit item. It fills the combo first, so the current category is already selected when
/// __main_modi opens the dialog.
/// </summary>
private string __main_imagebutton13_buttonup() {
try {
__main_label3.Text = "Please edit the Item's name.\r\nThen tap the disk icon to aproove the changes or the X icon to cancel...";
__main_combobox1.Visible = true;
__main_radiobtn1.Visible = true;
__main_radiobtn2.Visible = true;
__main_fill_combo(__main_clist.LastClickedIndex.ToString(cul));
__main_modi("ITM", "MOD", __main_plist.LastClickedIndex.ToString(cul), __main_get_cat(__main_clist.LastClickedIndex.ToString(cul)));
return "";
} catch (Exception e) {ShowError(e, "_main_imagebutton13_buttonup");return "";}}

/// <summary>
/// New item. Its instruction text goes into __main_label3, and the move and copy controls stay
/// hidden.
/// </summary>
private string __main_imagebutton12_buttonup() {
try {
__main_label3.Text = "Please enter the name of the new Item.\r\nThen tap the disk icon to aproove or the X icon to cancel...";
__main_combobox1.Visible = false;
__main_radiobtn1.Visible = false;
__main_radiobtn2.Visible = false;
__main_modi("ITM", "ADD", __main_plist.LastClickedIndex.ToString(cul), __main_get_cat(__main_clist.LastClickedIndex.ToString(cul)));
return "";
} catch (Exception e) {ShowError(e, "_main_imagebutton12_buttonup");return "";}}

/// <summary>
/// Delete category. It hides the item-only controls and passes the category list's clicked index
/// together with that row's code.
/// </summary>
private string __main_imagebutton4_buttonup() {
try {
__main_combobox1.Visible = false;
__main_radiobtn1.Visible = false;
__main_radiobtn2.Visible = false;
__main_modi("CAT", "DEL", __main_clist.LastClickedIndex.ToString(cul), __main_get_cat(__main_clist.LastClickedIndex.ToString(cul)));
return "";
} catch (Exception e) {ShowError(e, "_main_imagebutton4_buttonup");return "";}}

private string __main_imagebutton3_buttonup() {
try {
__main_label3.Text = "Please edit the Category's name.\r\nThen tap the disk icon to aproove the changes or the X icon to cancel...";
__main_combobox1.Visible = false;
__main_radiobtn1.Visible = false;
__main_radiobtn2.Visible = false;
__main_modi("CAT", "MOD", __main_clist.LastClickedIndex.ToString(cul), __main_get_cat(__main_clist.LastClickedIndex.ToString(cul)));
return "";
} catch (Exception e) {ShowError(e, "_main_imagebutton3_buttonup");return "";}}

/// <summary>
/// New category passes "0" as the category code. The ADD branch of __main_modi does not use the
/// index, and the save button takes a new code from __main_get_code.
/// </summary>
private string __main_imagebutton2_buttonup() {
try {
__main_label3.Text = "Please enter the name of the new Category.\r\nThen tap the disk icon to aproove or the X icon to cancel...";
__main_combobox1.Visible = false;
__main_radiobtn1.Visible = false;
__main_radiobtn2.Visible = false;
__main_modi("CAT", "ADD", __main_clist.LastClickedIndex.ToString(cul), "0");
return "";
} catch (Exception e) {ShowError(e, "_main_imagebutton2_buttonup");return "";}}
/// <summary>
/// Records the pending change in the four edit fields, then opens the New / Edit form for ADD and
/// MOD or performs a DEL at once after asking for confirmation. MOD and DEL need a selected row;
/// ADD does not.
/// </summary>
private string __main_modi(string var__main_type, string var__main_what, string var__main_num, string var__main_mycat) {
try {
var__main_edit_type = var__main_type;
var__main_edit_what = var__main_what;
var__main_edit_num = var__main_num;
var__main_edit_cat = var__main_mycat;
// MOD and DEL run only for an index above -1, so with nothing selected they do nothing and show no
// message. An empty index counts as row 0.
if ((var__main_num == "" ? 0 : Double.Parse(var__main_num, cul)) > -1.0) {
if (LCompareEqual(var__main_what, "MOD") || LCompareEqual(var__main_what, "DEL")) {
if (LCompareEqual(var__main_what, "MOD") && LCompareEqual(var__main_type, "CAT")) {
__main_form3.Text = "Edit Category";
// The dialog opens holding the current name. The list index is used as the table row, because the
// category list is built and changed in the same order as the table.
__main_textbox1.Text = __main_table1.GetCell("name", (int)(var__main_num == "" ? 0 : Double.Parse(var__main_num, cul)), true);
__main_form3.show();
}
else if (LCompareEqual(var__main_what, "MOD") && LCompareEqual(var__main_type, "ITM")) {
__main_form3.Text = "Edit Item";
// For an item, the list index matches the row of the filtered item view that __main_filter_items
// built the list from.
__main_textbox1.Text = __main_table2.GetCell("name", (int)(var__main_num == "" ? 0 : Double.Parse(var__main_num, cul)), true);
__main_form3.show();
}
else if (LCompareEqual(var__main_what, "DEL") && LCompareEqual(var__main_type, "CAT")) {if (MessageBox.Show("Are you sure that you want to delete this Category?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
{
// Deleting a category is refused while any item carries its code. The count comes from
// __main_filter_items, which also rebuilds the item list and leaves the item table filtered to
// this category.
__main_filter_items(var__main_edit_cat);
if (__main_table2.dataTable.DefaultView.Count > 0.0) {
MessageBox.Show("There are existing Items of that Category. Delete the Items first and then try again...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);}
else
{
// The row is deleted through the view at the list index and AcceptChanges commits it, so the table
// and the list lose the same position. The highlighted index moves back by one.
__main_table1.dataTable.DefaultView[(int)(var__main_num == "" ? 0 : Double.Parse(var__main_num, cul))].Delete();
__main_table1.dataTable.AcceptChanges();
var__main_clastclicked = ((var__main_clastclicked == "" ? 0 : Double.Parse(var__main_clastclicked, cul)) - 1.0).ToString(cul);
__main_clist.RemoveAt((int)(var__main_num == "" ? 0 : Double.Parse(var__main_num, cul)));
__main_clist.Refresh();
}
}
} else if (LCompareEqual(var__main_what, "DEL") && LCompareEqual(var__main_type, "ITM")) {
// Any answer other than Yes leaves the item in place.
if (MessageBox.Show("Are you sure that you want to delete this Item?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
{
// The item list was built from the filtered view, so DefaultView[num] is the row shown at position
// num, and both the row and the entry are removed at that index.
__main_table2.dataTable.DefaultView[(int)(var__main_num == "" ? 0 : Double.Parse(var__main_num, cul))].Delete();
__main_table2.dataTable.AcceptChanges();
var__main_plastclicked = ((var__main_plastclicked == "" ? 0 : Double.Parse(var__main_plastclicked, cul)) - 1.0).ToString(cul);
__main_plist.RemoveAt((int)(var__main_num == "" ? 0 : Double.Parse(var__main_num, cul)));
__main_plist.Refresh();
}
}
}
}
// ADD is handled outside the index check, so New works with no row selected. The dialog opens with
// an empty text box.
if (LCompareEqual(var__main_what, "ADD") && LCompareEqual(var__main_type, "CAT")) {
__main_form3.Text = "New Category";
__main_textbox1.Text = "";
__main_form3.show();
}
else if (LCompareEqual(var__main_what, "ADD") && LCompareEqual(var__main_type, "ITM")) {
__main_form3.Text = "New Item";
__main_textbox1.Text = "";
__main_form3.show();
}
return "";
} catch (Exception e) {ShowError(e, "_main_modi");return "";}}
/// <summary>
/// Tapping the logo image on the logo form shows the Categories form.
/// </summary>
private string __main_image4_click() {
try {
__main_form1.show();
return "";
} catch (Exception e) {ShowError(e, "_main_image4_click");return "";}}

/// <summary>
/// The back button of the Items form shows the Categories form again. The item list keeps its
/// contents until the next category double tap or vault opening rebuilds it.
/// </summary>
private string __main_imagebutton11_buttonup() {
try {
__main_form1.show();
return "";
} catch (Exception e) {ShowError(e, "_main_imagebutton11_buttonup");return "";}}

/// <summary>
/// The copy of the exit button forwards to __main_imagebutton6_buttonup, which closes through the
/// main form or CloseProgram.
/// </summary>
private string __main_imagebutton16_buttonup() {
try {
__main_imagebutton6_buttonup();
return "";
} catch (Exception e) {ShowError(e, "_main_imagebutton16_buttonup");return "";}}

private string __main_imagebutton6_buttonup() {
try {
if (mainForm != null) {
mainForm.Close();
} else {
CloseProgram();
}
return "";
} catch (Exception e) {ShowError(e, "_main_imagebutton6_buttonup");return "";}}

/// <summary>
/// Closing the logo form ends the whole program, through the main form if one is set and through
/// CloseProgram otherwise.
/// </summary>
private string __main_form4_close() {
try {
if (mainForm != null) {
mainForm.Close();
} else {
CloseProgram();
}
return "";
} catch (Exception e) {ShowError(e, "_main_form4_close");return "";}}
/// <summary>
/// Rebuilds the item list from the items whose category equals the given code. The list entries end
/// up in the same order and at the same indexes as the rows of the filtered view.
/// </summary>
private string __main_filter_items(string var__main_what) {
try {
string row ="";
__main_plist.Clear();
// The filter stays on the item table's default view after this call, so later code that indexes
// DefaultView, such as the item delete in __main_modi, works on the rows the list shows. A code of
// "1000" gives the filter category='1000'.
__main_table2.dataTable.DefaultView.RowFilter = "category='" + var__main_what + "'";
// Layout is suspended while the entries are added and resumed once they are all in. With an empty
// view, last is -1 and no entry is built.
__main_plist.SuspendLayout();
row = "0";
double last = __main_table2.dataTable.DefaultView.Count - 1.0;
double i = row == "" ? 0 : Double.Parse(row, cul);
while (i <= last) {
__main_pitem.CreateNew();
__main_pitem.ForeColor = -16777216;
__main_pitem.BackColor1 = -1;
__main_pitem.TextPadding = 70;
__main_pitem.FontSize = 10.0f;
__main_pitem.Text = "Bold";
__main_pitem.Font = "Arial";
__main_pitem.ImageHeight = 40;
__main_pitem.ImageWidth = 40;
__main_pitem.ImageTop = 5;
__main_pitem.ImageLeft = 10;
// Status "0" shows the unchecked mark. Any other value, including "1", shows the checked mark.
if (__main_table2.GetCell("status", (int)(row == "" ? 0 : Double.Parse(row, cul)), true) == "0") {
__main_pitem.SetImageFromExisting(__main_ch0.MyBitmap);
} else {
__main_pitem.SetImageFromExisting(__main_ch1.MyBitmap);
}
__main_pitem.Text = __main_table2.GetCell("name", (int)(row == "" ? 0 : Double.Parse(row, cul)), true);
__main_plist.Add(__main_pitem.Value);
i = i + 1.0;row = i.ToString(cul);
}
__main_plist.ResumeLayout();
return "";
} catch (Exception e) {ShowError(e, "_main_filter_items");return "";}}
/// <summary>
/// Handles a tap on the item list. The tap highlights the entry, and a second tap in a row on the
/// same entry toggles the item's checked status.
/// </summary>
private string __main_plist_click() {
try {
// The previously highlighted entry, if any, gets back the default colors that new entries are
// built with.
if (!LCompareEqual(var__main_plastclicked, (-1.0).ToString(cul))) {
__main_pitem.Value = (bControls._pictureListItem) __main_plist.GetItem((int)(var__main_plastclicked == "" ? 0 : Double.Parse(var__main_plastclicked, cul)));
__main_pitem.BackColor1 = -1;
__main_pitem.ForeColor = -16777216;
}
// The tapped entry takes the highlight colors, and its index becomes the new
// var__main_plastclicked.
__main_pitem.Value = (bControls._pictureListItem) __main_plist.ClickedItem;
__main_pitem.BackColor1 = -16743936;
__main_pitem.ForeColor = -1;
var__main_plastclicked = __main_pitem.Index.ToString(cul);
// Double-tap check. Starting from -5 and -6, a tap on entry 3 sets ptap1 to "3". A second tap on 3
// finds ptap1 already equal and sets ptap2 to "3", so all three values match and the status
// toggles. A tap on 4 in between would have moved ptap1 to "4", and the next tap on 3 would start
// over.
if (!CompareEqual(var__main_ptap1, var__main_plastclicked)) {
var__main_ptap1 = var__main_plastclicked;
} else {
var__main_ptap2 = var__main_plastclicked;
}
if(CompareEqual(var__main_ptap1,var__main_ptap2) && CompareEqual(var__main_ptap2,var__main_plastclicked))
{
{var__main_ptap1 = (-1.0).ToString(cul);
// After a toggle the pair gets two different negative values, so the next tap counts as a first
// tap again.
var__main_ptap2 = (-2.0).ToString(cul);
// The status cell and the check mark change together: "0" becomes "1" with the checked image, and
// any other value becomes "0" with the unchecked image. The entry's Index is used as the row of
// the filtered view the list was built from.
if (__main_table2.GetCell("status", __main_pitem.Index, true) == "0") {
__main_pitem.SetImageFromExisting(__main_ch1.MyBitmap);
__main_table2.SetCell("status", __main_pitem.Index, "1");
} else {
__main_pitem.SetImageFromExisting(__main_ch0.MyBitmap);
__main_table2.SetCell("status", __main_pitem.Index, "0");
}
}
}
return "";
} catch (Exception e) {ShowError(e, "_main_plist_click");return "";}}
/// <summary>
/// Handles a tap on the category list. It highlights the tapped entry the same way as the item
/// list, and a double tap opens that category's items.
/// </summary>
private string __main_clist_click() {
try {
if (!LCompareEqual(var__main_clastclicked, (-1.0).ToString(cul))) {
__main_citem.Value = (bControls._pictureListItem) __main_clist.GetItem((int)(var__main_clastclicked == "" ? 0 : Double.Parse(var__main_clastclicked, cul)));
__main_citem.BackColor1 = -1;
__main_citem.ForeColor = -16777216;
}
__main_citem.Value = (bControls._pictureListItem) __main_clist.ClickedItem;
__main_citem.BackColor1 = -16743936;
__main_citem.ForeColor = -1;
var__main_clastclicked = __main_citem.Index.ToString(cul);
if (!CompareEqual(var__main_ctap1, var__main_clastclicked)) {
var__main_ctap1 = var__main_clastclicked;
} else {
var__main_ctap2 = var__main_clastclicked;
}
// The double tap is detected as in __main_plist_click, with ctap1 and ctap2 in place of the item
// pair.
if(CompareEqual(var__main_ctap1,var__main_ctap2) && CompareEqual(var__main_ctap2,var__main_clastclicked))
{
{var__main_ctap1 = (-1.0).ToString(cul);
var__main_ctap2 = (-2.0).ToString(cul);
// The code comes from __main_get_cat at the tapped index, and __main_filter_items rebuilds the
// item list before the Items form is shown.
__main_filter_items(__main_get_cat(__main_citem.Index.ToString(cul)));
__main_form2.show();
}
}
// Every tap, single or double, copies the category's name into the title labels of three forms.
// __main_fill_combo and the item save compare against __main_label5 later.
__main_label1.Text = __main_citem.Text;
__main_label2.Text = __main_citem.Text;
__main_label5.Text = __main_citem.Text;
// The item list is rebuilt on open, so an old item selection or tap would point at the wrong row.
var__main_plastclicked = (-1.0).ToString(cul);
var__main_ptap1 = (-5.0).ToString(cul);
var__main_ptap2 = (-6.0).ToString(cul);
return "";
} catch (Exception e) {ShowError(e, "_main_clist_click");return "";}}
/// <summary>
/// Finishes startup after initialize. It creates the list and device objects, copies shared images,
/// loads both tables, builds the category list, restores the Save on Exit setting and shows the
/// first forms.
/// </summary>
private string __main_app_start() {
string row ="";
try {
// Each library object follows the same pattern: drop any older object of that name from
// htShemotAzamim, create the new one, store it in htControls, and record its name in
// htShemotAzamim. Both lists get their Click event wired to CEnhancedObject.MetapelEruim.
if (htControls["__main_clist"] != null) {CEnhancedObject.htShemotAzamim.Remove(htControls["__main_clist"]);}
// The category list is placed on form1 and the item list on form2, each found by module name and
// control name.
__main_clist = new bControls.bList((Control)CEnhancedObject.GetControlStringOrRef("main", "form1"));
htControls["__main_clist"] = __main_clist;
CEnhancedObject.htShemotAzamim[__main_clist] = "__main_clist";
__main_clist.Click += new EventHandler(CEnhancedObject.MetapelEruim);
if (htControls["__main_citem"] != null) {CEnhancedObject.htShemotAzamim.Remove(htControls["__main_citem"]);}
__main_citem = new bControls.bListItem();
htControls["__main_citem"] = __main_citem;
CEnhancedObject.htShemotAzamim[__main_citem] = "__main_citem";
if (htControls["__main_plist"] != null) {CEnhancedObject.htShemotAzamim.Remove(htControls["__main_plist"]);}
__main_plist = new bControls.bList((Control)CEnhancedObject.GetControlStringOrRef("main", "form2"));
htControls["__main_plist"] = __main_plist;
CEnhancedObject.htShemotAzamim[__main_plist] = "__main_plist";
__main_plist.Click += new EventHandler(CEnhancedObject.MetapelEruim);
if (htControls["__main_pitem"] != null) {CEnhancedObject.htShemotAzamim.Remove(htControls["__main_pitem"]);}
__main_pitem = new bControls.bListItem();
htControls["__main_pitem"] = __main_pitem;
CEnhancedObject.htShemotAzamim[__main_pitem] = "__main_pitem";
if (htControls["__main_rapi"] != null) {CEnhancedObject.htShemotAzamim.Remove(htControls["__main_rapi"]);}
__main_rapi = new RAPIDesktop.RAPIDesktop();
htControls["__main_rapi"] = __main_rapi;
CEnhancedObject.htShemotAzamim[__main_rapi] = "__main_rapi";
// Connects to the device once at startup. Later transfers only check IsConnected and never
// reconnect.
__main_rapi.Connect();
if (htControls["__main_flib"] != null) {CEnhancedObject.htShemotAzamim.Remove(htControls["__main_flib"]);}
// With alCenter passed to TextAlignment, the three title labels and the label of the logo form get
// their text alignment set.
__main_flib = new FormLib.FormLib((Form)CEnhancedObject.GetControlStringOrRef("main", "Form1"), this);
htControls["__main_flib"] = __main_flib;
CEnhancedObject.htShemotAzamim[__main_flib] = "__main_flib";
__main_flib.TextAlignment((Control)CEnhancedObject.GetControlStringOrRef("main", "label1"), __main_flib.alCenter);
__main_flib.TextAlignment((Control)CEnhancedObject.GetControlStringOrRef("main", "label2"), __main_flib.alCenter);
__main_flib.TextAlignment((Control)CEnhancedObject.GetControlStringOrRef("main", "label5"), __main_flib.alCenter);
__main_flib.TextAlignment((Control)CEnhancedObject.GetControlStringOrRef("main", "label4"), __main_flib.alCenter);
__main_form3.BackColor = Color.FromArgb(100, 106, 120);
// The bars and buttons of the Items and New / Edit forms receive copies of the Categories-form
// bitmaps made with new Bitmap. The source bitmaps are set in initialize, so this must run after
// it.
__main_image3.MyBitmap = this.Other.GetBitmapFromString(new Bitmap(__main_image2.MyBitmap));
__main_image11.MyBitmap = this.Other.GetBitmapFromString(new Bitmap(__main_image1.MyBitmap));
__main_image12.MyBitmap = this.Other.GetBitmapFromString(new Bitmap(__main_image2.MyBitmap));
__main_image13.MyBitmap = this.Other.GetBitmapFromString(new Bitmap(__main_image2.MyBitmap));
__main_image21.MyBitmap = this.Other.GetBitmapFromString(new Bitmap(__main_image1.MyBitmap));
__main_image22.MyBitmap = this.Other.GetBitmapFromString(new Bitmap(__main_image2.MyBitmap));
__main_image23.MyBitmap = this.Other.GetBitmapFromString(new Bitmap(__main_image2.MyBitmap));
__main_imagebutton11.MyBitmap = this.Other.GetBitmapFromString(new Bitmap(__main_imagebutton1.MyBitmap));
__main_imagebutton12.MyBitmap = this.Other.GetBitmapFromString(new Bitmap(__main_imagebutton2.MyBitmap));
__main_imagebutton13.MyBitmap = this.Other.GetBitmapFromString(new Bitmap(__main_imagebutton3.MyBitmap));
__main_imagebutton14.MyBitmap = this.Other.GetBitmapFromString(new Bitmap(__main_imagebutton4.MyBitmap));
__main_imagebutton15.MyBitmap = this.Other.GetBitmapFromString(new Bitmap(__main_imagebutton5.MyBitmap));
__main_imagebutton16.MyBitmap = this.Other.GetBitmapFromString(new Bitmap(__main_imagebutton6.MyBitmap));
// The tap fields are set to the same starting values as in _globals.
var__main_ctap1 = (-3.0).ToString(cul);
var__main_ctap2 = (-4.0).ToString(cul);
var__main_ptap1 = (-5.0).ToString(cul);
var__main_ptap2 = (-6.0).ToString(cul);
// Both tables are filled from the semicolon-separated files in the Data folder, the same files
// __main_save_data writes.
__main_table1.LoadCSV(Path.Combine(b4pdir, "Data\\categories.csv"), ';', true, true);
__main_table2.LoadCSV(Path.Combine(b4pdir, "Data\\items.csv"), ';', true, true);
// Both lists get the same geometry, 480 wide at top 100, with 50-pixel rows.
__main_clist.ItemHeight = 50;
__main_clist.Top = 100;
__main_clist.Left = 0;
__main_clist.Width = 480;
__main_clist.Height = 355;
__main_clist.BackColor = Color.FromArgb(100, 106, 120).ToArgb();
__main_clist.SuspendLayout();
row = "0";
// One entry per category row, in view order, so list index i stands for table row i. With an empty
// table the loop body never runs.
double last = __main_table1.dataTable.DefaultView.Count - 1.0;
double i = row == "" ? 0 : Double.Parse(row, cul);
while (i <= last) {
__main_citem.CreateNew();
__main_citem.ForeColor = -16777216;
__main_citem.BackColor1 = -1;
__main_citem.TextPadding = 10;
__main_citem.FontSize = 10.0f;
__main_citem.Text = "Bold";
__main_citem.Font = "Arial";
__main_citem.Text = __main_table1.GetCell("name", (int)(row == "" ? 0 : Double.Parse(row, cul)), true);
__main_clist.Add(__main_citem.Value);
i = i + 1.0;row = i.ToString(cul);
}
__main_clist.ResumeLayout();
// The item list gets the same geometry but no entries. It is filled only by __main_filter_items,
// on a category double tap or when the vault is opened.
__main_plist.ItemHeight = 50;
__main_plist.Top = 100;
__main_plist.Left = 0;
__main_plist.Width = 480;
__main_plist.Height = 355;
__main_plist.BackColor = Color.FromArgb(100, 106, 120).ToArgb();
// Runs after the menus exist, because it sets their Checked marks.
__main_load_config();
// The Categories form is shown first and the logo form after it. Closing the logo form ends the
// program, and tapping its image shows the Categories form.
__main_form1.show();
__main_form4.show();
return "";
} catch (Exception e) {ShowError(e, "_main_app_start");return "";}}
/// <summary>
/// Registers each sub in htSubs under its own name, then builds every form and control in code.
/// Each control gets its name, position, size, colors and font, joins its form's Controls, has
/// AddEvents called and is stored in htControls under the same name. The forms are built in this
/// order: Items, New / Edit, Help, logo, Categories.
/// </summary>
private void initialize() {htSubs.Add("__main_imagebutton55_buttonup",new del0(__main_imagebutton55_buttonup));
htSubs.Add("__main_imagebutton54_buttonup",new del0(__main_imagebutton54_buttonup));
htSubs.Add("__main_imagebutton53_buttonup",new del0(__main_imagebutton53_buttonup));
htSubs.Add("__main_imagebutton52_buttonup",new del0(__main_imagebutton52_buttonup));
htSubs.Add("__main_imagebutton51_buttonup",new del0(__main_imagebutton51_buttonup));
htSubs.Add("__main_imagebutton50_buttonup",new del0(__main_imagebutton50_buttonup));
htSubs.Add("__main_imagebutton10_buttonup",new del0(__main_imagebutton10_buttonup));
htSubs.Add("__main_imagebutton9_buttonup",new del0(__main_imagebutton9_buttonup));
htSubs.Add("__main_imagebutton8_buttonup",new del0(__main_imagebutton8_buttonup));
htSubs.Add("__main_save_path",new del0(__main_save_path));
htSubs.Add("__main_menu33_click",new del0(__main_menu33_click));
htSubs.Add("__main_menu32_click",new del0(__main_menu32_click));
htSubs.Add("__main_menu30_click",new del0(__main_menu30_click));
htSubs.Add("__main_menu27_click",new del0(__main_menu27_click));
htSubs.Add("__main_menu26_click",new del0(__main_menu26_click));
htSubs.Add("__main_menu25_click",new del0(__main_menu25_click));
htSubs.Add("__main_imagebutton7_buttonup",new del0(__main_imagebutton7_buttonup));
htSubs.Add("__main_get_cat_by_name",new del1(__main_get_cat_by_name));
htSubs.Add("__main_fill_combo",new del1(__main_fill_combo));
htSubs.Add("__main_menu24_click",new del0(__main_menu24_click));
htSubs.Add("__main_menu22_click",new del0(__main_menu22_click));
htSubs.Add("__main_menu20_click",new del0(__main_menu20_click));
htSubs.Add("__main_menu6_click",new del0(__main_menu6_click));
htSubs.Add("__main_menu18_click",new del0(__main_menu18_click));
htSubs.Add("__main_menu16_click",new del0(__main_menu16_click));
htSubs.Add("__main_menu14_click",new del0(__main_menu14_click));
htSubs.Add("__main_menu4_click",new del0(__main_menu4_click));
htSubs.Add("__main_menu12_click",new del0(__main_menu12_click));
htSubs.Add("__main_menu10_click",new del0(__main_menu10_click));
htSubs.Add("__main_menu7_click",new del0(__main_menu7_click));
htSubs.Add("__main_menu2_click",new del0(__main_menu2_click));
htSubs.Add("__main_load_config",new del0(__main_load_config));
htSubs.Add("__main_get_cat",new del1(__main_get_cat));
htSubs.Add("__main_imagebutton15_buttonup",new del0(__main_imagebutton15_buttonup));
htSubs.Add("__main_imagebutton5_buttonup",new del0(__main_imagebutton5_buttonup));
htSubs.Add("__main_imagebutton23_buttonup",new del0(__main_imagebutton23_buttonup));
htSubs.Add("__main_get_code",new del0(__main_get_code));
htSubs.Add("__main_imagebutton22_buttonup",new del0(__main_imagebutton22_buttonup));
htSubs.Add("__main_form1_close",new del0(__main_form1_close));
htSubs.Add("__main_save_data",new del0(__main_save_data));
htSubs.Add("__main_imagebutton14_buttonup",new del0(__main_imagebutton14_buttonup));
htSubs.Add("__main_imagebutton13_buttonup",new del0(__main_imagebutton13_buttonup));
htSubs.Add("__main_imagebutton12_buttonup",new del0(__main_imagebutton12_buttonup));
htSubs.Add("__main_imagebutton4_buttonup",new del0(__main_imagebutton4_buttonup));
htSubs.Add("__main_imagebutton3_buttonup",new del0(__main_imagebutton3_buttonup));
htSubs.Add("__main_imagebutton2_buttonup",new del0(__main_imagebutton2_buttonup));
htSubs.Add("__main_image4_click",new del0(__main_image4_click));
htSubs.Add("__main_imagebutton11_buttonup",new del0(__main_imagebutton11_buttonup));
htSubs.Add("__main_imagebutton16_buttonup",new del0(__main_imagebutton16_buttonup));
htSubs.Add("__main_imagebutton6_buttonup",new del0(__main_imagebutton6_buttonup));
htSubs.Add("__main_form4_close",new del0(__main_form4_close));
htSubs.Add("__main_filter_items",new del1(__main_filter_items));
htSubs.Add("__main_plist_click",new del0(__main_plist_click));
htSubs.Add("__main_clist_click",new del0(__main_clist_click));
htSubs.Add("__main_app_start",new del0(__main_app_start));
// The screen size for this layout, 480 by 588. The lists and bars are laid out for the 480-pixel
// width.
screenX = 480;
screenY = 588;
icon = "Untitled - 1.ico";
// The Items form. It shows the item list created in __main_app_start, a title label and a bottom
// bar of buttons.
this.__main_form2 = new Dbasic.EnhancedControls.CEnhancedForm(this);
this.__main_form2.name = "__main_form2";
this.__main_form2.Text = "Items";
this.__main_form2.BackColor = Color.FromArgb(-10196360);
// Paints the whole surface of the form's graphics with its background color, as every form here
// does right after setting BackColor.
this.__main_form2.graphics.FillRectangle(new SolidBrush((Color)this.__main_form2.BackColor), 0, 0, this.__main_form2.Width, this.__main_form2.Height);
this.__main_form2.AddEvents();
htControls.Add("__main_form2", __main_form2);
// Title label of the Items form. It holds the open category's name or the vault name.
this.__main_label2 = new Dbasic.EnhancedControls.CEnhancedLabel(this);
this.__main_label2.name = "__main_label2";
this.__main_label2.Left = 95;
this.__main_label2.Top = 65;
this.__main_label2.Width = 300;
this.__main_label2.Height = 30;
this.__main_label2.Text = "";
this.__main_label2.BackColor = Color.FromArgb((-10196360));
this.__main_label2.ForeColor = Color.FromArgb((-1));
this.__main_label2.MyEnabled = true;
this.__main_label2.Visible = true;
this.__main_label2.Transparent = false;
// Each new Font keeps the control's font name and style and changes only the size.
this.__main_label2.Font = new Font(__main_label2.Font.Name, 9f, __main_label2.Font.Style);
this.__main_form2.Controls.Add(__main_label2);
htControls.Add("__main_label2", __main_label2);
// Hidden buttons whose bitmaps are copied in __main_app_start, __main_imagebutton16 from the exit
// button and __main_imagebutton15 from the info button. Their handlers forward to those buttons.
this.__main_imagebutton16 = new Dbasic.EnhancedControls.CEnhancedImageButton(this);
this.__main_imagebutton16.name = "__main_imagebutton16";
this.__main_imagebutton16.Left = 330;
this.__main_imagebutton16.Top = 295;
this.__main_imagebutton16.Width = 70;
this.__main_imagebutton16.Height = 70;
this.__main_imagebutton16.Text = "";
this.__main_imagebutton16.BackColor = Color.FromArgb((-2830136));
this.__main_imagebutton16.ForeColor = Color.FromArgb((-16777216));
this.__main_imagebutton16.imageMode = "cCenterImage";
this.__main_imagebutton16.Transparent = false;
this.__main_imagebutton16.Enabled = true;
this.__main_imagebutton16.Visible = false;
this.__main_imagebutton16.Font = new Font(__main_imagebutton16.Font.Name, 9f, __main_imagebutton16.Font.Style);
this.__main_imagebutton16.AddEvents();
this.__main_form2.Controls.Add(__main_imagebutton16);
htControls.Add("__main_imagebutton16", __main_imagebutton16);
this.__main_imagebutton15 = new Dbasic.EnhancedControls.CEnhancedImageButton(this);
this.__main_imagebutton15.name = "__main_imagebutton15";
this.__main_imagebutton15.Left = 225;
this.__main_imagebutton15.Top = 295;
this.__main_imagebutton15.Width = 70;
this.__main_imagebutton15.Height = 70;
this.__main_imagebutton15.Text = "";
this.__main_imagebutton15.BackColor = Color.FromArgb((-2830136));
this.__main_imagebutton15.ForeColor = Color.FromArgb((-16777216));
this.__main_imagebutton15.imageMode = "cCenterImage";
this.__main_imagebutton15.Transparent = false;
this.__main_imagebutton15.Enabled = true;
this.__main_imagebutton15.Visible = false;
this.__main_imagebutton15.Font = new Font(__main_imagebutton15.Font.Name, 9f, __main_imagebutton15.Font.Style);
this.__main_imagebutton15.AddEvents();
this.__main_form2.Controls.Add(__main_imagebutton15);
htControls.Add("__main_imagebutton15", __main_imagebutton15);
// Bottom bar of the Items form: delete (14), edit (13), new (12) and back (11). They sit at the
// same positions as the Categories-form buttons, whose icons __main_app_start copies onto them;
// back takes the vault button's place.
this.__main_imagebutton14 = new Dbasic.EnhancedControls.CEnhancedImageButton(this);
this.__main_imagebutton14.name = "__main_imagebutton14";
this.__main_imagebutton14.Left = 375;
this.__main_imagebutton14.Top = 460;
this.__main_imagebutton14.Width = 70;
this.__main_imagebutton14.Height = 70;
this.__main_imagebutton14.Text = "";
this.__main_imagebutton14.BackColor = Color.FromArgb((-2830136));
this.__main_imagebutton14.ForeColor = Color.FromArgb((-16777216));
this.__main_imagebutton14.imageMode = "cCenterImage";
this.__main_imagebutton14.Transparent = false;
this.__main_imagebutton14.Enabled = true;
this.__main_imagebutton14.Visible = true;
this.__main_imagebutton14.Font = new Font(__main_imagebutton14.Font.Name, 9f, __main_imagebutton14.Font.Style);
this.__main_imagebutton14.AddEvents();
this.__main_form2.Controls.Add(__main_imagebutton14);
htControls.Add("__main_imagebutton14", __main_imagebutton14);
this.__main_imagebutton13 = new Dbasic.EnhancedControls.CEnhancedImageButton(this);
this.__main_imagebutton13.name = "__main_imagebutton13";
this.__main_imagebutton13.Left = 260;
this.__main_imagebutton13.Top = 460;
this.__main_imagebutton13.Width = 70;
this.__main_imagebutton13.Height = 70;
this.__main_imagebutton13.Text = "";
this.__main_imagebutton13.BackColor = Color.FromArgb((-2830136));
this.__main_imagebutton13.ForeColor = Color.FromArgb((-16777216));
this.__main_imagebutton13.imageMode = "cCenterImage";
this.__main_imagebutton13.Transparent = false;
this.__main_imagebutton13.Enabled = true;
this.__main_imagebutton13.Visible = true;
this.__main_imagebutton13.Font = new Font(__main_imagebutton13.Font.Name, 9f, __main_imagebutton13.Font.Style);
this.__main_imagebutton13.AddEvents();
this.__main_form2.Controls.Add(__main_imagebutton13);
htControls.Add("__main_imagebutton13", __main_imagebutton13);
this.__main_imagebutton12 = new Dbasic.EnhancedControls.CEnhancedImageButton(this);
this.__main_imagebutton12.name = "__main_imagebutton12";
this.__main_imagebutton12.Left = 145;
this.__main_imagebutton12.Top = 460;
this.__main_imagebutton12.Width = 70;
this.__main_imagebutton12.Height = 70;
this.__main_imagebutton12.Text = "";
this.__main_imagebutton12.BackColor = Color.FromArgb((-2830136));
this.__main_imagebutton12.ForeColor = Color.FromArgb((-16777216));
this.__main_imagebutton12.imageMode = "cCenterImage";
this.__main_imagebutton12.Transparent = false;
this.__main_imagebutton12.Enabled = true;
this.__main_imagebutton12.Visible = true;
this.__main_imagebutton12.Font = new Font(__main_imagebutton12.Font.Name, 9f, __main_imagebutton12.Font.Style);
this.__main_imagebutton12.AddEvents();
this.__main_form2.Controls.Add(__main_imagebutton12);
htControls.Add("__main_imagebutton12", __main_imagebutton12);
this.__main_imagebutton11 = new Dbasic.EnhancedControls.CEnhancedImageButton(this);
this.__main_imagebutton11.name = "__main_imagebutton11";
this.__main_imagebutton11.Left = 30;
this.__main_imagebutton11.Top = 460;
this.__main_imagebutton11.Width = 70;
this.__main_imagebutton11.Height = 70;
this.__main_imagebutton11.Text = "";
this.__main_imagebutton11.BackColor = Color.FromArgb((-2830136));
this.__main_imagebutton11.ForeColor = Color.FromArgb((-16777216));
this.__main_imagebutton11.imageMode = "cCenterImage";
this.__main_imagebutton11.Transparent = false;
this.__main_imagebutton11.Enabled = true;
this.__main_imagebutton11.Visible = true;
this.__main_imagebutton11.Font = new Font(__main_imagebutton11.Font.Name, 9f, __main_imagebutton11.Font.Style);
this.__main_imagebutton11.AddEvents();
this.__main_form2.Controls.Add(__main_imagebutton11);
htControls.Add("__main_imagebutton11", __main_imagebutton11);
// Transfer buttons of the Items form: Send, Retrieve and Check Connection. They forward to the
// Categories-form handlers, and all of them use the same bitmap.
this.__main_imagebutton52 = new Dbasic.EnhancedControls.CEnhancedImageButton(this);
this.__main_imagebutton52.name = "__main_imagebutton52";
this.__main_imagebutton52.Left = 320;
this.__main_imagebutton52.Top = 535;
this.__main_imagebutton52.Width = 160;
this.__main_imagebutton52.Height = 55;
this.__main_imagebutton52.Text = "Send Data Files";
this.__main_imagebutton52.BackColor = Color.FromArgb((-2830136));
this.__main_imagebutton52.ForeColor = Color.FromArgb((-1));
this.__main_imagebutton52.imageMode = "cCenterImage";
this.__main_imagebutton52.Transparent = true;
this.__main_imagebutton52.Enabled = true;
this.__main_imagebutton52.Visible = true;
this.__main_imagebutton52.MyBitmap = this.Other.GetBitmapFromResource("b4p.pwkey.png");
this.__main_imagebutton52.Font = new Font(__main_imagebutton52.Font.Name, 9f, __main_imagebutton52.Font.Style);
this.__main_imagebutton52.AddEvents();
this.__main_form2.Controls.Add(__main_imagebutton52);
htControls.Add("__main_imagebutton52", __main_imagebutton52);
this.__main_imagebutton51 = new Dbasic.EnhancedControls.CEnhancedImageButton(this);
this.__main_imagebutton51.name = "__main_imagebutton51";
this.__main_imagebutton51.Left = 160;
this.__main_imagebutton51.Top = 535;
this.__main_imagebutton51.Width = 160;
this.__main_imagebutton51.Height = 55;
this.__main_imagebutton51.Text = "Retrieve Data Files";
this.__main_imagebutton51.BackColor = Color.FromArgb((-2830136));
this.__main_imagebutton51.ForeColor = Color.FromArgb((-1));
this.__main_imagebutton51.imageMode = "cCenterImage";
this.__main_imagebutton51.Transparent = true;
this.__main_imagebutton51.Enabled = true;
this.__main_imagebutton51.Visible = true;
this.__main_imagebutton51.MyBitmap = this.Other.GetBitmapFromResource("b4p.pwkey.png");
this.__main_imagebutton51.Font = new Font(__main_imagebutton51.Font.Name, 9f, __main_imagebutton51.Font.Style);
this.__main_imagebutton51.AddEvents();
this.__main_form2.Controls.Add(__main_imagebutton51);
htControls.Add("__main_imagebutton51", __main_imagebutton51);
this.__main_imagebutton50 = new Dbasic.EnhancedControls.CEnhancedImageButton(this);
this.__main_imagebutton50.name = "__main_imagebutton50";
this.__main_imagebutton50.Left = 0;
this.__main_imagebutton50.Top = 535;
this.__main_imagebutton50.Width = 160;
this.__main_imagebutton50.Height = 55;
this.__main_imagebutton50.Text = "Check Connection";
this.__main_imagebutton50.BackColor = Color.FromArgb((-2830136));
this.__main_imagebutton50.ForeColor = Color.FromArgb((-1));
this.__main_imagebutton50.imageMode = "cCenterImage";
this.__main_imagebutton50.Transparent = true;
this.__main_imagebutton50.Enabled = true;
this.__main_imagebutton50.Visible = true;
this.__main_imagebutton50.MyBitmap = this.Other.GetBitmapFromResource("b4p.pwkey.png");
this.__main_imagebutton50.Font = new Font(__main_imagebutton50.Font.Name, 9f, __main_imagebutton50.Font.Style);
this.__main_imagebutton50.AddEvents();
this.__main_form2.Controls.Add(__main_imagebutton50);
htControls.Add("__main_imagebutton50", __main_imagebutton50);
// Three bands of the Items form: the bottom bar, the bar behind the title and the top banner.
// Their bitmaps are copied from the Categories form in __main_app_start.
this.__main_image13 = new Dbasic.EnhancedControls.CEnhancedImage(this);
this.__main_image13.name = "__main_image13";
this.__main_image13.Left = 0;
this.__main_image13.Top = 455;
this.__main_image13.Width = 480;
this.__main_image13.Height = 80;
this.__main_image13.BackColor = Color.FromArgb((-8355840));
this.__main_image13.Enabled = true;
this.__main_image13.Visible = true;
this.__main_image13.MyImageMode = "cStretchImage";
this.__main_image13.AddEvents();
this.__main_form2.Controls.Add(__main_image13);
htControls.Add("__main_image13", __main_image13);
this.__main_image12 = new Dbasic.EnhancedControls.CEnhancedImage(this);
this.__main_image12.name = "__main_image12";
this.__main_image12.Left = 0;
this.__main_image12.Top = 60;
this.__main_image12.Width = 480;
this.__main_image12.Height = 40;
this.__main_image12.BackColor = Color.FromArgb((-8355585));
this.__main_image12.Enabled = true;
this.__main_image12.Visible = true;
this.__main_image12.MyImageMode = "cStretchImage";
this.__main_image12.AddEvents();
this.__main_form2.Controls.Add(__main_image12);
htControls.Add("__main_image12", __main_image12);
this.__main_image11 = new Dbasic.EnhancedControls.CEnhancedImage(this);
this.__main_image11.name = "__main_image11";
this.__main_image11.Left = 0;
this.__main_image11.Top = 0;
this.__main_image11.Width = 480;
this.__main_image11.Height = 60;
this.__main_image11.BackColor = Color.FromArgb((-657956));
this.__main_image11.Enabled = true;
this.__main_image11.Visible = true;
this.__main_image11.MyImageMode = "cNormalImage";
this.__main_image11.AddEvents();
this.__main_form2.Controls.Add(__main_image11);
htControls.Add("__main_image11", __main_image11);
// Menus of the Items form: a Help item and a Menu entry holding Save, Save on Exit, About and
// Exit, with "-" items between them as separators.
this.__main_menu27 = new Dbasic.EnhancedControls.CEnhancedMenu(this);
this.__main_menu27.name = "__main_menu27";
this.__main_menu27.Text = "Help";
this.__main_menu27.Enabled = true;
this.__main_menu27.Checked = false;
this.__main_menu27.AddToObject("__main_form2");
this.__main_menu27.AddEvents();
htControls.Add("__main_menu27", __main_menu27);
this.__main_menu3 = new Dbasic.EnhancedControls.CEnhancedMenu(this);
this.__main_menu3.name = "__main_menu3";
this.__main_menu3.Text = "Menu";
this.__main_menu3.Enabled = true;
this.__main_menu3.Checked = false;
this.__main_menu3.AddToObject("__main_form2");
this.__main_menu3.AddEvents();
htControls.Add("__main_menu3", __main_menu3);
this.__main_menu4 = new Dbasic.EnhancedControls.CEnhancedMenu(this);
this.__main_menu4.name = "__main_menu4";
this.__main_menu4.Text = "Save";
this.__main_menu4.Enabled = true;
this.__main_menu4.Checked = false;
this.__main_menu4.AddToObject("__main_menu3");
this.__main_menu4.AddEvents();
htControls.Add("__main_menu4", __main_menu4);
this.__main_menu13 = new Dbasic.EnhancedControls.CEnhancedMenu(this);
this.__main_menu13.name = "__main_menu13";
this.__main_menu13.Text = "-";
this.__main_menu13.Enabled = true;
this.__main_menu13.Checked = false;
this.__main_menu13.AddToObject("__main_menu3");
this.__main_menu13.AddEvents();
htControls.Add("__main_menu13", __main_menu13);
this.__main_menu14 = new Dbasic.EnhancedControls.CEnhancedMenu(this);
this.__main_menu14.name = "__main_menu14";
this.__main_menu14.Text = "Save on Exit";
this.__main_menu14.Enabled = true;
this.__main_menu14.Checked = false;
this.__main_menu14.AddToObject("__main_menu3");
this.__main_menu14.AddEvents();
htControls.Add("__main_menu14", __main_menu14);
this.__main_menu15 = new Dbasic.EnhancedControls.CEnhancedMenu(this);
this.__main_menu15.name = "__main_menu15";
this.__main_menu15.Text = "-";
this.__main_menu15.Enabled = true;
this.__main_menu15.Checked = false;
this.__main_menu15.AddToObject("__main_menu3");
this.__main_menu15.AddEvents();
htControls.Add("__main_menu15", __main_menu15);
this.__main_menu16 = new Dbasic.EnhancedControls.CEnhancedMenu(this);
this.__main_menu16.name = "__main_menu16";
this.__main_menu16.Text = "About";
this.__main_menu16.Enabled = true;
this.__main_menu16.Checked = false;
this.__main_menu16.AddToObject("__main_menu3");
this.__main_menu16.AddEvents();
htControls.Add("__main_menu16", __main_menu16);
this.__main_menu17 = new Dbasic.EnhancedControls.CEnhancedMenu(this);
this.__main_menu17.name = "__main_menu17";
this.__main_menu17.Text = "-";
this.__main_menu17.Enabled = true;
this.__main_menu17.Checked = false;
this.__main_menu17.AddToObject("__main_menu3");
this.__main_menu17.AddEvents();
htControls.Add("__main_menu17", __main_menu17);
this.__main_menu18 = new Dbasic.EnhancedControls.CEnhancedMenu(this);
this.__main_menu18.name = "__main_menu18";
this.__main_menu18.Text = "Exit";
this.__main_menu18.Enabled = true;
this.__main_menu18.Checked = false;
this.__main_menu18.AddToObject("__main_menu3");
this.__main_menu18.AddEvents();
htControls.Add("__main_menu18", __main_menu18);
// The New / Edit dialog. __main_modi sets its title and text box before showing it, and the save
// and cancel buttons close it.
this.__main_form3 = new Dbasic.EnhancedControls.CEnhancedForm(this);
this.__main_form3.name = "__main_form3";
this.__main_form3.Text = "New / Edit";
this.__main_form3.BackColor = Color.FromArgb(-10196360);
this.__main_form3.graphics.FillRectangle(new SolidBrush((Color)this.__main_form3.BackColor), 0, 0, this.__main_form3.Width, this.__main_form3.Height);
this.__main_form3.AddEvents();
htControls.Add("__main_form3", __main_form3);
// Move Item starts checked and Copy Item unchecked. The item save reads both, and the dialog shows
// them only when an item is being edited.
this.__main_radiobtn2 = new Dbasic.EnhancedControls.CEnhancedRadioBtn(this);
this.__main_radiobtn2.name = "__main_radiobtn2";
this.__main_radiobtn2.Left = 250;
this.__main_radiobtn2.Top = 230;
this.__main_radiobtn2.Width = 220;
this.__main_radiobtn2.Height = 25;
this.__main_radiobtn2.Text = "Move Item";
this.__main_radiobtn2.BackColor = Color.FromArgb((-10196360));
this.__main_radiobtn2.ForeColor = Color.FromArgb((-1));
this.__main_radiobtn2.Enabled = true;
this.__main_radiobtn2.Visible = true;
this.__main_radiobtn2.Checked = true;
this.__main_radiobtn2.Font = new Font(__main_radiobtn2.Font.Name, 12.0f, __main_radiobtn2.Font.Style);
this.__main_radiobtn2.AddEvents();
this.__main_form3.Controls.Add(__main_radiobtn2);
htControls.Add("__main_radiobtn2", __main_radiobtn2);
this.__main_radiobtn1 = new Dbasic.EnhancedControls.CEnhancedRadioBtn(this);
this.__main_radiobtn1.name = "__main_radiobtn1";
this.__main_radiobtn1.Left = 10;
this.__main_radiobtn1.Top = 230;
this.__main_radiobtn1.Width = 225;
this.__main_radiobtn1.Height = 25;
this.__main_radiobtn1.Text = "Copy Item";
this.__main_radiobtn1.BackColor = Color.FromArgb((-10196360));
this.__main_radiobtn1.ForeColor = Color.FromArgb((-1));
this.__main_radiobtn1.Enabled = true;
this.__main_radiobtn1.Visible = true;
this.__main_radiobtn1.Checked = false;
this.__main_radiobtn1.Font = new Font(__main_radiobtn1.Font.Name, 12.0f, __main_radiobtn1.Font.Style);
this.__main_radiobtn1.AddEvents();
this.__main_form3.Controls.Add(__main_radiobtn1);
htControls.Add("__main_radiobtn1", __main_radiobtn1);
// Category chooser, filled by __main_fill_combo with every category name plus the vault entry.
this.__main_combobox1 = new Dbasic.EnhancedControls.CEnhancedCombo(this);
this.__main_combobox1.name = "__main_combobox1";
this.__main_combobox1.Left = 10;
this.__main_combobox1.Top = 185;
this.__main_combobox1.Width = 460;
this.__main_combobox1.Height = 30;
this.__main_combobox1.Text = "";
this.__main_combobox1.BackColor = Color.FromArgb((-1));
this.__main_combobox1.ForeColor = Color.FromArgb((-16777216));
this.__main_combobox1.Enabled = true;
this.__main_combobox1.Visible = true;
this.__main_combobox1.Font = new Font(__main_combobox1.Font.Name, 12f, __main_combobox1.Font.Style);
this.__main_form3.Controls.Add(__main_combobox1);
htControls.Add("__main_combobox1", __main_combobox1);
this.__main_combobox1.AddEvents();
// Title label of the dialog. It holds the open category's name, and the item save compares the
// chosen category name against it.
this.__main_label5 = new Dbasic.EnhancedControls.CEnhancedLabel(this);
this.__main_label5.name = "__main_label5";
this.__main_label5.Left = 95;
this.__main_label5.Top = 65;
this.__main_label5.Width = 300;
this.__main_label5.Height = 30;
this.__main_label5.Text = "";
this.__main_label5.BackColor = Color.FromArgb((-10196360));
this.__main_label5.ForeColor = Color.FromArgb((-1));
this.__main_label5.MyEnabled = true;
this.__main_label5.Visible = true;
this.__main_label5.Transparent = false;
this.__main_label5.Font = new Font(__main_label5.Font.Name, 9f, __main_label5.Font.Style);
this.__main_form3.Controls.Add(__main_label5);
htControls.Add("__main_label5", __main_label5);
// Instruction area. The New and Edit buttons replace the placeholder text before the dialog opens.
this.__main_label3 = new Dbasic.EnhancedControls.CEnhancedLabel(this);
this.__main_label3.name = "__main_label3";
this.__main_label3.Left = 25;
this.__main_label3.Top = 315;
this.__main_label3.Width = 430;
this.__main_label3.Height = 125;
this.__main_label3.Text = "Label3";
this.__main_label3.BackColor = Color.FromArgb((-2302756));
this.__main_label3.ForeColor = Color.FromArgb((-1));
this.__main_label3.MyEnabled = true;
this.__main_label3.Visible = true;
this.__main_label3.Transparent = true;
this.__main_label3.Font = new Font(__main_label3.Font.Name, 9f, __main_label3.Font.Style);
this.__main_form3.Controls.Add(__main_label3);
htControls.Add("__main_label3", __main_label3);
// Single-line text box for the name. __main_modi fills it with the current name for an edit and
// clears it for a new record.
this.__main_textbox1 = new Dbasic.EnhancedControls.CEnhancedTextBox(this);
this.__main_textbox1.name = "__main_textbox1";
this.__main_textbox1.Left = 10;
this.__main_textbox1.Top = 135;
this.__main_textbox1.Width = 460;
this.__main_textbox1.Text = "";
this.__main_textbox1.BackColor = Color.FromArgb((-1));
this.__main_textbox1.ForeColor = Color.FromArgb((-16777216));
this.__main_textbox1.Enabled = true;
this.__main_textbox1.Visible = true;
this.__main_textbox1.Height = 30;
this.__main_textbox1.Font = new Font(__main_textbox1.Font.Name, 12f, __main_textbox1.Font.Style);
this.__main_textbox1.multiline = false;
this.__main_textbox1.AddEvents();
this.__main_form3.Controls.Add(__main_textbox1);
htControls.Add("__main_textbox1", __main_textbox1);
// Cancel closes the dialog without changes; save (22) applies the recorded edit.
this.__main_imagebutton23 = new Dbasic.EnhancedControls.CEnhancedImageButton(this);
this.__main_imagebutton23.name = "__main_imagebutton23";
this.__main_imagebutton23.Left = 325;
this.__main_imagebutton23.Top = 460;
this.__main_imagebutton23.Width = 70;
this.__main_imagebutton23.Height = 70;
this.__main_imagebutton23.Text = "";
this.__main_imagebutton23.BackColor = Color.FromArgb((-2830136));
this.__main_imagebutton23.ForeColor = Color.FromArgb((-16777216));
this.__main_imagebutton23.imageMode = "cCenterImage";
this.__main_imagebutton23.Transparent = false;
this.__main_imagebutton23.Enabled = true;
this.__main_imagebutton23.Visible = true;
this.__main_imagebutton23.MyBitmap = this.Other.GetBitmapFromResource("b4p.btn_cancel.png");
this.__main_imagebutton23.Font = new Font(__main_imagebutton23.Font.Name, 9f, __main_imagebutton23.Font.Style);
this.__main_imagebutton23.AddEvents();
this.__main_form3.Controls.Add(__main_imagebutton23);
htControls.Add("__main_imagebutton23", __main_imagebutton23);
this.__main_imagebutton22 = new Dbasic.EnhancedControls.CEnhancedImageButton(this);
this.__main_imagebutton22.name = "__main_imagebutton22";
this.__main_imagebutton22.Left = 85;
this.__main_imagebutton22.Top = 460;
this.__main_imagebutton22.Width = 70;
this.__main_imagebutton22.Height = 70;
this.__main_imagebutton22.Text = "";
this.__main_imagebutton22.BackColor = Color.FromArgb((-2830136));
this.__main_imagebutton22.ForeColor = Color.FromArgb((-16777216));
this.__main_imagebutton22.imageMode = "cCenterImage";
this.__main_imagebutton22.Transparent = false;
this.__main_imagebutton22.Enabled = true;
this.__main_imagebutton22.Visible = true;
this.__main_imagebutton22.MyBitmap = this.Other.GetBitmapFromResource("b4p.btn_save.png");
this.__main_imagebutton22.Font = new Font(__main_imagebutton22.Font.Name, 9f, __main_imagebutton22.Font.Style);
this.__main_imagebutton22.AddEvents();
this.__main_form3.Controls.Add(__main_imagebutton22);
htControls.Add("__main_imagebutton22", __main_imagebutton22);
this.__main_image23 = new Dbasic.EnhancedControls.CEnhancedImage(this);
this.__main_image23.name = "__main_image23";
this.__main_image23.Left = 0;
this.__main_image23.Top = 455;
this.__main_image23.Width = 480;
this.__main_image23.Height = 80;
this.__main_image23.BackColor = Color.FromArgb((-8355840));
this.__main_image23.Enabled = true;
this.__main_image23.Visible = true;
this.__main_image23.MyImageMode = "cStretchImage";
this.__main_image23.AddEvents();
this.__main_form3.Controls.Add(__main_image23);
htControls.Add("__main_image23", __main_image23);
this.__main_image22 = new Dbasic.EnhancedControls.CEnhancedImage(this);
this.__main_image22.name = "__main_image22";
this.__main_image22.Left = 0;
this.__main_image22.Top = 60;
this.__main_image22.Width = 480;
this.__main_image22.Height = 40;
this.__main_image22.BackColor = Color.FromArgb((-8355585));
this.__main_image22.Enabled = true;
this.__main_image22.Visible = true;
this.__main_image22.MyImageMode = "cStretchImage";
this.__main_image22.AddEvents();
this.__main_form3.Controls.Add(__main_image22);
htControls.Add("__main_image22", __main_image22);
this.__main_image21 = new Dbasic.EnhancedControls.CEnhancedImage(this);
this.__main_image21.name = "__main_image21";
this.__main_image21.Left = 0;
this.__main_image21.Top = 0;
this.__main_image21.Width = 480;
this.__main_image21.Height = 60;
this.__main_image21.BackColor = Color.FromArgb((-657956));
this.__main_image21.Enabled = true;
this.__main_image21.Visible = true;
this.__main_image21.MyImageMode = "cNormalImage";
this.__main_image21.AddEvents();
this.__main_form3.Controls.Add(__main_image21);
htControls.Add("__main_image21", __main_image21);
// Transfer buttons of the dialog, forwarding to the same handlers as those on the other two list
// forms.
this.__main_imagebutton55 = new Dbasic.EnhancedControls.CEnhancedImageButton(this);
this.__main_imagebutton55.name = "__main_imagebutton55";
this.__main_imagebutton55.Left = 320;
this.__main_imagebutton55.Top = 535;
this.__main_imagebutton55.Width = 160;
this.__main_imagebutton55.Height = 55;
this.__main_imagebutton55.Text = "Send Data Files";
this.__main_imagebutton55.BackColor = Color.FromArgb((-2830136));
this.__main_imagebutton55.ForeColor = Color.FromArgb((-1));
this.__main_imagebutton55.imageMode = "cCenterImage";
this.__main_imagebutton55.Transparent = true;
this.__main_imagebutton55.Enabled = true;
this.__main_imagebutton55.Visible = true;
this.__main_imagebutton55.MyBitmap = this.Other.GetBitmapFromResource("b4p.pwkey.png");
this.__main_imagebutton55.Font = new Font(__main_imagebutton55.Font.Name, 9f, __main_imagebutton55.Font.Style);
this.__main_imagebutton55.AddEvents();
this.__main_form3.Controls.Add(__main_imagebutton55);
htControls.Add("__main_imagebutton55", __main_imagebutton55);
this.__main_imagebutton54 = new Dbasic.EnhancedControls.CEnhancedImageButton(this);
this.__main_imagebutton54.name = "__main_imagebutton54";
this.__main_imagebutton54.Left = 160;
this.__main_imagebutton54.Top = 535;
this.__main_imagebutton54.Width = 160;
this.__main_imagebutton54.Height = 55;
this.__main_imagebutton54.Text = "Retrieve Data Files";
this.__main_imagebutton54.BackColor = Color.FromArgb((-2830136));
this.__main_imagebutton54.ForeColor = Color.FromArgb((-1));
this.__main_imagebutton54.imageMode = "cCenterImage";
this.__main_imagebutton54.Transparent = true;
this.__main_imagebutton54.Enabled = true;
this.__main_imagebutton54.Visible = true;
this.__main_imagebutton54.MyBitmap = this.Other.GetBitmapFromResource("b4p.pwkey.png");
this.__main_imagebutton54.Font = new Font(__main_imagebutton54.Font.Name, 9f, __main_imagebutton54.Font.Style);
this.__main_imagebutton54.AddEvents();
this.__main_form3.Controls.Add(__main_imagebutton54);
htControls.Add("__main_imagebutton54", __main_imagebutton54);
this.__main_imagebutton53 = new Dbasic.EnhancedControls.CEnhancedImageButton(this);
this.__main_imagebutton53.name = "__main_imagebutton53";
this.__main_imagebutton53.Left = 0;
this.__main_imagebutton53.Top = 535;
this.__main_imagebutton53.Width = 160;
this.__main_imagebutton53.Height = 55;
this.__main_imagebutton53.Text = "Check Connection";
this.__main_imagebutton53.BackColor = Color.FromArgb((-2830136));
this.__main_imagebutton53.ForeColor = Color.FromArgb((-1));
this.__main_imagebutton53.imageMode = "cCenterImage";
this.__main_imagebutton53.Transparent = true;
this.__main_imagebutton53.Enabled = true;
this.__main_imagebutton53.Visible = true;
this.__main_imagebutton53.MyBitmap = this.Other.GetBitmapFromResource("b4p.pwkey.png");
this.__main_imagebutton53.Font = new Font(__main_imagebutton53.Font.Name, 9f, __main_imagebutton53.Font.Style);
this.__main_imagebutton53.AddEvents();
this.__main_form3.Controls.Add(__main_imagebutton53);
htControls.Add("__main_imagebutton53", __main_imagebutton53);
// Menus of the dialog, built the same way as on the Items form; Save on Exit here is menu20.
this.__main_menu30 = new Dbasic.EnhancedControls.CEnhancedMenu(this);
this.__main_menu30.name = "__main_menu30";
this.__main_menu30.Text = "Help";
this.__main_menu30.Enabled = true;
this.__main_menu30.Checked = false;
this.__main_menu30.AddToObject("__main_form3");
this.__main_menu30.AddEvents();
htControls.Add("__main_menu30", __main_menu30);
this.__main_menu5 = new Dbasic.EnhancedControls.CEnhancedMenu(this);
this.__main_menu5.name = "__main_menu5";
this.__main_menu5.Text = "Menu";
this.__main_menu5.Enabled = true;
this.__main_menu5.Checked = false;
this.__main_menu5.AddToObject("__main_form3");
this.__main_menu5.AddEvents();
htControls.Add("__main_menu5", __main_menu5);
this.__main_menu6 = new Dbasic.EnhancedControls.CEnhancedMenu(this);
this.__main_menu6.name = "__main_menu6";
this.__main_menu6.Text = "Save";
this.__main_menu6.Enabled = true;
this.__main_menu6.Checked = false;
this.__main_menu6.AddToObject("__main_menu5");
this.__main_menu6.AddEvents();
htControls.Add("__main_menu6", __main_menu6);
this.__main_menu19 = new Dbasic.EnhancedControls.CEnhancedMenu(this);
this.__main_menu19.name = "__main_menu19";
this.__main_menu19.Text = "-";
this.__main_menu19.Enabled = true;
this.__main_menu19.Checked = false;
this.__main_menu19.AddToObject("__main_menu5");
this.__main_menu19.AddEvents();
htControls.Add("__main_menu19", __main_menu19);
this.__main_menu20 = new Dbasic.EnhancedControls.CEnhancedMenu(this);
this.__main_menu20.name = "__main_menu20";
this.__main_menu20.Text = "Save on Exit";
this.__main_menu20.Enabled = true;
this.__main_menu20.Checked = false;
this.__main_menu20.AddToObject("__main_menu5");
this.__main_menu20.AddEvents();
htControls.Add("__main_menu20", __main_menu20);
this.__main_menu21 = new Dbasic.EnhancedControls.CEnhancedMenu(this);
this.__main_menu21.name = "__main_menu21";
this.__main_menu21.Text = "-";
this.__main_menu21.Enabled = true;
this.__main_menu21.Checked = false;
this.__main_menu21.AddToObject("__main_menu5");
this.__main_menu21.AddEvents();
htControls.Add("__main_menu21", __main_menu21);
this.__main_menu22 = new Dbasic.EnhancedControls.CEnhancedMenu(this);
this.__main_menu22.name = "__main_menu22";
this.__main_menu22.Text = "About";
this.__main_menu22.Enabled = true;
this.__main_menu22.Checked = false;
this.__main_menu22.AddToObject("__main_menu5");
this.__main_menu22.AddEvents();
htControls.Add("__main_menu22", __main_menu22);
this.__main_menu23 = new Dbasic.EnhancedControls.CEnhancedMenu(this);
this.__main_menu23.name = "__main_menu23";
this.__main_menu23.Text = "-";
this.__main_menu23.Enabled = true;
this.__main_menu23.Checked = false;
this.__main_menu23.AddToObject("__main_menu5");
this.__main_menu23.AddEvents();
htControls.Add("__main_menu23", __main_menu23);
this.__main_menu24 = new Dbasic.EnhancedControls.CEnhancedMenu(this);
this.__main_menu24.name = "__main_menu24";
this.__main_menu24.Text = "Exit";
this.__main_menu24.Enabled = true;
this.__main_menu24.Checked = false;
this.__main_menu24.AddToObject("__main_menu5");
this.__main_menu24.AddEvents();
htControls.Add("__main_menu24", __main_menu24);
// The Help form, filled and shown by __main_menu25_click.
this.__main_form5 = new Dbasic.EnhancedControls.CEnhancedForm(this);
this.__main_form5.name = "__main_form5";
this.__main_form5.Text = "Help";
this.__main_form5.BackColor = Color.FromArgb(-10196360);
this.__main_form5.graphics.FillRectangle(new SolidBrush((Color)this.__main_form5.BackColor), 0, 0, this.__main_form5.Width, this.__main_form5.Height);
this.__main_form5.AddEvents();
htControls.Add("__main_form5", __main_form5);
// Five description labels. __main_menu25_click overwrites their placeholder text before the form
// is shown.
this.__main_label10 = new Dbasic.EnhancedControls.CEnhancedLabel(this);
this.__main_label10.name = "__main_label10";
this.__main_label10.Left = 95;
this.__main_label10.Top = 430;
this.__main_label10.Width = 370;
this.__main_label10.Height = 100;
this.__main_label10.Text = "Label6";
this.__main_label10.BackColor = Color.FromArgb((-10196360));
this.__main_label10.ForeColor = Color.FromArgb((-1));
this.__main_label10.MyEnabled = true;
this.__main_label10.Visible = true;
this.__main_label10.Transparent = false;
this.__main_label10.Font = new Font(__main_label10.Font.Name, 7.0f, __main_label10.Font.Style);
this.__main_form5.Controls.Add(__main_label10);
htControls.Add("__main_label10", __main_label10);
this.__main_label9 = new Dbasic.EnhancedControls.CEnhancedLabel(this);
this.__main_label9.name = "__main_label9";
this.__main_label9.Left = 95;
this.__main_label9.Top = 325;
this.__main_label9.Width = 370;
this.__main_label9.Height = 95;
this.__main_label9.Text = "Label6";
this.__main_label9.BackColor = Color.FromArgb((-10196360));
this.__main_label9.ForeColor = Color.FromArgb((-1));
this.__main_label9.MyEnabled = true;
this.__main_label9.Visible = true;
this.__main_label9.Transparent = false;
this.__main_label9.Font = new Font(__main_label9.Font.Name, 7.0f, __main_label9.Font.Style);
this.__main_form5.Controls.Add(__main_label9);
htControls.Add("__main_label9", __main_label9);
this.__main_label8 = new Dbasic.EnhancedControls.CEnhancedLabel(this);
this.__main_label8.name = "__main_label8";
this.__main_label8.Left = 95;
this.__main_label8.Top = 220;
this.__main_label8.Width = 370;
this.__main_label8.Height = 95;
this.__main_label8.Text = "Label6";
this.__main_label8.BackColor = Color.FromArgb((-10196360));
this.__main_label8.ForeColor = Color.FromArgb((-1));
this.__main_label8.MyEnabled = true;
this.__main_label8.Visible = true;
this.__main_label8.Transparent = false;
this.__main_label8.Font = new Font(__main_label8.Font.Name, 7.0f, __main_label8.Font.Style);
this.__main_form5.Controls.Add(__main_label8);
htControls.Add("__main_label8", __main_label8);
this.__main_label7 = new Dbasic.EnhancedControls.CEnhancedLabel(this);
this.__main_label7.name = "__main_label7";
this.__main_label7.Left = 95;
this.__main_label7.Top = 115;
this.__main_label7.Width = 370;
this.__main_label7.Height = 95;
this.__main_label7.Text = "Label6";
this.__main_label7.BackColor = Color.FromArgb((-10196360));
this.__main_label7.ForeColor = Color.FromArgb((-1));
this.__main_label7.MyEnabled = true;
this.__main_label7.Visible = true;
this.__main_label7.Transparent = false;
this.__main_label7.Font = new Font(__main_label7.Font.Name, 7.0f, __main_label7.Font.Style);
this.__main_form5.Controls.Add(__main_label7);
htControls.Add("__main_label7", __main_label7);
this.__main_label6 = new Dbasic.EnhancedControls.CEnhancedLabel(this);
this.__main_label6.name = "__main_label6";
this.__main_label6.Left = 95;
this.__main_label6.Top = 10;
this.__main_label6.Width = 370;
this.__main_label6.Height = 95;
this.__main_label6.Text = "Label6";
this.__main_label6.BackColor = Color.FromArgb((-10196360));
this.__main_label6.ForeColor = Color.FromArgb((-1));
this.__main_label6.MyEnabled = true;
this.__main_label6.Visible = true;
this.__main_label6.Transparent = false;
this.__main_label6.Font = new Font(__main_label6.Font.Name, 7.0f, __main_label6.Font.Style);
this.__main_form5.Controls.Add(__main_label6);
htControls.Add("__main_label6", __main_label6);
// Five icon slots beside the labels, filled with copies of the Categories-form button bitmaps when
// help opens.
this.__main_image10 = new Dbasic.EnhancedControls.CEnhancedImage(this);
this.__main_image10.name = "__main_image10";
this.__main_image10.Left = 15;
this.__main_image10.Top = 430;
this.__main_image10.Width = 70;
this.__main_image10.Height = 70;
this.__main_image10.BackColor = Color.FromArgb((-657956));
this.__main_image10.Enabled = true;
this.__main_image10.Visible = true;
this.__main_image10.MyImageMode = "cCenterImage";
this.__main_image10.AddEvents();
this.__main_form5.Controls.Add(__main_image10);
htControls.Add("__main_image10", __main_image10);
this.__main_image9 = new Dbasic.EnhancedControls.CEnhancedImage(this);
this.__main_image9.name = "__main_image9";
this.__main_image9.Left = 15;
this.__main_image9.Top = 325;
this.__main_image9.Width = 70;
this.__main_image9.Height = 70;
this.__main_image9.BackColor = Color.FromArgb((-657956));
this.__main_image9.Enabled = true;
this.__main_image9.Visible = true;
this.__main_image9.MyImageMode = "cCenterImage";
this.__main_image9.AddEvents();
this.__main_form5.Controls.Add(__main_image9);
htControls.Add("__main_image9", __main_image9);
this.__main_image8 = new Dbasic.EnhancedControls.CEnhancedImage(this);
this.__main_image8.name = "__main_image8";
this.__main_image8.Left = 15;
this.__main_image8.Top = 220;
this.__main_image8.Width = 70;
this.__main_image8.Height = 70;
this.__main_image8.BackColor = Color.FromArgb((-657956));
this.__main_image8.Enabled = true;
this.__main_image8.Visible = true;
this.__main_image8.MyImageMode = "cCenterImage";
this.__main_image8.AddEvents();
this.__main_form5.Controls.Add(__main_image8);
htControls.Add("__main_image8", __main_image8);
this.__main_image7 = new Dbasic.EnhancedControls.CEnhancedImage(this);
this.__main_image7.name = "__main_image7";
this.__main_image7.Left = 15;
this.__main_image7.Top = 115;
this.__main_image7.Width = 70;
this.__main_image7.Height = 70;
this.__main_image7.BackColor = Color.FromArgb((-657956));
this.__main_image7.Enabled = true;
this.__main_image7.Visible = true;
this.__main_image7.MyImageMode = "cCenterImage";
this.__main_image7.AddEvents();
this.__main_form5.Controls.Add(__main_image7);
htControls.Add("__main_image7", __main_image7);
this.__main_image6 = new Dbasic.EnhancedControls.CEnhancedImage(this);
this.__main_image6.name = "__main_image6";
this.__main_image6.Left = 15;
this.__main_image6.Top = 10;
this.__main_image6.Width = 70;
this.__main_image6.Height = 70;
this.__main_image6.BackColor = Color.FromArgb((-657956));
this.__main_image6.Enabled = true;
this.__main_image6.Visible = true;
this.__main_image6.MyImageMode = "cCenterImage";
this.__main_image6.AddEvents();
this.__main_form5.Controls.Add(__main_image6);
htControls.Add("__main_image6", __main_image6);
// The only menu item of the Help form, Close.
this.__main_menu26 = new Dbasic.EnhancedControls.CEnhancedMenu(this);
this.__main_menu26.name = "__main_menu26";
this.__main_menu26.Text = "Close";
this.__main_menu26.Enabled = true;
this.__main_menu26.Checked = false;
this.__main_menu26.AddToObject("__main_form5");
this.__main_menu26.AddEvents();
htControls.Add("__main_menu26", __main_menu26);
// The logo form, shown at startup. Closing it ends the program.
this.__main_form4 = new Dbasic.EnhancedControls.CEnhancedForm(this);
this.__main_form4.name = "__main_form4";
this.__main_form4.Text = "Check List";
this.__main_form4.BackColor = Color.FromArgb(-1);
this.__main_form4.graphics.FillRectangle(new SolidBrush((Color)this.__main_form4.BackColor), 0, 0, this.__main_form4.Width, this.__main_form4.Height);
this.__main_form4.MyBitmap = this.Other.GetBitmapFromResource("b4p.logo.jpg");
this.__main_form4.AddEvents();
htControls.Add("__main_form4", __main_form4);
this.__main_label4 = new Dbasic.EnhancedControls.CEnhancedLabel(this);
this.__main_label4.name = "__main_label4";
this.__main_label4.Left = 5;
this.__main_label4.Top = 460;
this.__main_label4.Width = 470;
this.__main_label4.Height = 40;
this.__main_label4.Text = "Desktop Companion. Copyright by DordeZo.";
this.__main_label4.BackColor = Color.FromArgb((-1));
this.__main_label4.ForeColor = Color.FromArgb((-16777216));
this.__main_label4.MyEnabled = true;
this.__main_label4.Visible = true;
this.__main_label4.Transparent = false;
this.__main_label4.Font = new Font(__main_label4.Font.Name, 12f, __main_label4.Font.Style);
this.__main_form4.Controls.Add(__main_label4);
htControls.Add("__main_label4", __main_label4);
// The logo image covers the whole form, 480 by 640, and tapping it shows the Categories form.
this.__main_image4 = new Dbasic.EnhancedControls.CEnhancedImage(this);
this.__main_image4.name = "__main_image4";
this.__main_image4.Left = 0;
this.__main_image4.Top = 0;
this.__main_image4.Width = 480;
this.__main_image4.Height = 640;
this.__main_image4.BackColor = Color.FromArgb((-657956));
this.__main_image4.Enabled = true;
this.__main_image4.Visible = true;
this.__main_image4.MyImageMode = "cCenterImage";
this.__main_image4.MyBitmap = this.Other.GetBitmapFromResource("b4p.logo.jpg");
this.__main_image4.AddEvents();
this.__main_form4.Controls.Add(__main_image4);
htControls.Add("__main_image4", __main_image4);
// Help and About on the logo form, forwarding to the Categories-form handlers.
this.__main_menu32 = new Dbasic.EnhancedControls.CEnhancedMenu(this);
this.__main_menu32.name = "__main_menu32";
this.__main_menu32.Text = "Help";
this.__main_menu32.Enabled = true;
this.__main_menu32.Checked = false;
this.__main_menu32.AddToObject("__main_form4");
this.__main_menu32.AddEvents();
htControls.Add("__main_menu32", __main_menu32);
this.__main_menu33 = new Dbasic.EnhancedControls.CEnhancedMenu(this);
this.__main_menu33.name = "__main_menu33";
this.__main_menu33.Text = "About";
this.__main_menu33.Enabled = true;
this.__main_menu33.Checked = false;
this.__main_menu33.AddToObject("__main_form4");
this.__main_menu33.AddEvents();
htControls.Add("__main_menu33", __main_menu33);
// The Categories form. Its buttons and bitmaps are the sources that the other forms copy.
this.__main_form1 = new Dbasic.EnhancedControls.CEnhancedForm(this);
this.__main_form1.name = "__main_form1";
this.__main_form1.Text = "Categories";
this.__main_form1.BackColor = Color.FromArgb((-10196360));
this.__main_form1.graphics.FillRectangle(new SolidBrush((Color)this.__main_form1.BackColor), 0, 0, this.__main_form1.Width, this.__main_form1.Height);
this.__main_form1.AddEvents();
htControls.Add("__main_form1", __main_form1);
// The original transfer buttons: Send (10), Retrieve (9) and Check Connection (8). The copies on
// the other forms call these handlers.
this.__main_imagebutton10 = new Dbasic.EnhancedControls.CEnhancedImageButton(this);
this.__main_imagebutton10.name = "__main_imagebutton10";
this.__main_imagebutton10.Left = 320;
this.__main_imagebutton10.Top = 535;
this.__main_imagebutton10.Width = 160;
this.__main_imagebutton10.Height = 55;
this.__main_imagebutton10.Text = "Send Data Files";
this.__main_imagebutton10.BackColor = Color.FromArgb((-2830136));
this.__main_imagebutton10.ForeColor = Color.FromArgb((-1));
this.__main_imagebutton10.imageMode = "cCenterImage";
this.__main_imagebutton10.Transparent = true;
this.__main_imagebutton10.Enabled = true;
this.__main_imagebutton10.Visible = true;
this.__main_imagebutton10.MyBitmap = this.Other.GetBitmapFromResource("b4p.pwkey.png");
this.__main_imagebutton10.Font = new Font(__main_imagebutton10.Font.Name, 9f, __main_imagebutton10.Font.Style);
this.__main_imagebutton10.AddEvents();
this.__main_form1.Controls.Add(__main_imagebutton10);
htControls.Add("__main_imagebutton10", __main_imagebutton10);
this.__main_imagebutton9 = new Dbasic.EnhancedControls.CEnhancedImageButton(this);
this.__main_imagebutton9.name = "__main_imagebutton9";
this.__main_imagebutton9.Left = 160;
this.__main_imagebutton9.Top = 535;
this.__main_imagebutton9.Width = 160;
this.__main_imagebutton9.Height = 55;
this.__main_imagebutton9.Text = "Retrieve Data Files";
this.__main_imagebutton9.BackColor = Color.FromArgb((-2830136));
this.__main_imagebutton9.ForeColor = Color.FromArgb((-1));
this.__main_imagebutton9.imageMode = "cCenterImage";
this.__main_imagebutton9.Transparent = true;
this.__main_imagebutton9.Enabled = true;
this.__main_imagebutton9.Visible = true;
this.__main_imagebutton9.MyBitmap = this.Other.GetBitmapFromResource("b4p.pwkey.png");
this.__main_imagebutton9.Font = new Font(__main_imagebutton9.Font.Name, 9f, __main_imagebutton9.Font.Style);
this.__main_imagebutton9.AddEvents();
this.__main_form1.Controls.Add(__main_imagebutton9);
htControls.Add("__main_imagebutton9", __main_imagebutton9);
this.__main_imagebutton8 = new Dbasic.EnhancedControls.CEnhancedImageButton(this);
this.__main_imagebutton8.name = "__main_imagebutton8";
this.__main_imagebutton8.Left = 0;
this.__main_imagebutton8.Top = 535;
this.__main_imagebutton8.Width = 160;
this.__main_imagebutton8.Height = 55;
this.__main_imagebutton8.Text = "Check Connection";
this.__main_imagebutton8.BackColor = Color.FromArgb((-2830136));
this.__main_imagebutton8.ForeColor = Color.FromArgb((-1));
this.__main_imagebutton8.imageMode = "cCenterImage";
this.__main_imagebutton8.Transparent = true;
this.__main_imagebutton8.Enabled = true;
this.__main_imagebutton8.Visible = true;
this.__main_imagebutton8.MyBitmap = this.Other.GetBitmapFromResource("b4p.pwkey.png");
this.__main_imagebutton8.Font = new Font(__main_imagebutton8.Font.Name, 9f, __main_imagebutton8.Font.Style);
this.__main_imagebutton8.AddEvents();
this.__main_form1.Controls.Add(__main_imagebutton8);
htControls.Add("__main_imagebutton8", __main_imagebutton8);
// The vault button. It opens the Items form on the items with category code "1000".
this.__main_imagebutton7 = new Dbasic.EnhancedControls.CEnhancedImageButton(this);
this.__main_imagebutton7.name = "__main_imagebutton7";
this.__main_imagebutton7.Left = 30;
this.__main_imagebutton7.Top = 460;
this.__main_imagebutton7.Width = 70;
this.__main_imagebutton7.Height = 70;
this.__main_imagebutton7.Text = "";
this.__main_imagebutton7.BackColor = Color.FromArgb((-16777216));
this.__main_imagebutton7.ForeColor = Color.FromArgb((-16777216));
this.__main_imagebutton7.imageMode = "cCenterImage";
this.__main_imagebutton7.Transparent = false;
this.__main_imagebutton7.Enabled = true;
this.__main_imagebutton7.Visible = true;
this.__main_imagebutton7.MyBitmap = this.Other.GetBitmapFromResource("b4p.btn_vault.png");
this.__main_imagebutton7.Font = new Font(__main_imagebutton7.Font.Name, 9f, __main_imagebutton7.Font.Style);
this.__main_imagebutton7.AddEvents();
this.__main_form1.Controls.Add(__main_imagebutton7);
htControls.Add("__main_imagebutton7", __main_imagebutton7);
// Title label of the Categories form. It shows the name of the last tapped category.
this.__main_label1 = new Dbasic.EnhancedControls.CEnhancedLabel(this);
this.__main_label1.name = "__main_label1";
this.__main_label1.Left = 95;
this.__main_label1.Top = 65;
this.__main_label1.Width = 300;
this.__main_label1.Height = 30;
this.__main_label1.Text = "";
this.__main_label1.BackColor = Color.FromArgb((-10196360));
this.__main_label1.ForeColor = Color.FromArgb((-1));
this.__main_label1.MyEnabled = true;
this.__main_label1.Visible = true;
this.__main_label1.Transparent = false;
this.__main_label1.Font = new Font(__main_label1.Font.Name, 9f, __main_label1.Font.Style);
this.__main_form1.Controls.Add(__main_label1);
htControls.Add("__main_label1", __main_label1);
// Hidden checked mark; item entries with a status other than "0" copy its bitmap.
this.__main_ch1 = new Dbasic.EnhancedControls.CEnhancedImage(this);
this.__main_ch1.name = "__main_ch1";
this.__main_ch1.Left = 150;
this.__main_ch1.Top = 95;
this.__main_ch1.Width = 50;
this.__main_ch1.Height = 50;
this.__main_ch1.BackColor = Color.FromArgb((-657956));
this.__main_ch1.Enabled = true;
this.__main_ch1.Visible = false;
this.__main_ch1.MyImageMode = "cCenterImage";
this.__main_ch1.MyBitmap = this.Other.GetBitmapFromResource("b4p.checkbox_checked.png");
this.__main_ch1.AddEvents();
this.__main_form1.Controls.Add(__main_ch1);
htControls.Add("__main_ch1", __main_ch1);
// Hidden unchecked mark; new items and items with status "0" copy its bitmap.
this.__main_ch0 = new Dbasic.EnhancedControls.CEnhancedImage(this);
this.__main_ch0.name = "__main_ch0";
this.__main_ch0.Left = 95;
this.__main_ch0.Top = 95;
this.__main_ch0.Width = 50;
this.__main_ch0.Height = 50;
this.__main_ch0.BackColor = Color.FromArgb((-657956));
this.__main_ch0.Enabled = true;
this.__main_ch0.Visible = false;
this.__main_ch0.MyImageMode = "cCenterImage";
this.__main_ch0.MyBitmap = this.Other.GetBitmapFromResource("b4p.checkbox.png");
this.__main_ch0.AddEvents();
this.__main_form1.Controls.Add(__main_ch0);
htControls.Add("__main_ch0", __main_ch0);
// Hidden item table, loaded from items.csv in __main_app_start and written back by
// __main_save_data.
this.__main_table2 = new Dbasic.EnhancedControls.CEnhancedTable(this, "__main_table2");
this.__main_table2.name = "__main_table2";
this.__main_table2.Left = 245;
this.__main_table2.Top = 135;
this.__main_table2.Width = 225;
this.__main_table2.Height = 220;
this.__main_table2.Text = "";
this.__main_table2.propColor = Color.FromArgb((-657931));
this.__main_table2.TableStyles[0].ForeColor = Color.FromArgb((-16777216));
this.__main_table2.Enabled = true;
this.__main_table2.Visible = false;
this.__main_table2.Font = new Font(__main_table2.Font.Name, 9f, __main_table2.Font.Style);
this.__main_table2.AddEvents();
this.__main_form1.Controls.Add(__main_table2);
htControls.Add("__main_table2", __main_table2);
// Hidden category table, loaded from categories.csv and written back by __main_save_data.
this.__main_table1 = new Dbasic.EnhancedControls.CEnhancedTable(this, "__main_table1");
this.__main_table1.name = "__main_table1";
this.__main_table1.Left = 5;
this.__main_table1.Top = 135;
this.__main_table1.Width = 225;
this.__main_table1.Height = 220;
this.__main_table1.Text = "";
this.__main_table1.propColor = Color.FromArgb((-657931));
this.__main_table1.TableStyles[0].ForeColor = Color.FromArgb((-16777216));
this.__main_table1.Enabled = true;
this.__main_table1.Visible = false;
this.__main_table1.Font = new Font(__main_table1.Font.Name, 9f, __main_table1.Font.Style);
this.__main_table1.AddEvents();
this.__main_form1.Controls.Add(__main_table1);
htControls.Add("__main_table1", __main_table1);
// Hidden exit button. Its icon is copied to __main_imagebutton16, and both handlers end the
// program.
this.__main_imagebutton6 = new Dbasic.EnhancedControls.CEnhancedImageButton(this);
this.__main_imagebutton6.name = "__main_imagebutton6";
this.__main_imagebutton6.Left = 235;
this.__main_imagebutton6.Top = 355;
this.__main_imagebutton6.Width = 70;
this.__main_imagebutton6.Height = 70;
this.__main_imagebutton6.Text = "";
this.__main_imagebutton6.BackColor = Color.FromArgb((-2830136));
this.__main_imagebutton6.ForeColor = Color.FromArgb((-16777216));
this.__main_imagebutton6.imageMode = "cCenterImage";
this.__main_imagebutton6.Transparent = false;
this.__main_imagebutton6.Enabled = true;
this.__main_imagebutton6.Visible = false;
this.__main_imagebutton6.MyBitmap = this.Other.GetBitmapFromResource("b4p.btn_exit.png");
this.__main_imagebutton6.Font = new Font(__main_imagebutton6.Font.Name, 9f, __main_imagebutton6.Font.Style);
this.__main_imagebutton6.AddEvents();
this.__main_form1.Controls.Add(__main_imagebutton6);
htControls.Add("__main_imagebutton6", __main_imagebutton6);
// Hidden info button. Its icon is copied to __main_imagebutton15, and its handler shows the About
// box.
this.__main_imagebutton5 = new Dbasic.EnhancedControls.CEnhancedImageButton(this);
this.__main_imagebutton5.name = "__main_imagebutton5";
this.__main_imagebutton5.Left = 135;
this.__main_imagebutton5.Top = 350;
this.__main_imagebutton5.Width = 70;
this.__main_imagebutton5.Height = 70;
this.__main_imagebutton5.Text = "";
this.__main_imagebutton5.BackColor = Color.FromArgb((-2830136));
this.__main_imagebutton5.ForeColor = Color.FromArgb((-16777216));
this.__main_imagebutton5.imageMode = "cCenterImage";
this.__main_imagebutton5.Transparent = false;
this.__main_imagebutton5.Enabled = true;
this.__main_imagebutton5.Visible = false;
this.__main_imagebutton5.MyBitmap = this.Other.GetBitmapFromResource("b4p.btn_info.png");
this.__main_imagebutton5.Font = new Font(__main_imagebutton5.Font.Name, 9f, __main_imagebutton5.Font.Style);
this.__main_imagebutton5.AddEvents();
this.__main_form1.Controls.Add(__main_imagebutton5);
htControls.Add("__main_imagebutton5", __main_imagebutton5);
// Delete, edit and new buttons for categories (4, 3, 2). Their icons are copied to the Items-form
// buttons and the Help form.
this.__main_imagebutton4 = new Dbasic.EnhancedControls.CEnhancedImageButton(this);
this.__main_imagebutton4.name = "__main_imagebutton4";
this.__main_imagebutton4.Left = 375;
this.__main_imagebutton4.Top = 460;
this.__main_imagebutton4.Width = 70;
this.__main_imagebutton4.Height = 70;
this.__main_imagebutton4.Text = "";
this.__main_imagebutton4.BackColor = Color.FromArgb((-2830136));
this.__main_imagebutton4.ForeColor = Color.FromArgb((-16777216));
this.__main_imagebutton4.imageMode = "cCenterImage";
this.__main_imagebutton4.Transparent = false;
this.__main_imagebutton4.Enabled = true;
this.__main_imagebutton4.Visible = true;
this.__main_imagebutton4.MyBitmap = this.Other.GetBitmapFromResource("b4p.btn_del.png");
this.__main_imagebutton4.Font = new Font(__main_imagebutton4.Font.Name, 9f, __main_imagebutton4.Font.Style);
this.__main_imagebutton4.AddEvents();
this.__main_form1.Controls.Add(__main_imagebutton4);
htControls.Add("__main_imagebutton4", __main_imagebutton4);
this.__main_imagebutton3 = new Dbasic.EnhancedControls.CEnhancedImageButton(this);
this.__main_imagebutton3.name = "__main_imagebutton3";
this.__main_imagebutton3.Left = 260;
this.__main_imagebutton3.Top = 460;
this.__main_imagebutton3.Width = 70;
this.__main_imagebutton3.Height = 70;
this.__main_imagebutton3.Text = "";
this.__main_imagebutton3.BackColor = Color.FromArgb((-2830136));
this.__main_imagebutton3.ForeColor = Color.FromArgb((-16777216));
this.__main_imagebutton3.imageMode = "cCenterImage";
this.__main_imagebutton3.Transparent = false;
this.__main_imagebutton3.Enabled = true;
this.__main_imagebutton3.Visible = true;
this.__main_imagebutton3.MyBitmap = this.Other.GetBitmapFromResource("b4p.btn_mod.png");
this.__main_imagebutton3.Font = new Font(__main_imagebutton3.Font.Name, 9f, __main_imagebutton3.Font.Style);
this.__main_imagebutton3.AddEvents();
this.__main_form1.Controls.Add(__main_imagebutton3);
htControls.Add("__main_imagebutton3", __main_imagebutton3);
this.__main_imagebutton2 = new Dbasic.EnhancedControls.CEnhancedImageButton(this);
this.__main_imagebutton2.name = "__main_imagebutton2";
this.__main_imagebutton2.Left = 145;
this.__main_imagebutton2.Top = 460;
this.__main_imagebutton2.Width = 70;
this.__main_imagebutton2.Height = 70;
this.__main_imagebutton2.Text = "";
this.__main_imagebutton2.BackColor = Color.FromArgb((-2830136));
this.__main_imagebutton2.ForeColor = Color.FromArgb((-16777216));
this.__main_imagebutton2.imageMode = "cCenterImage";
this.__main_imagebutton2.Transparent = false;
this.__main_imagebutton2.Enabled = true;
this.__main_imagebutton2.Visible = true;
this.__main_imagebutton2.MyBitmap = this.Other.GetBitmapFromResource("b4p.btn_new.png");
this.__main_imagebutton2.Font = new Font(__main_imagebutton2.Font.Name, 9f, __main_imagebutton2.Font.Style);
this.__main_imagebutton2.AddEvents();
this.__main_form1.Controls.Add(__main_imagebutton2);
htControls.Add("__main_imagebutton2", __main_imagebutton2);
// Hidden back button. Its icon is copied to __main_imagebutton11 on the Items form and to the Help
// form.
this.__main_imagebutton1 = new Dbasic.EnhancedControls.CEnhancedImageButton(this);
this.__main_imagebutton1.name = "__main_imagebutton1";
this.__main_imagebutton1.Left = 35;
this.__main_imagebutton1.Top = 355;
this.__main_imagebutton1.Width = 70;
this.__main_imagebutton1.Height = 70;
this.__main_imagebutton1.Text = "";
this.__main_imagebutton1.BackColor = Color.FromArgb((-16777216));
this.__main_imagebutton1.ForeColor = Color.FromArgb((-16777216));
this.__main_imagebutton1.imageMode = "cCenterImage";
this.__main_imagebutton1.Transparent = false;
this.__main_imagebutton1.Enabled = true;
this.__main_imagebutton1.Visible = false;
this.__main_imagebutton1.MyBitmap = this.Other.GetBitmapFromResource("b4p.btn_back.png");
this.__main_imagebutton1.Font = new Font(__main_imagebutton1.Font.Name, 9f, __main_imagebutton1.Font.Style);
this.__main_imagebutton1.AddEvents();
this.__main_form1.Controls.Add(__main_imagebutton1);
htControls.Add("__main_imagebutton1", __main_imagebutton1);
// Bands of the Categories form. The bitmaps of __main_image2 and __main_image1 are copied to the
// matching bands of the Items and New / Edit forms.
this.__main_image3 = new Dbasic.EnhancedControls.CEnhancedImage(this);
this.__main_image3.name = "__main_image3";
this.__main_image3.Left = 0;
this.__main_image3.Top = 455;
this.__main_image3.Width = 480;
this.__main_image3.Height = 80;
this.__main_image3.BackColor = Color.FromArgb((-8355840));
this.__main_image3.Enabled = true;
this.__main_image3.Visible = true;
this.__main_image3.MyImageMode = "cStretchImage";
this.__main_image3.AddEvents();
this.__main_form1.Controls.Add(__main_image3);
htControls.Add("__main_image3", __main_image3);
this.__main_image2 = new Dbasic.EnhancedControls.CEnhancedImage(this);
this.__main_image2.name = "__main_image2";
this.__main_image2.Left = 0;
this.__main_image2.Top = 60;
this.__main_image2.Width = 480;
this.__main_image2.Height = 40;
this.__main_image2.BackColor = Color.FromArgb((-8355585));
this.__main_image2.Enabled = true;
this.__main_image2.Visible = true;
this.__main_image2.MyImageMode = "cStretchImage";
this.__main_image2.MyBitmap = this.Other.GetBitmapFromResource("b4p.pwkey.png");
this.__main_image2.AddEvents();
this.__main_form1.Controls.Add(__main_image2);
htControls.Add("__main_image2", __main_image2);
this.__main_image1 = new Dbasic.EnhancedControls.CEnhancedImage(this);
this.__main_image1.name = "__main_image1";
this.__main_image1.Left = 0;
this.__main_image1.Top = 0;
this.__main_image1.Width = 480;
this.__main_image1.Height = 60;
this.__main_image1.BackColor = Color.FromArgb((-657956));
this.__main_image1.Enabled = true;
this.__main_image1.Visible = true;
this.__main_image1.MyImageMode = "cNormalImage";
this.__main_image1.MyBitmap = this.Other.GetBitmapFromResource("b4p.ftopbar.jpg");
this.__main_image1.AddEvents();
this.__main_form1.Controls.Add(__main_image1);
htControls.Add("__main_image1", __main_image1);
// Menus of the Categories form. Their handlers (menu25, menu2, menu7, menu10, menu12) are the ones
// the other forms' menus forward to.
this.__main_menu25 = new Dbasic.EnhancedControls.CEnhancedMenu(this);
this.__main_menu25.name = "__main_menu25";
this.__main_menu25.Text = "Help";
this.__main_menu25.Enabled = true;
this.__main_menu25.Checked = false;
this.__main_menu25.AddToObject("__main_form1");
this.__main_menu25.AddEvents();
htControls.Add("__main_menu25", __main_menu25);
this.__main_menu1 = new Dbasic.EnhancedControls.CEnhancedMenu(this);
this.__main_menu1.name = "__main_menu1";
this.__main_menu1.Text = "Menu";
this.__main_menu1.Enabled = true;
this.__main_menu1.Checked = false;
this.__main_menu1.AddToObject("__main_form1");
this.__main_menu1.AddEvents();
htControls.Add("__main_menu1", __main_menu1);
this.__main_menu2 = new Dbasic.EnhancedControls.CEnhancedMenu(this);
this.__main_menu2.name = "__main_menu2";
this.__main_menu2.Text = "Save";
this.__main_menu2.Enabled = true;
this.__main_menu2.Checked = false;
this.__main_menu2.AddToObject("__main_menu1");
this.__main_menu2.AddEvents();
htControls.Add("__main_menu2", __main_menu2);
this.__main_menu8 = new Dbasic.EnhancedControls.CEnhancedMenu(this);
this.__main_menu8.name = "__main_menu8";
this.__main_menu8.Text = "-";
this.__main_menu8.Enabled = true;
this.__main_menu8.Checked = false;
this.__main_menu8.AddToObject("__main_menu1");
this.__main_menu8.AddEvents();
htControls.Add("__main_menu8", __main_menu8);
// The Save on Exit item whose Checked state __main_form1_close reads. __main_load_config sets it
// at startup and __main_menu7_click toggles and stores it.
this.__main_menu7 = new Dbasic.EnhancedControls.CEnhancedMenu(this);
this.__main_menu7.name = "__main_menu7";
this.__main_menu7.Text = "Save on Exit";
this.__main_menu7.Enabled = true;
this.__main_menu7.Checked = false;
this.__main_menu7.AddToObject("__main_menu1");
this.__main_menu7.AddEvents();
htControls.Add("__main_menu7", __main_menu7);
this.__main_menu9 = new Dbasic.EnhancedControls.CEnhancedMenu(this);
this.__main_menu9.name = "__main_menu9";
this.__main_menu9.Text = "-";
this.__main_menu9.Enabled = true;
this.__main_menu9.Checked = false;
this.__main_menu9.AddToObject("__main_menu1");
this.__main_menu9.AddEvents();
htControls.Add("__main_menu9", __main_menu9);
this.__main_menu10 = new Dbasic.EnhancedControls.CEnhancedMenu(this);
this.__main_menu10.name = "__main_menu10";
this.__main_menu10.Text = "About";
this.__main_menu10.Enabled = true;
this.__main_menu10.Checked = false;
this.__main_menu10.AddToObject("__main_menu1");
this.__main_menu10.AddEvents();
htControls.Add("__main_menu10", __main_menu10);
this.__main_menu11 = new Dbasic.EnhancedControls.CEnhancedMenu(this);
this.__main_menu11.name = "__main_menu11";
this.__main_menu11.Text = "-";
this.__main_menu11.Enabled = true;
this.__main_menu11.Checked = false;
this.__main_menu11.AddToObject("__main_menu1");
this.__main_menu11.AddEvents();
htControls.Add("__main_menu11", __main_menu11);
// Exit closes through the main form or CloseProgram.
this.__main_menu12 = new Dbasic.EnhancedControls.CEnhancedMenu(this);
this.__main_menu12.name = "__main_menu12";
this.__main_menu12.Text = "Exit";
this.__main_menu12.Enabled = true;
this.__main_menu12.Checked = false;
this.__main_menu12.AddToObject("__main_menu1");
this.__main_menu12.AddEvents();
htControls.Add("__main_menu12", __main_menu12);
}}}
