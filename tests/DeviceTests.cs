/*
 * Drives the program's device buttons against a device folder reached through Device(...),
 * checking the messages collected in Boxes and the files copied each way. Each step method first
 * presses a button with no device folder, which gives NotConnected. It then creates the folder
 * root and yields Start again, and then builds the Windows and Lists/Data layout so the checklist
 * path can be found.
 */
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Dbasic.EnhancedControls;
using Xunit;

public class DeviceTests : Scenario {
const string NotConnected = "Check Connection: Not Connected to Device...";
/// <summary>
/// Lays out the device as send and retrieve expect: checklist.path names \Lists and the data files
/// then sit under Lists/Data; until this runs, the buttons report that Windows\checklist.path is
/// missing.
/// </summary>
static void CreateProgramFolderOnDevice() {
Directory.CreateDirectory(Device("Windows"));
Directory.CreateDirectory(Device("Lists/Data"));
File.WriteAllText(Device("Windows/checklist.path"), "\\Lists\n");
}

[Fact] public void CheckSaysWhetherTheDeviceIsConnected() {Run(nameof(CheckSteps));}
static IEnumerable CheckSteps() {
Tables("1;Home\n", "");
yield return Start;
Press("imagebutton8");
Directory.CreateDirectory(Device(""));
yield return Start;
foreach (string button in new[] {"imagebutton8", "imagebutton50", "imagebutton53"}) {Press(button);}
Assert.Equal(new[] {NotConnected, "Check Connection: Connected to Device!", "Check Connection: Connected to Device!", "Check Connection: Connected to Device!"}, Boxes);
}

[Fact] public void SendSavesAndCopiesTheDataFilesToTheDevice() {Run(nameof(SendSteps));}
static IEnumerable SendSteps() {
Tables("1;Home\n", "1;Milk;0\n");
yield return Start;
Press("imagebutton10");
Directory.CreateDirectory(Device(""));
yield return Start;
Press("imagebutton52");
CreateProgramFolderOnDevice();
// The row is added only in memory, so finding 2;Work in the device copy shows that send saves the
// tables before copying them.
Get<CEnhancedTable>("table1").AddRow("2", "Work");
Press("imagebutton55");
Assert.Equal("code;name\n1;Home\n2;Work\n", File.ReadAllText(Device("Lists/Data/categories.csv")));
Assert.Equal("category;name;status\n1;Milk;0\n", File.ReadAllText(Device("Lists/Data/items.csv")));
// index.dat does not exist locally yet, so it is reported missing and skipped while both csv files
// are still copied.
Assert.False(File.Exists(Device("Lists/Data/index.dat")));
Write("index.dat", "4\n");
Press("imagebutton10");
Assert.Equal("4\n", File.ReadAllText(Device("Lists/Data/index.dat")));
// Only the end of this message is fixed, so the next assertion reuses Boxes[1] as its own expected
// value.
Assert.EndsWith(": File not found: Windows\\checklist.path", Boxes[1]);
Assert.Equal(new[] {NotConnected, Boxes[1],
"Send Files: File not found: " + Dir + "\\Data\\index.dat", "Send Files: Send Done!", "Send Files: Send Done!"}, Boxes);
}

[Fact] public void RetrieveFetchesTheDataFilesAndStartsTheProgramAgain() {
// A copy of this test program stands in for restart.exe: it only records that it was started.
string restart = Path.Combine(Dir, "restart.exe");
// The real restart.exe is set aside here and put back in finally, so later tests still find it
// even when this one fails.
File.Copy(restart, restart + ".real", true);
try {
File.Copy(Path.Combine(Dir, "b4p.Tests.exe"), restart, true);
Run(nameof(RetrieveSteps));
} finally {
File.Copy(restart + ".real", restart, true);
}
}
static IEnumerable RetrieveSteps() {
Tables("1;Home\n", "1;Milk;0\n");
Write("config.dat", "1\n");
// Removed first so that only a start caused by this run can make it appear.
File.Delete(Path.Combine(Dir, "started.txt"));
yield return Start;
Press("imagebutton9");
Directory.CreateDirectory(Device(""));
yield return Start;
Press("imagebutton51");
CreateProgramFolderOnDevice();
File.WriteAllText(Device("Lists/Data/categories.csv"), "code;name\n7;Garden\n");
File.WriteAllText(Device("Lists/Data/items.csv"), "category;name;status\n7;Rake;0\n");
Press("imagebutton54");
yield return null;
Assert.Equal(new[] {NotConnected, ": File not found: Windows\\checklist.path",
"Retrieve Files: File not found: \\Lists\\Data\\index.dat", "Retrieve Files: Retrieve Done! Click [Ok] to refresh the program"}, Boxes);
Assert.Equal("code;name\n7;Garden\n", Read("categories.csv"));
Assert.Equal("category;name;status\n7;Rake;0\n", Read("items.csv"));
// Polls up to 100 times at 100 ms, about ten seconds in all, for the copied program to record its
// start.
for (int i = 0; i < 100 && !File.Exists(Path.Combine(Dir, "started.txt")); i++) {Thread.Sleep(100);}
Assert.True(File.Exists(Path.Combine(Dir, "started.txt")));
yield return Start;
Assert.Equal(new[] {"Garden"}, Texts("clist"));
}

[Fact] public void RestartStartsTheProgramFromItsOwnFolder() {
string folder = Path.Combine(Dir, "restart-test");
if (Directory.Exists(folder)) {Directory.Delete(folder, true);}
Directory.CreateDirectory(folder);
File.Copy(Path.Combine(Dir, "restart.exe"), Path.Combine(folder, "restart.exe"));
File.Copy(Path.Combine(Dir, "b4p.Tests.exe"), Path.Combine(folder, "b4p.exe"));
// The working directory is Dir rather than folder, so b4p.exe must be found beside restart.exe,
// not in the working directory; the wait is capped at 30 seconds.
using (Process p = Process.Start(new ProcessStartInfo("mono", Path.Combine(folder, "restart.exe")) {WorkingDirectory = Dir, UseShellExecute = false})) {
Assert.True(p.WaitForExit(30000));
}
string started = Path.Combine(folder, "started.txt");
for (int i = 0; i < 100 && !File.Exists(started); i++) {Thread.Sleep(100);}
Assert.Equal(Path.Combine(folder, "b4p.exe"), File.ReadAllText(started));
}
}
