// Stand-in for Prism, which no registry here serves: only the DelegateCommand<T> this module calls.
using System.Windows.Input;

namespace Prism.Commands
{
    public class DelegateCommand<T> : ICommand
    {
        private readonly Action<T> m_execute;

        public DelegateCommand(Action<T> execute)
        {
            // No null check here, unlike Prism, which throws ArgumentNullException.
            m_execute = execute;
        }

        public event EventHandler? CanExecuteChanged;

        public bool CanExecute(object? parameter) => true;

        public void Execute(object? parameter) => m_execute((T)parameter!);
    }
}
