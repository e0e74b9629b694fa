/*
 * Checks that scripting an update from an empty database emits the five named migrations in order.
 * Each appears as a marker of its schema change followed by its history id.
 */
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using Database.Migrations;
using Xunit;

namespace Database.Tests
{
    public class MigrationTests
    {
        [Fact]
        public void UpdateScriptRunsTheFiveMigrationsInOrder()
        {
            // Nothing listens on localhost here, so EF scripts the update from an empty history.
            var configuration = new Configuration
            {
                TargetDatabase = new DbConnectionInfo(
                    "Server=localhost;Database=Talvevo;Integrated Security=True;Connect Timeout=1",
                    "System.Data.SqlClient")
            };
            // The decorator returns the SQL text instead of applying it; going from
            // InitialDatabase to null covers every migration up to the latest.
            var script = new MigratorScriptingDecorator(new DbMigrator(configuration))
                .ScriptUpdate(DbMigrator.InitialDatabase, null);

            // Pairs of change marker followed by migration id. The id appears as an N'' literal
            // after that migration's change.
            var expected = new[]
            {
                "ALTER TABLE [dbo].[TblProjects] ADD [Project_MapVisibleOnLoad]", "N'201611251203505_Update5'",
                "ADD [EnlargeMap_Id]", "N'201701171153077_StaticTexts'",
                "ADD [LinkedProjectsButtonTitle_Id]", "N'201701191146501_LanguageTextOtherProjects'",
                "UPDATE TblTours SET VisibilityRange = 0.0", "N'201703091129268_TourVisibilityRange'",
                "CREATE TABLE [dbo].[TblPanoImages]", "N'201709081002251_KrPanoImages'"
            };
            var position = 0;
            foreach (var part in expected)
            {
                // The search starts at the previous match, so a marker found only earlier in the
                // script gives -1 and fails the check.
                position = script.IndexOf(part, position);
                Assert.True(position >= 0, part + " missing or out of order");
            }
        }
    }
}
