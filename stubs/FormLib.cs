// Stand-in for the FormLib library that b4p.cs was written against, which can't be had: only the
// text alignment of labels that b4p calls.
using System.Drawing;
using System.Windows.Forms;
namespace FormLib {
public class FormLib {
public int alCenter = (int)ContentAlignment.MiddleCenter;
public FormLib(Form form, Dbasic.b4p b) {}
public void TextAlignment(Control control, int alignment) {((Label)control).TextAlign = (ContentAlignment)alignment;}
}
}
