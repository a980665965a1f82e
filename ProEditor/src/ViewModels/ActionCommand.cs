using System;
using System.Windows.Input;

namespace ProEditor.ViewModels
{
    /// <summary>
    /// A command that runs a view model method, with or without the command parameter. It can
    /// always execute.
    /// </summary>
    public class ActionCommand : ICommand
    {
        private readonly Action<object> _action;

        public ActionCommand(Action action)
        {
            _action = parameter => action();
        }

        public ActionCommand(Action<object> action)
        {
            _action = action;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            _action(parameter);
        }
    }
}
