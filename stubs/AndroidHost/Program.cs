// Stand-in for the Android device's launcher and screen: starts the app, writes each dialog it shows to the console and taps the choice whose number is typed, until Ctrl+C.
using AndroidHost;

var device = new AndroidDevice();
var stopped = new ManualResetEventSlim();
Console.CancelKeyPress += (sender, e) =>
{
    e.Cancel = true;
    stopped.Set();
};

device.DialogShown += dialog => Console.WriteLine($"[dialog] {dialog.Title}: {dialog.Message} " + string.Join(" ", dialog.Choices.Select((choice, i) => $"[{i + 1}] {choice}")) + " (type a number, or 0 for back)");
_ = Task.Run(() =>
{
    for (string line; (line = Console.ReadLine()) != null;)
    {
        if (device.Dialog is { } dialog && int.TryParse(line, out int number) && number >= 0 && number <= dialog.Choices.Count)
        {
            device.Answer(number == 0 ? null : dialog.Choices[number - 1]);
        }
    }
});

device.Boot();
stopped.Wait();
device.Stop();
