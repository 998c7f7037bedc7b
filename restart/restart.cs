using System.Diagnostics;
using System.IO;
using System.Threading;
namespace Dbasic {
/// <summary>
/// Retrieve starts this helper just before b4p closes. Once b4p has ended, it starts b4p.exe again
/// from this program's own folder, so the tables are read from the retrieved files.
/// </summary>
public static class restart {
static void Main() {
// The closing program no longer saves, so a short wait is enough for it to end.
Thread.Sleep(2000);
string dir = Path.GetDirectoryName(typeof(restart).Assembly.Location);
Process.Start(new ProcessStartInfo(Path.Combine(dir, "b4p.exe")) {WorkingDirectory = dir});
}}}
