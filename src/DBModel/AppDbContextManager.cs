/*
 * Holds one shared context and creates its database and schema at construction if missing.
 */
namespace DBModel
{
    public class AppDbContextManager : IAppDbContextManager
    {
        public AppDbContext DBContext { get; } = new AppDbContext();

        public AppDbContextManager()
        {
            DBContext.Database.EnsureCreated();
        }
    }
}
