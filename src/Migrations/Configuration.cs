/*
 * Configures Entity Framework migrations for the TalvevoDb context, with no seed data.
 */
namespace Database.Migrations
{
    using System.Data.Entity;
    using System.Data.Entity.Migrations;

    internal sealed class Configuration : DbMigrationsConfiguration<TalvevoDb>
    {
        public Configuration()
        {
            // Schema changes come only from explicit migration classes, never from automatic model
            // diffs.
            AutomaticMigrationsEnabled = false;
        }

        protected override void Seed(TalvevoDb context)
        {
        }
    }
}
