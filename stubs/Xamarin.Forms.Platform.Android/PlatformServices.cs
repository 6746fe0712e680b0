// Stand-in for Xamarin.Forms' Android platform services: a main-thread queue on a dedicated thread, timers, named sizes and the rest of IPlatformServices, so that Xamarin.Forms runs on this machine.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    public class PlatformServices : IPlatformServices
    {
        private static readonly object InstallLock = new object();
        private static PlatformServices current;

        private readonly BlockingCollection<Action> mainQueue = new BlockingCollection<Action>();
        private readonly Thread mainThread;
        private readonly HttpClient httpClient = new HttpClient();

        private PlatformServices()
        {
            mainThread = new Thread(RunMainLoop) { IsBackground = true, Name = "main" };
            mainThread.Start();
        }

        /// <summary>
        /// Sets Device.PlatformServices, Device.Info and the system resources once per process and
        /// starts the main thread; later calls return the installed instance.
        /// </summary>
        public static PlatformServices Install()
        {
            lock (InstallLock)
            {
                if (current != null)
                {
                    return current;
                }

                current = new PlatformServices();
                Device.PlatformServices = current;
                Device.Info = new PlatformDeviceInfo();
                Device.SetIdiom(TargetIdiom.Phone);
                DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
                return current;
            }
        }

        public bool IsInvokeRequired => Thread.CurrentThread != mainThread;

        public string RuntimePlatform => Device.Android;

        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public void BeginInvokeOnMainThread(Action action) => mainQueue.Add(action);

        /// <summary>
        /// Runs <paramref name="callback"/> on the main thread every <paramref name="interval"/> until it returns false.
        /// </summary>
        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            timer = new Timer(_ => BeginInvokeOnMainThread(() =>
            {
                if (callback())
                {
                    timer.Change(interval, Timeout.InfiniteTimeSpan);
                }
                else
                {
                    timer.Dispose();
                }
            }), null, interval, Timeout.InfiniteTimeSpan);
        }

        public Ticker CreateTicker() => new PlatformTicker(this);

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input)
        {
            byte[] hash = MD5.HashData(Encoding.UTF8.GetBytes(input));
            return Convert.ToHexString(hash).ToLowerInvariant();
        }

        public Color GetNamedColor(string name) => Color.Default;

        /// <summary>
        /// Font sizes of the Android platform, in scaled pixels.
        /// </summary>
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro:
                    return 10;
                case NamedSize.Small:
                    return 14;
                case NamedSize.Medium:
                    return 17;
                case NamedSize.Large:
                    return 22;
                case NamedSize.Body:
                    return 16;
                case NamedSize.Caption:
                    return 12;
                case NamedSize.Header:
                    return 96;
                case NamedSize.Subtitle:
                    return 16;
                case NamedSize.Title:
                    return 24;
                default:
                    return 14;
            }
        }

        /// <summary>
        /// No native views exist here, so a view measures as empty.
        /// </summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(Size.Zero);

        public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            HttpResponseMessage response = await httpClient.GetAsync(uri, cancellationToken).ConfigureAwait(false);
            if (!response.IsSuccessStatusCode)
            {
                return null;
            }

            return await response.Content.ReadAsStreamAsync(cancellationToken).ConfigureAwait(false);
        }

        public IIsolatedStorageFile GetUserStoreForApplication() => new IsolatedStorageFile();

        public void OpenUriAction(Uri uri) => Console.WriteLine($"[platform] open {uri}");

        /// <summary>
        /// Ends the main loop; work queued afterwards is not run.
        /// </summary>
        public void QuitApplication() => mainQueue.CompleteAdding();

        private void RunMainLoop()
        {
            // As on Android's main thread, work posted to the thread's context (await continuations,
            // tasks continued on it) is queued to this loop.
            SynchronizationContext.SetSynchronizationContext(new MainThreadSynchronizationContext(this));
            foreach (Action action in mainQueue.GetConsumingEnumerable())
            {
                try
                {
                    action();
                }
                catch (Exception exception)
                {
                    Console.Error.WriteLine($"[platform] unhandled exception on the main thread: {exception}");
                }
            }
        }

        private sealed class MainThreadSynchronizationContext : SynchronizationContext
        {
            private readonly PlatformServices platform;

            public MainThreadSynchronizationContext(PlatformServices platform)
            {
                this.platform = platform;
            }

            public override void Post(SendOrPostCallback callback, object state) => platform.BeginInvokeOnMainThread(() => callback(state));
        }

        private sealed class PlatformDeviceInfo : DeviceInfo
        {
            public override Size PixelScreenSize => new Size(1080, 1920);

            public override Size ScaledScreenSize => new Size(360, 640);

            public override double ScalingFactor => 3;
        }
    }
}
