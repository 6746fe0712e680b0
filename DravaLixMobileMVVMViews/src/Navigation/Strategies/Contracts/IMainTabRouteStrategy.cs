namespace DravaLix.Mobile.MVVM.Views.Navigation.Strategies.Contracts
{
    /// <summary>
    /// Marks the route strategy of the tab view, whose tabs load their own view models, so the
    /// router starts no data load for it.
    /// </summary>
    public interface IMainTabRouteStrategy : IPageRouteStrategy
    {
    }
}
