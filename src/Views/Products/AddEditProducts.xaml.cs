/*
 * Code-behind of the product editor window, which only loads its markup-defined layout.
 */
namespace PELRILOR.AccountingSynchronizer.Module.Views.Products
{
    public partial class AddEditProducts
    {
        public AddEditProducts()
        {
            InitializeComponent();
        }
    }
}
