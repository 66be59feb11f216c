/*
 * xUnit tests for the product view model, each against a fresh PostgreSQL database named with a
 * new GUID and seeded with products "a" and "b" before the view model is built. The constructor
 * points the shared settings at that database before any context exists, because contexts read the
 * settings when configured. Dispose deletes the database afterwards. One test changes the
 * collection, saves and checks both the success notification and the stored rows; the other checks
 * that renaming a product counts as unsaved.
 */
using DBModel;
using PELRILOR.AccountingSynchronizer.Module.Properties;
using PELRILOR.AccountingSynchronizer.Module.ViewModels.Products;
using PELRILOR.Core.Module.Helpers;
using PELRILOR.Core.Types;
using Xunit;

namespace PELRILOR.AccountingSynchronizer.Module.Tests
{
    public class AddEditProductsViewModelTests : IDisposable
    {
        private readonly AppDbContextManager m_appDbContextManager;
        private readonly AddEditProductsViewModel m_viewModel;

        public AddEditProductsViewModelTests()
        {
            var settings = Settings.Default;
            settings.ServerHamgamSaz = "localhost";
            settings.UserHamgamSaz = "postgres";
            settings.PasswordHamgamSaz = "postgres";
            settings.DatabaseNameHamgamSaz = "test_" + Guid.NewGuid().ToString("N");
            m_appDbContextManager = new AppDbContextManager();
            using (var appDbContext = new AppDbContext())
            {
                appDbContext.AddRange(new Product { Name = "a" }, new Product { Name = "b" });
                appDbContext.SaveChanges();
            }
            m_viewModel = new AddEditProductsViewModel(m_appDbContextManager);
        }

        public void Dispose()
        {
            m_appDbContextManager.DBContext.Database.EnsureDeleted();
        }

        [Fact]
        public async Task AddedAndRemovedProductsAreSaved()
        {
            Assert.Equal(["a", "b"], m_viewModel.Products.Select(product => product.Name).Order());
            m_viewModel.Products.Add(new Product { Name = "c" });
            m_viewModel.Products.Remove(m_viewModel.Products.First(product => product.Name == "a"));
            Assert.True(m_viewModel.IsContainUnsavedModification);

            var shown = new TaskCompletionSource<(string, NotificationIcon)>();
            // The replacement records the title and icon instead of showing a box, and its
            // TrySetResult returns true, so the call reads as OK. The test then awaits the source,
            // since Execute can return before saving finishes; the 30-second timeout fails the
            // test if no notification arrives.
            Notification.Show = (content, title, icon, button) => shown.TrySetResult((title, icon));
            m_viewModel.SaveCommand.Execute(null);

            Assert.Equal(("ذخیره", NotificationIcon.Success), await shown.Task.WaitAsync(TimeSpan.FromSeconds(30)));
            Assert.False(m_viewModel.IsContainUnsavedModification);
            // A new context reads the database directly, so this checks what was actually saved
            // rather than the manager's tracked objects.
            using var appDbContext = new AppDbContext();
            Assert.Equal(["b", "c"], appDbContext.Product.Select(product => product.Name).Order());
        }

        [Fact]
        public void EditingANameIsAnUnsavedModification()
        {
            Assert.False(m_viewModel.IsContainUnsavedModification);
            m_viewModel.Products[0].Name = "x";
            Assert.True(m_viewModel.IsContainUnsavedModification);
        }
    }
}
