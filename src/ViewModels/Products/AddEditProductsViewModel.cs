/*
 * View model for a product list that keeps edits in one shared database context. Products are read
 * from the context once, in the constructor. Items added to or removed from the collection are
 * passed on to the context as they happen. Changes to existing products are found by checking them
 * against the context. Saving writes all pending changes and clears the local flag, and Destroy
 * stops the collection from feeding the context.
 */
using DBModel;
using DBModel.Helpers;
using PELRILOR.AccountingSynchronizer.Module.Interfaces;
using PELRILOR.AccountingSynchronizer.Module.Views.Products;
using PELRILOR.Core.Module.Helpers;
using Microsoft.EntityFrameworkCore;
using PELRILOR.Core.MVVM;
using PELRILOR.Core.Types;
using Prism.Commands;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Input;
using Syncfusion.Data.Extensions;
using PELRILOR.Core.Helpers;

namespace PELRILOR.AccountingSynchronizer.Module.ViewModels.Products
{
    public class AddEditProductsViewModel : ViewModelBase, IEditableViewModel
    {
        //Agar yek item modified shode bashad va hichkodam save ya delete nashade
        private bool m_isContainUnsavedModification;
        private readonly AppDbContext m_appDbContext;
        private object? m_selectedItem;
        private ObservableCollection<Product> m_products;


        private readonly ICommand m_saveCommand;
        private readonly ICommand m_editProductCommand;


        /// <summary>
        /// True if the collection changed since the last save, or if AnyModified reports a change
        /// among the loaded products against the context.
        /// </summary>
        public bool IsContainUnsavedModification => m_isContainUnsavedModification || m_products.AnyModified(m_appDbContext);

        public object? SelectedItem
        {
            get => m_selectedItem;
            set => SetProperty(ref m_selectedItem, value);
        }

        public ObservableCollection<Product> Products
        {
            get => m_products;
            set => SetProperty(ref m_products, value);
        }

        public ICommand SaveCommand => m_saveCommand;
        public ICommand EditProductCommand => m_editProductCommand;
        public AddEditProductsViewModel(IAppDbContextManager appDbContextManager)
        {
            Guard.ArgumentNullException(appDbContextManager, nameof(appDbContextManager));
            m_appDbContext = appDbContextManager.DBContext;
            // Loaded only here; nothing shown reloads the list after this.
            m_products = m_appDbContext.Product.ToObservableCollection();
            m_saveCommand = new AsyncDelegateCommand(SaveProductsAsync);
            // Subscribed after the list is filled, so the initial load does not count as a
            // modification.
            m_products.CollectionChanged += OnCollectionChanged;
            m_isContainUnsavedModification = false;
            m_editProductCommand = new DelegateCommand<object>(EditProducts);
        }

        private void EditProducts(object arg)
        {
            // The argument must be a Product, and the dialog receives only its ProductId.
            var editProductsView = new AddEditProductsLink(((Product)arg).ProductId)
            {
                Owner = Application.Current.MainWindow,
                WindowStartupLocation = WindowStartupLocation.CenterOwner,
            };
            // Blocks until the edit dialog is closed.
            editProductsView.ShowDialog();
        }

        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Every action sets the flag, including Move, Replace and Reset, though only Add and
            // Remove reach the context.
            m_isContainUnsavedModification = true;
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    m_appDbContext.AddRange(e.NewItems.ToList<Product>());
                    break;
                case NotifyCollectionChangedAction.Remove:

                    m_appDbContext.RemoveRange(e.OldItems.ToList<Product>());
                    break;
                default:
                    break;
            }
        }

        private async Task SaveProductsAsync()
        {
            await m_appDbContext.SaveChangesAsync();
            // Reached only after the save completes, so if SaveChangesAsync throws, the flag stays
            // set.
            m_isContainUnsavedModification = false;
            
            Notification.ShowNotification("محصولات با موفقیت ذخیره شدند!", "ذخیره", NotificationIcon.Success);
        }

        public override void Destroy()
        {
            // Detached so the collection no longer pushes additions and removals into the context.
            m_products.CollectionChanged -= OnCollectionChanged;
            base.Destroy();
        }
    }
}
