/*
 * Checks the process-wide ServiceLocator in isolation. It loads a second copy of its assembly into
 * a collectible AssemblyLoadContext and drives that copy's static Resolve and Register through
 * reflection.
 */
using System;
using System.Reflection;
using System.Runtime.Loader;
using DravaLix.Framework.Abstractions.Services;
using Microsoft.Extensions.DependencyInjection;

namespace DravaLix.Tests.Framework
{
    public class ServiceLocatorTests
    {
        /// <summary>
        /// ServiceLocator is process-wide and other tests register their provider in it, so this test
        /// loads a fresh copy of the assembly, whose locator nothing has registered yet.
        /// </summary>
        [Fact]
        public void Resolve_GivesNullBeforeRegister_ThenWhatTheRegisteredProviderHolds()
        {
            // The context is collectible so that Unload in the finally block can release the
            // loaded copy.
            var context = new AssemblyLoadContext(nameof(ServiceLocatorTests), isCollectible: true);
            try
            {
                Type locator = context.LoadFromAssemblyPath(typeof(ServiceLocator).Assembly.Location).GetType(typeof(ServiceLocator).FullName);
                // If this were the same type, the test would read the provider that other tests
                // registered, not an empty locator.
                Assert.NotSame(typeof(ServiceLocator), locator);
                // Type.EmptyTypes selects the parameterless Resolve overload, which
                // MakeGenericMethod then closes over string.
                MethodInfo resolveString = locator.GetMethod(nameof(ServiceLocator.Resolve), Type.EmptyTypes).MakeGenericMethod(typeof(string));
                MethodInfo resolveUri = locator.GetMethod(nameof(ServiceLocator.Resolve), Type.EmptyTypes).MakeGenericMethod(typeof(Uri));
                MethodInfo register = locator.GetMethod(nameof(ServiceLocator.Register));

                Assert.Null(resolveString.Invoke(null, null));

                register.Invoke(null, new object[] { new ServiceCollection().AddSingleton("first").BuildServiceProvider() });
                Assert.Equal("first", resolveString.Invoke(null, null));
                // Uri has no registration, so Resolve gives null rather than throwing.
                Assert.Null(resolveUri.Invoke(null, null));

                // A second Register replaces the first provider, so "second" comes back instead of
                // "first".
                register.Invoke(null, new object[] { new ServiceCollection().AddSingleton("second").BuildServiceProvider() });
                Assert.Equal("second", resolveString.Invoke(null, null));
            }
            finally
            {
                context.Unload();
            }
        }
    }
}
