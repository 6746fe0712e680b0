// Stand-in for the Android device's launcher: starts the app and keeps it running until Ctrl+C.
using AndroidHost;

var device = new AndroidDevice();
var stopped = new ManualResetEventSlim();
Console.CancelKeyPress += (sender, e) =>
{
    e.Cancel = true;
    stopped.Set();
};

device.Boot();
stopped.Wait();
device.Stop();
