/*
 * Builds the list of top-level pages for the main tab screen in this variant. It asks the
 * inherited page factory for each section, groups related list pages as children of a tabbed
 * section page, and tags every page with an automation id. The pages are returned in a fixed
 * order.
 */
using DravaLix.Mobile.MVVM.Views.Navigation.Contracts;
using DravaLix.Mobile.MVVM.ViewModels;
using System.Collections.Generic;
using Xamarin.Forms;

namespace DravaLix.Mobile.MVVM.Views.Navigation.Implementations
{
    public class MainTabPageBuilderCrypto : MainTabPageBuilder
    {
        public MainTabPageBuilderCrypto(IFactoryPage iFactoryPage) : base(iFactoryPage)
        {
        }

        /// <summary>
        /// Each call asks the factory again for every page. Nothing is cached here.
        /// </summary>
        public override IEnumerable<Page> GetPagesToMainTab()
        {
            // The child pages are created first because they are passed into their parent as a
            // list. The list order is the order in which they are handed to the tabbed section.
            Page pageNews = iFactoryPage.CreatePageWithTabs<NewsSectionViewModel>
                (new List<Page>()
                {
                    iFactoryPage.CreatePage<CryptoNewsListViewModel>(),
                    iFactoryPage.CreatePage<ForexNewsListViewModel>()
                });

            Page pageAnalysis = iFactoryPage.CreatePageWithTabs<AnalysisSectionViewModel>
                (new List<Page>()
                {
                    iFactoryPage.CreatePage<CryptoAnalysisListViewModel>(),
                    iFactoryPage.CreatePage<ForexAnalysisListViewModel>()
                });
            
            // The calendar section gets three children: today, tomorrow and this week.
            Page pageCalendar = iFactoryPage.CreatePageWithTabs<CalendarListViewModel>
                (new List<Page>()
                {
                    iFactoryPage.CreatePage<CalendarTodayViewModel>(),
                    iFactoryPage.CreatePage<CalendarTomorrowViewModel>(),
                    iFactoryPage.CreatePage<CalendarThisWeekViewModel>(),
                });
            // Rates, insights, brokers and recordings are created as single pages with no inner
            // tabs.
            Page pageRates = iFactoryPage.CreatePage<RatesListViewModel>();
            Page pageSignal = iFactoryPage.CreatePageWithTabs<SignalsListViewModel>
                (new List<Page>()
                {
                    iFactoryPage.CreatePage<SignalsOpenViewModel>(),
                    iFactoryPage.CreatePage<SignalsClosedViewModel>()
                });
            Page pageInsights = iFactoryPage.CreatePage<InsightsViewModel>();
            Page pageBrokers = iFactoryPage.CreatePage<BrokersListViewModel>();
            Page pageRecordings = iFactoryPage.CreatePage<RecordingsListViewModel>();

            // Each page goes through SetAutomationId with a string id, and the page it returns is
            // what goes into the list. The result holds eight pages.
            return new List<Page>()
            {
                SetAutomationId(pageNews, "NewsTabbedPage"),
                SetAutomationId(pageAnalysis, "AnalysisTabbedPage"),
                SetAutomationId(pageCalendar, "CalendarTabbedPage"),
                SetAutomationId(pageRates, "RatesPage"),
                SetAutomationId(pageSignal, "SignalsTabbedPage"),
                SetAutomationId(pageInsights, "InsightsPage"),
                SetAutomationId(pageBrokers, "SignalsTabbedPage"),
                SetAutomationId(pageRecordings, "RecordingsPage")
            };
        }
    }
}
