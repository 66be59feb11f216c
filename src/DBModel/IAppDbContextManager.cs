/*
 * Lets consumers obtain the shared context without depending on how it is created.
 */
namespace DBModel
{
    public interface IAppDbContextManager
    {
        AppDbContext DBContext { get; }
    }
}
