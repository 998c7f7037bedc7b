// Stand-in for the Dbasic runtime that b4p.cs was written against, which can't be had: only the
// members that b4p calls, written from its callers.
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
namespace Dbasic {
/// <summary>The controls of the program, by their registered name.</summary>
public class CHtControls : Hashtable {}

/// <summary>Only the type of b4p.numbersCompare; nothing calls it.</summary>
public class CCompareNumbers {}

/// <summary>What b4p.htStreams holds: a reader or a writer that can be closed.</summary>
public interface IStream {void Close();}

public class CStreamReader : StreamReader, IStream {
public CStreamReader(string path, Encoding encoding) : base(path, encoding) {}
}

public class CStreamWriter : StreamWriter, IStream {
public CStreamWriter(string path, bool append, Encoding encoding) : base(path, append, encoding) {}
}

public class Other {
public Other(b4p b) {}
/// <summary>The image embedded in the program under that name, e.g. "b4p.logo.jpg".</summary>
public Bitmap GetBitmapFromResource(string name) {
return new Bitmap(typeof(b4p).Assembly.GetManifestResourceStream(name));
}
/// <summary>The bitmap to use; callers pass a fresh copy, so it is used as it is.</summary>
public Bitmap GetBitmapFromString(Bitmap bitmap) {
return bitmap;
}
/// <summary>Starts a program, e.g. Shell("restart.exe", "").</summary>
public void Shell(string file, string args) {
Process.Start(file, args);
}
}
}
