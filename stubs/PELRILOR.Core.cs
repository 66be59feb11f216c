// Stand-in for PELRILOR.Core, the maker's shared library, which no registry serves: only the members this module calls.
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using PELRILOR.Core.Types;

namespace PELRILOR.Core.Types
{
    public enum NotificationIcon
    {
        Warning,
        Success
    }

    public enum NotificationButton
    {
        Ok,
        OkCancel
    }
}

namespace PELRILOR.Core.Module.Helpers
{
    public static class Notification
    {
        // True when the user answers OK; only a test replaces it.
        public static Func<string, string, NotificationIcon, NotificationButton, bool> Show = (content, title, icon, button) =>
            MessageBox.Show(content, title,
                            button == NotificationButton.OkCancel ? MessageBoxButton.OKCancel : MessageBoxButton.OK,
                            icon == NotificationIcon.Warning ? MessageBoxImage.Warning : MessageBoxImage.Information) == MessageBoxResult.OK;

        public static bool ShowNotification(string content, string title, NotificationIcon icon, NotificationButton button = NotificationButton.Ok)
        {
            return Show(content, title, icon, button);
        }
    }
}

namespace PELRILOR.Core.Helpers
{
    public static class Guard
    {
        public static void ArgumentNullException(object? argument, string name)
        {
            System.ArgumentNullException.ThrowIfNull(argument, name);
        }
    }
}

namespace PELRILOR.Core.MVVM
{
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler? PropertyChanged;

        protected void SetProperty<T>(ref T field, T value, [CallerMemberName] string? propertyName = null)
        {
            if (!EqualityComparer<T>.Default.Equals(field, value))
            {
                field = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public virtual void Destroy()
        {
        }
    }

    public class AsyncDelegateCommand : ICommand
    {
        private readonly Func<Task> m_execute;

        public AsyncDelegateCommand(Func<Task> execute)
        {
            m_execute = execute;
        }

        public event EventHandler? CanExecuteChanged;

        public bool CanExecute(object? parameter) => true;

        public async void Execute(object? parameter) => await m_execute();
    }
}
