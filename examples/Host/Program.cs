/*
 * Runs a WPF application whose only window is the product editor bound to its view model, then
 * calls the view model's Destroy once Run returns.
 */
using DBModel;
using PELRILOR.AccountingSynchronizer.Module.ViewModels.Products;
using PELRILOR.AccountingSynchronizer.Module.Views.Products;
using System;
using System.Windows;

namespace Host
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            var viewModel = new AddEditProductsViewModel(new AppDbContextManager());
            new Application().Run(new AddEditProducts { DataContext = viewModel });
            viewModel.Destroy();
        }
    }
}
