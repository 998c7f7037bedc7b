// Stand-in for the RAPIDesktop link to a handheld device, which these machines lack. The folder
// named by the environment variable B4P_DEVICE plays the device's file system: the device path
// \Windows\checklist.path is $B4P_DEVICE/Windows/checklist.path.
using System;
using System.IO;
namespace RAPIDesktop {
public class RAPIDesktop {
string root = Environment.GetEnvironmentVariable("B4P_DEVICE");
public bool IsConnected;
/// <summary>Connects when the device folder exists.</summary>
public void Connect() {IsConnected = Directory.Exists(root);}
public bool DeviceFileExists(string devicePath) {return File.Exists(OnDevice(devicePath));}
/// <summary>Copies a device file into a desktop folder under its own name, replacing it.</summary>
public void CopyFileFromDevice1(string devicePath, string desktopFolder) {
string file = OnDevice(devicePath);
File.Copy(file, Path.Combine(Local(desktopFolder), Path.GetFileName(file)), true);
}
/// <summary>Copies a desktop file into a device folder under its own name, replacing it.</summary>
public void CopyFileToDevice1(string desktopFile, string deviceFolder) {
string file = Local(desktopFile);
File.Copy(file, Path.Combine(OnDevice(deviceFolder), Path.GetFileName(file)), true);
}
string OnDevice(string devicePath) {return Path.Combine(root, Local(devicePath).TrimStart(Path.DirectorySeparatorChar));}
static string Local(string path) {return path.Replace('\\', Path.DirectorySeparatorChar);}
}
}
