/*
 * Assembles the ordered set of root pages for the main tab view through the page factory. News,
 * analysis, calendar and signals become pages with nested tabs, while insights, rates, brokers and
 * recordings are single pages. Each page gets a fixed AutomationId before it is returned.
 * Subclasses can override GetPagesToMainTab and reuse the protected factory and SetAutomationId to
 * change the set.
 */
using DravaLix.Mobile.MVVM.ViewModels.Base;
using DravaLix.Mobile.MVVM.Views.Navigation.Contracts;
using DravaLix.Mobile.MVVM.ViewModels;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Implementations
{
    public class MainTabPageBuilder : IMainTabPageBuilder
    {
        protected readonly IFactoryPage iFactoryPage;

        public MainTabPageBuilder(IFactoryPage iFactoryPage)
        {
            this.iFactoryPage = iFactoryPage ?? throw new ArgumentNullException(nameof(iFactoryPage));
        }

        /// <summary>
        /// Builds every page again on each call. The list order is the order in which the eight
        /// pages are returned, with news first and recordings last.
        /// </summary>
        public virtual IEnumerable<Page> GetPagesToMainTab()
        {
            var newsPage = iFactoryPage.CreatePageWithTabs<NewsSectionViewModel>(
                new List<Page>()
                {
                    iFactoryPage.CreatePage<ForexNewsListViewModel>(),
                    iFactoryPage.CreatePage<StocksNewsListViewModel>(),
                    iFactoryPage.CreatePage<CryptoNewsListViewModel>()
                }
            );

            var analysisPage = iFactoryPage.CreatePageWithTabs<AnalysisSectionViewModel>(
                new List<Page>()
                {
                    iFactoryPage.CreatePage<ForexAnalysisListViewModel>(),
                    iFactoryPage.CreatePage<StocksAnalysisListViewModel>(),
                    iFactoryPage.CreatePage<CryptoAnalysisListViewModel>()
                }
            );


            // The calendar tabs are passed here explicitly as Today, Tomorrow and This Week,
            // because FactoryPageBuilder.RegisterTabs holds no entry for CalendarListViewModel.
            var calendarPage = iFactoryPage.CreatePageWithTabs<CalendarListViewModel>(
                new List<Page>()
                {
                    iFactoryPage.CreatePage<CalendarTodayViewModel>(),
                    iFactoryPage.CreatePage<CalendarTomorrowViewModel>(),
                    iFactoryPage.CreatePage<CalendarThisWeekViewModel>()
                }
            );

            var insightsPage = iFactoryPage.CreatePage<InsightsViewModel>();


            // Signals has two tabs, open and closed, unlike the three-tab sections above.
            var signalsPage = iFactoryPage.CreatePageWithTabs<SignalsListViewModel>(
                new List<Page>()
                {
                    iFactoryPage.CreatePage<SignalsOpenViewModel>(),
                    iFactoryPage.CreatePage<SignalsClosedViewModel>(),
                }
            );

            var ratesPage = iFactoryPage.CreatePage<RatesListViewModel>();
            var brokersPage = iFactoryPage.CreatePage<BrokersListViewModel>();
            var recordingsPage = iFactoryPage.CreatePage<RecordingsListViewModel>();

            return new List<Page>()
            {
                SetAutomationId(newsPage, "NewsTabbedPage"),
                SetAutomationId(analysisPage, "AnalysisTabbedPage"),
                SetAutomationId(calendarPage, "CalendarTabbedPage"),
                SetAutomationId(insightsPage, "InsightsPage"),
                SetAutomationId(signalsPage, "SignalsTabbedPage"),
                SetAutomationId(ratesPage, "RatesPage"),
                SetAutomationId(brokersPage, "BrokersPage"),
                SetAutomationId(recordingsPage, "RecordingsPage"),
            };
        }

        /// <summary>
        /// Sets the id on the page itself and returns the same instance, so the call can be used
        /// inline in the list initializer. The page must not be null.
        /// </summary>
        protected static Page SetAutomationId(Page page, string automationId)
        {
            page.AutomationId = automationId;
            return page;
        }
    }
}
