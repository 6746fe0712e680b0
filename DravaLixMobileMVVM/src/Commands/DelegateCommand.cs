/*
 * Two ICommand implementations, one without and one with a typed parameter. Both run their action
 * only when CanExecute allows it, and raise CanExecuteChanged only when RaiseCanExecuteChanged is
 * called, so a binding re-queries the predicate only then.
 */
using System;
using System.Windows.Input;

namespace DravaLix.Mobile.MVVM.Commands
{
    /// <summary>
    /// Command that runs the given action; async handlers are passed as async lambdas.
    /// </summary>
    public class DelegateCommand : ICommand
    {
        private readonly Action execute;
        private readonly Func<bool> canExecute;

        public event EventHandler CanExecuteChanged;

        public DelegateCommand(Action execute, Func<bool> canExecute = null)
        {
            this.execute = execute ?? throw new ArgumentNullException(nameof(execute));
            this.canExecute = canExecute;
        }

        /// <summary>
        /// No predicate means always executable.
        /// </summary>
        public bool CanExecute(object parameter) => canExecute?.Invoke() ?? true;

        public void Execute(object parameter)
        {
            // Checked again here so code that calls Execute directly still honours the predicate.
            if (CanExecute(parameter))
                execute();
        }

        public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// Command whose action takes the command parameter as T.
    /// </summary>
    public class DelegateCommand<T> : ICommand
    {
        private readonly Action<T> execute;
        private readonly Func<T, bool> canExecute;

        public event EventHandler CanExecuteChanged;

        public DelegateCommand(Action<T> execute, Func<T, bool> canExecute = null)
        {
            this.execute = execute ?? throw new ArgumentNullException(nameof(execute));
            this.canExecute = canExecute;
        }

        public bool CanExecute(object parameter) => canExecute?.Invoke(Cast(parameter)) ?? true;

        public virtual void Execute(object parameter)
        {
            if (CanExecute(parameter))
                execute(Cast(parameter));
        }

        public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);

        /// <summary>
        /// Turns the parameter into T: a T passes as is, text is parsed for other types, and
        /// anything else gives default(T), for example 0 for int or null for a class.
        /// </summary>
        private static T Cast(object parameter)
        {
            if (parameter is T value)
                return value;

            // Bindings hand text in for numeric or enum parameters.
            if (parameter is string text && typeof(T) != typeof(string))
            {
                var type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
                // For T int? and text "5" the underlying int is used, giving 5; an enum T parses a
                // member name. Unparseable text throws, from CanExecute as well as Execute.
                return type.IsEnum ? (T)Enum.Parse(type, text) : (T)Convert.ChangeType(text, type);
            }

            return default;
        }
    }
}
