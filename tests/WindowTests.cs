/*
 * Covers the program start, the menus shared by its windows, saving and loading the csv files, the
 * save-on-exit setting kept in config.dat, and every way to exit. Loop steps yield Start or null
 * between rounds, and each round rewrites the data files first.
 */
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dbasic.EnhancedControls;
using Xunit;

public class WindowTests : Scenario {
/// <summary>
/// The three menus are checked together; every assertion reads all three and expects them equal.
/// </summary>
static bool[] SaveOnExit() {return new[] {"menu7", "menu14", "menu20"}.Select(m => Get<MenuItem>(m).Checked).ToArray();}

[Fact] public void StartShowsTheLogoOverTheCategoriesAndReadsSaveOnExit() {Run(nameof(StartSteps));}
static IEnumerable StartSteps() {
// Work comes before Home in the file and stays first in clist, so the list follows file order, not
// code order.
Tables("2;Work\n1;Home\n", "");
Write("config.dat", "1\n");
yield return Start;
Assert.Equal(new object[] {Get<Form>("form1"), Get<Form>("form4")}, App.alFormsDisplayOrder.ToArray());
Assert.True(Get<Form>("form1").Visible && Get<Form>("form4").Visible);
Assert.Equal(new System.Drawing.Size(App.screenX, App.screenY), Get<Form>("form1").ClientSize);
Assert.Equal(new[] {"Work", "Home"}, Texts("clist"));
Assert.Equal(new[] {true, true, true}, SaveOnExit());
Write("config.dat", "0\n");
yield return Start;
Assert.Equal(new[] {false, false, false}, SaveOnExit());
// Without config.dat, save on exit is off and no message box appears.
File.Delete(Data("config.dat"));
yield return Start;
Assert.Equal(new[] {false, false, false}, SaveOnExit());
Assert.Empty(Boxes);
}

[Fact] public void ClickingTheLogoBringsTheCategoriesToTheFront() {Run(nameof(LogoSteps));}
static IEnumerable LogoSteps() {
Tables("1;Home\n", "");
// After the start, the logo's click handler is taken from htSubs and called directly, with no real
// click.
yield return Start;
((Dbasic.b4p.del0)App.htSubs["__main_image4_click"])();
Assert.Same(Get<Form>("form1"), Front());
}

[Fact] public void HelpOpensFromEveryWindowAndClosesAgain() {Run(nameof(HelpSteps));}
static IEnumerable HelpSteps() {
Tables("1;Home\n", "");
yield return Start;
foreach (string menu in new[] {"menu25", "menu27", "menu30", "menu32"}) {
Click(menu);
Assert.Same(Get<Form>("form5"), Front());
Assert.All(new[] {"image6", "image7", "image8", "image9", "image10"}, i => Assert.NotNull(Get<CEnhancedImage>(i).MyBitmap));
// Only the first line of each help label, up to '\r', is compared.
Assert.Equal(new[] {"Item Vault:", "Back:", "New:", "Edit:", "Delete:"}, new[] {"label6", "label7", "label8", "label9", "label10"}.Select(l => Get<Label>(l).Text.Split('\r')[0]));
Click("menu26");
Assert.False(Get<Form>("form5").Visible);
yield return null;
}
}

[Fact] public void AboutShowsFromEveryWindow() {Run(nameof(AboutSteps));}
static IEnumerable AboutSteps() {
Tables("1;Home\n", "");
yield return Start;
foreach (string menu in new[] {"menu10", "menu16", "menu22", "menu33"}) {Click(menu);}
Assert.Equal(4, Boxes.Count);
Assert.All(Boxes, b => Assert.StartsWith("About: ", b));
Assert.All(Boxes, b => Assert.Contains(" version 1.0\r\n", b));
}

[Fact] public void SaveWritesEveryRowAndLoadsBackTheSame() {Run(nameof(SaveSteps));}
static IEnumerable SaveSteps() {
// The second name has a semicolon and doubled quotes, so it must be quoted in the file; it loads
// as Semi;colon "quoted" and saves back unchanged.
string categories = "1;Home\n2;\"Semi;colon \"\"quoted\"\"\"\n";
string items = "1;Milk;0\n2;Bread;1\n1;Eggs;1\n";
foreach (string menu in new[] {"menu2", "menu4", "menu6"}) {
Tables(categories, items);
yield return Start;
Assert.Equal("Semi;colon \"quoted\"", Texts("clist")[1]);
Tap("clist", 0);
Tap("clist", 0);
Assert.Equal(new[] {"Milk", "Eggs"}, Texts("plist"));
// Jam is added only in memory and belongs to category 2, so plist is unaffected, yet each save
// menu writes it after the loaded rows.
Get<CEnhancedTable>("table2").AddRow("2", "Jam", "0");
Click(menu);
Assert.Equal("code;name\n" + categories, Read("categories.csv"));
Assert.Equal("category;name;status\n" + items + "2;Jam;0\n", Read("items.csv"));
yield return Start;
Assert.Equal(new[] {"Home", "Semi;colon \"quoted\""}, Texts("clist"));
Assert.Equal(4, Get<CEnhancedTable>("table2").dataTable.Rows.Count);
yield return null;
}
}

[Fact] public void SaveOnExitChangesAllThreeMenusAndIsKept() {Run(nameof(SaveOnExitSteps));}
static IEnumerable SaveOnExitSteps() {
Tables("1;Home\n", "");
yield return Start;
// The setting starts off here, so this click turns it on in all three menus and writes 1 to
// config.dat.
Click("menu7");
Assert.Equal(new[] {true, true, true}, SaveOnExit());
Assert.Equal("1\n", Read("config.dat"));
yield return Start;
Assert.Equal(new[] {true, true, true}, SaveOnExit());
Click("menu14");
Assert.Equal(new[] {false, false, false}, SaveOnExit());
Assert.Equal("0\n", Read("config.dat"));
Click("menu20");
Assert.Equal(new[] {true, true, true}, SaveOnExit());
}

[Fact] public void EveryExitEndsTheProgramAndSavesOnlyWithSaveOnExit() {Run(nameof(ExitSteps));}
static IEnumerable ExitSteps() {
string[] exits = {"menu12", "menu18", "menu24", "form1", "form4"};
for (int i = 0; i < exits.Length * 2; i++) {
// Even rounds switch save on exit on and odd rounds off, so each of the five exits runs once each
// way.
bool save = i % 2 == 0;
Tables("1;Home\n", "");
Write("config.dat", save ? "1\n" : "0\n");
yield return Start;
// This unsaved row appears in categories.csv only in the rounds with save on exit.
Get<CEnhancedTable>("table1").AddRow("2", "Work");
string exit = exits[i / 2];
if (exit.StartsWith("menu")) {Click(exit);} else {Get<Form>(exit).Close();}
yield return null;
Assert.Null(App.shownForm);
Assert.Equal(save ? "code;name\n1;Home\n2;Work\n" : "code;name\n1;Home\n", Read("categories.csv"));
}
}
}
