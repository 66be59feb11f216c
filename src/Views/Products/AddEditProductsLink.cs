/*
 * Small fixed-size window of 300 by 150 whose title and body show the same text with the given
 * product id.
 */
using System.Windows;

namespace PELRILOR.AccountingSynchronizer.Module.Views.Products
{
    public class AddEditProductsLink : Window
    {
        public AddEditProductsLink(int productId)
        {
            Title = $"لینک محصول {productId}";
            Content = Title;
            Width = 300;
            Height = 150;
        }
    }
}
