/*
 * True when any given entity is tracked as Modified by the context; Added or Deleted entities do
 * not count.
 */
using Microsoft.EntityFrameworkCore;

namespace DBModel.Helpers
{
    public static class EntityStateExtensions
    {
        public static bool AnyModified<T>(this IEnumerable<T> entities, DbContext dbContext) where T : class
        {
            return entities.Any(entity => dbContext.Entry(entity).State == EntityState.Modified);
        }
    }
}
