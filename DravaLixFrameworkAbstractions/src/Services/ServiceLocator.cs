namespace DravaLix.Framework.Abstractions.Services
{
    /// <summary>
    /// Process-wide access to the app's service provider, for classes that XAML or the platform
    /// creates without injection. Until Register runs, and for types nothing registered, Resolve
    /// gives null (the callers check with ?? throw or ?.).
    /// </summary>
    public static class ServiceLocator
    {
        private static IServiceProvider serviceProvider;

        /// <summary>
        /// Hands in the built provider; a later call replaces it.
        /// </summary>
        public static void Register(IServiceProvider provider)
        {
            serviceProvider = provider ?? throw new ArgumentNullException(nameof(provider));
        }

        public static T Resolve<T>()
        {
            return (T)Resolve(typeof(T));
        }

        public static object Resolve(Type serviceType)
        {
            return serviceProvider?.GetService(serviceType);
        }
    }
}
