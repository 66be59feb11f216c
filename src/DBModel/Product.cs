/*
 * Entity stored in the Product table; Name starts empty rather than null.
 */
namespace DBModel
{
    public class Product
    {
        public int ProductId { get; set; }

        public string Name { get; set; } = "";
    }
}
