// Stand-in for the Xamarin Community Toolkit's command factory: the commands the toolkit's views run (the Expander's header tap).
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.ObjectModel
{
    internal static class CommandFactory
    {
        public static ICommand Create(Action execute) => new Command(execute);
    }
}
