/*
 * Window base that, when its view model reports unsaved edits, asks the user to confirm before
 * closing.
 */
using PELRILOR.AccountingSynchronizer.Module.Interfaces;
using PELRILOR.Core.Module.Helpers;
using PELRILOR.Core.Types;
using System.ComponentModel;
using System.Windows;

namespace PELRILOR.AccountingSynchronizer.Module.Abstracts
{
    public abstract class EditableWindowBase : Window
    {
        protected override void OnClosing(CancelEventArgs e)
        {
            // The DataContext must implement IEditableViewModel, because the cast result is used
            // without a null check.
            if ((DataContext as IEditableViewModel).IsContainUnsavedModification)
            {
                // A false result from the OK/Cancel prompt sets Cancel and keeps the window open.
                if (!Notification.ShowNotification(My.Resources.AccountingSynchronizer.Unsaved_Modification_Content,
                                  My.Resources.AccountingSynchronizer.Unsaved_Modification_Title,
                                  NotificationIcon.Warning,
                                  NotificationButton.OkCancel
                                  ))
                {
                    e.Cancel = true;
                    return;
                }
            }
            // Reached only when closing goes ahead.
            base.OnClosing(e);
        }
    }
}
