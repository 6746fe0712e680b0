// Stand-in for Plugin.InAppBilling's CrossInAppBilling: the store connection the app uses, unpaid unless a test sets its own.
namespace Plugin.InAppBilling
{
    public static class CrossInAppBilling
    {
        private static IInAppBilling current;

        public static bool IsSupported => true;

        /// <summary>
        /// The unpaid stand-in store. Only tests set this, to give the app another store's answers.
        /// </summary>
        public static IInAppBilling Current
        {
            get => current ??= new InAppBillingImplementation();
            set => current = value;
        }
    }
}
