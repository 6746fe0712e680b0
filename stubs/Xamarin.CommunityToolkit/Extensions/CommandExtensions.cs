// Stand-in for the Xamarin Community Toolkit's command extensions: run a bound command only when it allows it.
using System.Windows.Input;

namespace Xamarin.CommunityToolkit.Extensions
{
    internal static class CommandExtensions
    {
        public static void ExecuteIfCan(this ICommand command, object parameter)
        {
            if (command?.CanExecute(parameter) == true)
                command.Execute(parameter);
        }
    }
}
