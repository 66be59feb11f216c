/*
 * Entity Framework Core context exposing the Product table; each instance builds its PostgreSQL
 * connection string from the saved application settings when configured, so settings changed
 * beforehand decide which database it uses.
 */
using Microsoft.EntityFrameworkCore;
using PELRILOR.AccountingSynchronizer.Module.Properties;

namespace DBModel
{
    public class AppDbContext : DbContext
    {
        public DbSet<Product> Product => Set<Product>();

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            var settings = Settings.Default;
            optionsBuilder.UseNpgsql($"Server={settings.ServerHamgamSaz};User Id={settings.UserHamgamSaz};" +
                                     $"Password={settings.PasswordHamgamSaz};Database={settings.DatabaseNameHamgamSaz}");
        }
    }
}
