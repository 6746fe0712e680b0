// The app keeps process-wide state (ServiceLocator, Application.Current, the Forms platform, the
// preferences file in the user's app data folder), so the test collections run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
