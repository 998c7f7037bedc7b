using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Dbasic;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test runs its scenario in a child process, "mono b4p.Tests.exe Class Method", started in
/// the folder of b4p.exe, so that the program's folder (Application.StartupPath) is that folder as
/// it is for a user. A scenario is an iterator: the part before it yields Start sets up the files;
/// then a new b4p is made on the STA thread as Main does, and each later step runs from a timer on
/// the program's own message loop. Once the program has ended, the rest of the scenario runs.
/// </summary>
public abstract class Scenario {
public static readonly object Start = new object();
static readonly string exe = new Uri(typeof(Scenario).Assembly.CodeBase).LocalPath;
public static readonly string Dir = Path.GetDirectoryName(exe);
static IEnumerator steps;
static bool busy;
static long moves;
static bool more;
static Exception error;
static readonly Queue<string> answers = new Queue<string>();
/// <summary>Every message box shown, as "caption: text".</summary>
public static readonly List<string> Boxes = new List<string>();

/// <summary>Runs Method of this class in a child process and fails with what it printed.</summary>
protected void Run(string method) {
ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + exe + "\" " + GetType().FullName + " " + method) {
WorkingDirectory = Dir, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true};
info.EnvironmentVariables["B4P_DEVICE"] = Device("");
if (Directory.Exists(Device(""))) {Directory.Delete(Device(""), true);}
using (Process p = Process.Start(info)) {
var output = p.StandardOutput.ReadToEndAsync();
var errors = p.StandardError.ReadToEndAsync();
if (!p.WaitForExit(90000)) {p.Kill(); p.WaitForExit();}
Assert.True(p.ExitCode == 0, output.Result + errors.Result);
}
}

[STAThread]
static int Main(string[] args) {
if (args.Length == 0) {
// Copied in as restart.exe or b4p.exe, it only records where it was started.
File.WriteAllText("started.txt", exe);
return 0;
}
return RunSteps(args);
}

/// <summary>Apart from Main, so that a copy standing in for restart.exe or b4p.exe needs no other file.</summary>
static int RunSteps(string[] args) {
try {
steps = ((IEnumerable)Type.GetType(args[0]).GetMethod(args[1], BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null)).GetEnumerator();
Next();
while (more && error == null) {
if (steps.Current != Start) {Next(); continue;}
long before = moves;
// A timer's Tick is not raised again while it runs, as it does while a step waits in a message
// box, so the boxes have a timer of their own.
using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer {Interval = 50, Enabled = true})
using (System.Windows.Forms.Timer boxes = new System.Windows.Forms.Timer {Interval = 50, Enabled = true}) {
timer.Tick += Tick;
boxes.Tick += AnswerBox;
new b4p(new string[0]);
}
// A step that yields Start has the program closed and started again.
if (error == null && (!more || moves == before || steps.Current != Start)) {Next();}
}
} catch (Exception e) {error = error ?? e;}
if (error == null) {return 0;}
Console.WriteLine(error is TargetInvocationException ? error.InnerException : error);
return 1;
}

static bool Next() {
busy = true;
moves++;
try {return more = steps.MoveNext();} finally {busy = false;}
}

static void AnswerBox(object sender, EventArgs e) {
foreach (Form box in Application.OpenForms.Cast<Form>().ToList()) {
if (box.GetType().Name != "MessageBoxForm") {continue;}
Boxes.Add(box.Text + ": " + box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
string answer = answers.Count > 0 ? answers.Dequeue() : null;
foreach (Control c in box.Controls) {
if (c is Button && (answer == null || c.Text.Replace("&", "") == answer)) {((Button)c).PerformClick(); return;}
}
}
}

static void Tick(object sender, EventArgs e) {
if (busy || error != null || App.quitFlag) {return;}
try {
if (!Next() || steps.Current == Start) {App.CloseProgram();}
} catch (Exception x) {
error = x;
App.CloseProgram();
}
}

/// <summary>The program that runs on this thread.</summary>
public static b4p App {get {return (b4p)Thread.GetData(Thread.GetNamedDataSlot("b4p"));}}
public static T Get<T>(string name) {return (T)App.htControls["__main_" + name];}
/// <summary>The form in front.</summary>
public static object Front() {return App.alFormsDisplayOrder[App.alFormsDisplayOrder.Count - 1];}
/// <summary>Clicks a menu, e.g. Click("menu2").</summary>
public static void Click(string menu) {Get<MenuItem>(menu).PerformClick();}
/// <summary>Runs an image button's buttonup sub, e.g. Press("imagebutton2").</summary>
public static void Press(string button) {((b4p.del0)App.htSubs["__main_" + button + "_buttonup"])();}
/// <summary>Clicks row row of a list, as the mouse button released on it does.</summary>
public static void Tap(string list, int row) {
bControls.bList l = Get<bControls.bList>(list);
MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, 20, (row - l.TopIndex) * l.ItemHeight + 5, 0);
typeof(ListBox).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(l, new object[] {e});
}
/// <summary>The buttons to press in the next message boxes; with none, the first button.</summary>
public static void Answer(params string[] buttons) {foreach (string b in buttons) {answers.Enqueue(b);}}
/// <summary>A path in the folder that plays the device, which a scenario makes when it needs one.</summary>
public static string Device(string path) {return Path.Combine(Dir, "device", path);}
/// <summary>A file under the program's Data folder.</summary>
public static string Data(string name) {return Path.Combine(Dir, "Data", name);}
public static void Write(string name, string text) {File.WriteAllText(Data(name), text);}
public static string Read(string name) {return File.ReadAllText(Data(name));}
/// <summary>Fresh tables, and no config.dat or index.dat.</summary>
public static void Tables(string categories, string items) {
Write("categories.csv", "code;name\n" + categories);
Write("items.csv", "category;name;status\n" + items);
File.Delete(Data("config.dat"));
File.Delete(Data("index.dat"));
}
/// <summary>A table's rows, each as "value;value".</summary>
public static List<string> Rows(string table) {
return Get<Dbasic.EnhancedControls.CEnhancedTable>(table).dataTable.Rows.Cast<System.Data.DataRow>().Select(r => string.Join(";", r.ItemArray)).ToList();
}
public static List<string> Texts(string list) {
List<string> texts = new List<string>();
foreach (bControls._listItem item in Get<bControls.bList>(list).Items) {texts.Add(item.Text);}
return texts;
}
}
