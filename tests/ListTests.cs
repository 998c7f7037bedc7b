/*
 * Exercises the category and item windows through taps on the clist and plist lists and through
 * button presses, checking table rows, list texts, colors and message boxes. Open taps a category
 * row twice, which shows form2 with that category's items, while a single tap only selects. Taps
 * pair up only when nothing else happens between them, so the presses placed between taps in each
 * step keep item statuses from flipping by accident.
 */
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using bControls;
using Dbasic.EnhancedControls;
using Xunit;

public class ListTests : Scenario {
/// <summary>
/// Colors as signed ARGB integers, compared with the list items' ForeColor and BackColor1.
/// </summary>
const int Black = -16777216, White = -1, Green = -16743936;
static _pictureListItem Item(string list, int row) {return (_pictureListItem)Get<bList>(list).GetItem(row);}
/// <summary>
/// Items must hold these same bitmap objects, so Assert.Same shows which box an item draws: ch1 for
/// status 1, ch0 for status 0.
/// </summary>
static Bitmap Box(bool done) {return Get<CEnhancedImage>(done ? "ch1" : "ch0").MyBitmap;}
static void Open(int category) {Tap("clist", category); Tap("clist", category);}
static void Type(string text) {Get<TextBox>("textbox1").Text = text;}

[Fact] public void OneClickHighlightsACategoryAndRestoresTheLastOne() {Run(nameof(SelectSteps));}
static IEnumerable SelectSteps() {
Tables("1;Home\n2;Work\n", "");
yield return Start;
Tap("clist", 0);
Assert.Equal(new[] {White, Green}, new[] {Item("clist", 0).ForeColor, Item("clist", 0).BackColor1});
Tap("clist", 1);
Assert.Equal(new[] {Black, White}, new[] {Item("clist", 0).ForeColor, Item("clist", 0).BackColor1});
Assert.Equal(new[] {White, Green}, new[] {Item("clist", 1).ForeColor, Item("clist", 1).BackColor1});
Assert.False(Get<Form>("form2").Visible);
}

[Fact] public void TwoClicksOpenACategoryWithItsItemsOnly() {Run(nameof(OpenSteps));}
static IEnumerable OpenSteps() {
Tables("1;Home\n2;Work\n", "1;Milk;0\n2;Report;1\n2;Call;0\n");
yield return Start;
Open(1);
Assert.Same(Get<Form>("form2"), Front());
Assert.Equal(new[] {"Report", "Call"}, Texts("plist"));
Assert.Same(Box(true), Item("plist", 0).Image);
Assert.Same(Box(false), Item("plist", 1).Image);
Assert.Equal("Work", Get<Label>("label1").Text);
Assert.Equal("Work", Get<Label>("label2").Text);
}

[Fact] public void NewCategoryTakesTheNextCodeAndCancelChangesNothing() {Run(nameof(NewCategorySteps));}
static IEnumerable NewCategorySteps() {
// The table already holds code 5, yet the new categories get 1 and 2 and index.dat then holds 2,
// so codes come from that counter rather than from the table.
Tables("5;Home\n", "");
yield return Start;
Press("imagebutton2");
Assert.Equal("New Category", Get<Form>("form3").Text);
Type("Garden");
Press("imagebutton22");
Assert.False(Get<Form>("form3").Visible);
Press("imagebutton2");
Type("Office");
Press("imagebutton22");
Assert.Equal(new[] {"5;Home", "1;Garden", "2;Office"}, Rows("table1"));
Assert.Equal(new[] {"Home", "Garden", "Office"}, Texts("clist"));
Assert.Equal("2\n", Read("index.dat"));
Press("imagebutton2");
Type("Nothing");
Press("imagebutton23");
Assert.False(Get<Form>("form3").Visible);
Assert.Equal(3, Rows("table1").Count);
Assert.Equal(3, Texts("clist").Count);
}

[Fact] public void EditRenamesTheSelectedCategoryAndNeedsOne() {Run(nameof(EditCategorySteps));}
static IEnumerable EditCategorySteps() {
Tables("1;Home\n2;Work\n", "");
yield return Start;
// With no category selected, edit does not open the form.
Press("imagebutton3");
Assert.False(Get<Form>("form3").Visible);
Tap("clist", 1);
Press("imagebutton3");
Assert.Equal("Edit Category", Get<Form>("form3").Text);
Assert.Equal("Work", Get<TextBox>("textbox1").Text);
Type("Office");
Press("imagebutton22");
Assert.Equal(new[] {"1;Home", "2;Office"}, Rows("table1"));
Assert.Equal(new[] {"Home", "Office"}, Texts("clist"));
}

[Fact] public void DeleteRemovesOnlyAConfirmedEmptyCategory() {Run(nameof(DeleteCategorySteps));}
static IEnumerable DeleteCategorySteps() {
Tables("1;Home\n2;Work\n3;Empty\n", "2;Report;0\n");
yield return Start;
Tap("clist", 2);
Answer("No");
Press("imagebutton4");
Assert.Equal(3, Rows("table1").Count);
Answer("Yes");
Press("imagebutton4");
Assert.Equal(new[] {"1;Home", "2;Work"}, Rows("table1"));
Assert.Equal(new[] {"Home", "Work"}, Texts("clist"));
Tap("clist", 1);
Answer("Yes");
Press("imagebutton4");
Assert.Equal(new[] {"1;Home", "2;Work"}, Rows("table1"));
Assert.Equal("Error: There are existing Items of that Category. Delete the Items first and then try again...", Boxes[Boxes.Count - 1]);
// The count of four covers the three delete presses and the final error; the category with an item
// stays even after Yes.
Assert.Equal(4, Boxes.Count);
}

[Fact] public void NewItemJoinsTheOpenCategoryNotDone() {Run(nameof(NewItemSteps));}
static IEnumerable NewItemSteps() {
Tables("1;Home\n2;Work\n", "1;Milk;0\n");
yield return Start;
// Work has code 2, so the new item gets category 2 and status 0, and Milk in category 1 is not
// listed.
Open(1);
Press("imagebutton12");
Assert.Equal("New Item", Get<Form>("form3").Text);
Type("Report");
Press("imagebutton22");
Assert.Equal(new[] {"1;Milk;0", "2;Report;0"}, Rows("table2"));
Assert.Equal(new[] {"Report"}, Texts("plist"));
Assert.Same(Box(false), Item("plist", 0).Image);
}

[Fact] public void EditRenamesMovesAndCopiesAnItem() {Run(nameof(EditItemSteps));}
static IEnumerable EditItemSteps() {
Tables("1;Home\n2;Work\n", "1;Milk;0\n1;Eggs;0\n1;Jam;0\n");
yield return Start;
Open(0);
Tap("plist", 0);
Press("imagebutton13");
Assert.Equal("Edit Item", Get<Form>("form3").Text);
Assert.Equal("Milk", Get<TextBox>("textbox1").Text);
Assert.Equal("Home", Get<ComboBox>("combobox1").Text);
Type("Oat milk");
Press("imagebutton22");
Assert.Equal(new[] {"Oat milk", "Eggs", "Jam"}, Texts("plist"));
// Eggs moves to the second category without any radio button being clicked, so moving is the
// default, and it leaves this list.
Tap("plist", 1);
Press("imagebutton13");
Get<ComboBox>("combobox1").SelectedIndex = 1;
Press("imagebutton22");
Assert.Equal(new[] {"Oat milk", "Jam"}, Texts("plist"));
Tap("plist", 1);
Press("imagebutton13");
Get<ComboBox>("combobox1").SelectedIndex = 1;
// radiobtn1 makes this a copy: Jam stays and a new row 2;Jam jar;0 is added, so the list still has
// two entries.
Get<RadioButton>("radiobtn1").PerformClick();
Type("Jam jar");
Press("imagebutton22");
Assert.Equal(2, Texts("plist").Count);
Tap("plist", 0);
Press("imagebutton13");
// Index 2 of the combo box ends with category 1000, the code whose items the vault lists.
Get<ComboBox>("combobox1").SelectedIndex = 2;
Get<RadioButton>("radiobtn2").PerformClick();
Press("imagebutton22");
// Every status is still 0 because a button press sits between each pair of taps.
Assert.Equal(new[] {"1000;Oat milk;0", "2;Eggs;0", "1;Jam;0", "2;Jam jar;0"}, Rows("table2"));
Assert.Single(Texts("plist"));
Assert.Empty(Boxes);
}

[Fact] public void DeleteRemovesOnlyAConfirmedItem() {Run(nameof(DeleteItemSteps));}
static IEnumerable DeleteItemSteps() {
Tables("1;Home\n", "1;Milk;0\n1;Eggs;0\n");
yield return Start;
Open(0);
Tap("plist", 1);
Answer("No");
Press("imagebutton14");
Assert.Equal(2, Rows("table2").Count);
Answer("Yes");
Press("imagebutton14");
Assert.Equal(new[] {"1;Milk;0"}, Rows("table2"));
Assert.Equal(new[] {"Milk"}, Texts("plist"));
}

[Fact] public void TwoClicksInARowFlipAnItemAndAThirdStartsANewPair() {Run(nameof(DoneSteps));}
static IEnumerable DoneSteps() {
Tables("1;Home\n2;Work\n", "1;Milk;0\n2;Report;0\n");
yield return Start;
Open(0);
Tap("plist", 0);
Assert.Equal(new[] {"1;Milk;0", "2;Report;0"}, Rows("table2"));
// The first tap only selected; this second tap in a row flips the status.
Tap("plist", 0);
Assert.Equal(new[] {"1;Milk;1", "2;Report;0"}, Rows("table2"));
Assert.Same(Box(true), Item("plist", 0).Image);
// A third tap starts a new pair, so nothing changes until the fourth.
Tap("plist", 0);
Assert.Equal(new[] {"1;Milk;1", "2;Report;0"}, Rows("table2"));
Tap("plist", 0);
Assert.Equal(new[] {"1;Milk;0", "2;Report;0"}, Rows("table2"));
Assert.Same(Box(false), Item("plist", 0).Image);
// A tap before another category opens does not pair with a tap in it.
Tap("plist", 0);
Press("imagebutton11");
Open(1);
Tap("plist", 0);
Assert.Equal(new[] {"1;Milk;0", "2;Report;0"}, Rows("table2"));
}

[Fact] public void TheVaultListsItsItemsOrSaysItIsEmpty() {Run(nameof(VaultSteps));}
static IEnumerable VaultSteps() {
Tables("1;Home\n", "1;Milk;0\n");
yield return Start;
// No row has category 1000 yet, so only a warning appears and form2 stays hidden.
Press("imagebutton7");
Assert.Equal(new[] {"Warning: Your Item Vault is empty..."}, Boxes);
Assert.False(Get<Form>("form2").Visible);
Tables("1;Home\n", "1;A;0\n1;B;0\n1;C;0\n1;D;0\n1;E;0\n1000;Old;0\n1000;Older;1\n");
yield return Start;
Open(0);
// This tap in Home is followed by Back, so it must not pair with the tap in the vault.
Tap("plist", 4);
Press("imagebutton11");
Press("imagebutton7");
Assert.Same(Get<Form>("form2"), Front());
Assert.Equal("- ITEM VAULT -", Get<Label>("label2").Text);
Assert.Equal(new[] {"Old", "Older"}, Texts("plist"));
// One tap only highlights Older.
Tap("plist", 1);
Assert.Equal(Green, Item("plist", 1).BackColor1);
Press("imagebutton11");
Press("imagebutton7");
// After leaving and reopening the vault, this single tap does not pair with the earlier one, so
// Older keeps status 1.
Tap("plist", 1);
Assert.Equal("1000;Older;1", Rows("table2")[6]);
Assert.Single(Boxes);
}

[Fact] public void BackShowsTheCategoriesAgain() {Run(nameof(BackSteps));}
static IEnumerable BackSteps() {
Tables("1;Home\n", "");
yield return Start;
Open(0);
Press("imagebutton11");
Assert.Same(Get<Form>("form1"), Front());
}
}
