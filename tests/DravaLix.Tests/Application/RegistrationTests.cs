using Microsoft.Extensions.DependencyInjection;

namespace DravaLix.Tests.Application
{
    /// <summary>
    /// Every service AddApplication() registers resolves once the framework and the device's
    /// services are there, as the program joins them.
    /// </summary>
    [Collection(AppCollection.Name)]
    public class RegistrationTests
    {
        [Fact]
        public void EverythingAddApplicationRegisters_Resolves()
        {
            using var app = new AppHost();
            var registered = new ServiceCollection().AddApplication().Select(x => x.ServiceType).Where(x => !x.IsGenericTypeDefinition).Distinct().ToList();

            var failures = registered
                .Select(type => { try { app.Services.GetServices(type).ToList(); return null; } catch (Exception ex) { return $"{type.Name}: {ex.GetBaseException().Message}"; } })
                .Where(x => x != null)
                .ToList();

            Assert.Empty(failures);
        }
    }
}
