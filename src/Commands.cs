/*
 * Wraps an action as a WPF command: Execute passes its parameter to the action, and CanExecute
 * returns true for any parameter.
 */
using System;

namespace RallaRio
{
    public class Commands : System.Windows.Input.ICommand
    {
        private Action<object> exceute;
        private Func<object, bool> canExecute;

        public Commands(Action<object> executeAction)
        {
            exceute = executeAction;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            // With a null action, Execute does nothing.
            if (exceute != null)
                exceute(parameter);
        }
    }
}
