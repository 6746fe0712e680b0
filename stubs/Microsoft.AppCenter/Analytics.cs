// Stand-in for App Center Analytics (plain): events go to the trace output instead of the App Center service.
using System.Diagnostics;

namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics
    {
        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
            var text = properties == null ? string.Empty : string.Join(", ", properties.Select(x => $"{x.Key}={x.Value}"));
            Trace.WriteLine($"AppCenter event {name} {{{text}}}");
        }
    }
}
