/*
 * Checks that every concrete view model in the view-model base class's assembly can be built from
 * the container the test host assembles. Each resolution failure is collected as a message, so a
 * single run reports all the broken registrations together.
 */
using DravaLix.Mobile.MVVM.ViewModels.Base;
using Microsoft.Extensions.DependencyInjection;

namespace DravaLix.Tests.MVVM
{
    [Collection(MvvmCollection.Name)]
    public class AddMvvmTests : IDisposable
    {
        private readonly MvvmHost app = new();

        public void Dispose() => app.Dispose();

        /// <summary>
        /// Every screen of the part resolves from the container, with what AddMvvm, the
        /// application layer and the framework register.
        /// </summary>
        [Fact]
        public async Task EveryViewModel_Resolves()
        {
            await app.StartAsync();
            var screens = typeof(ViewModelBase).Assembly.GetTypes()
                .Where(t => typeof(ViewModelBase).IsAssignableFrom(t) && !t.IsAbstract)
                .ToList();

            // Each type that fails to resolve becomes a "Name: message" line. Successful
            // resolutions map to null and are filtered out.
            var failures = screens
                .Select(t => { try { app.Services.GetRequiredService(t); return null; } catch (Exception e) { return t.Name + ": " + e.Message; } })
                .Where(x => x != null)
                .ToList();

            // Guards against the reflection scan finding almost nothing, which would let the
            // failure check pass on an empty list.
            Assert.True(screens.Count > 60);
            Assert.True(failures.Count == 0, string.Join(Environment.NewLine, failures));
        }
    }
}
