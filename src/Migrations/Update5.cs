/*
 * Extends the project, category, level, tour and postcard tables with new settings columns and
 * optional links to TblImages and TblLanguages, and removes them again. Up adds the columns first,
 * then indexes on them, then the foreign keys that refer to them, and Down reverses that order.
 * The partial class pairs with the metadata half above, whose Id and stored Target model let
 * Entity Framework record and compare this migration.
 */
namespace Database.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Update5 : DbMigration
    {
        /// <summary>
        /// Applies the schema change in three passes, because a foreign key or index can only be
        /// created on a column that already exists.
        /// </summary>
        public override void Up()
        {
            // Non-nullable columns get a value in every existing row. No default is given here, so
            // the provider's SQL generator picks it.
            AddColumn("dbo.TblProjects", "Project_MapVisibleOnLoad", c => c.Boolean(nullable: false));
            AddColumn("dbo.TblProjects", "Project_VrModeEnabled", c => c.Boolean(nullable: false));
            AddColumn("dbo.TblProjects", "ProjectColors_BackgroundColor", c => c.String());
            AddColumn("dbo.TblProjects", "LoadingIconGlyphicon", c => c.String());
            AddColumn("dbo.TblProjects", "MenuCategoryGlyphicon", c => c.String());
            AddColumn("dbo.TblProjects", "MenuTourGlyphicon", c => c.String());
            AddColumn("dbo.TblProjects", "MenuPoiGlyphicon", c => c.String());
            // The reference columns are nullable ints, so existing rows get NULL, which the
            // foreign keys added below accept without needing a matching TblImages or TblLanguages
            // row.
            AddColumn("dbo.TblProjects", "LoadingIconImage_Id", c => c.Int());
            AddColumn("dbo.TblProjects", "MenuCategoryImage_Id", c => c.Int());
            AddColumn("dbo.TblProjects", "MenuPoiImage_Id", c => c.Int());
            AddColumn("dbo.TblProjects", "MenuTourImage_Id", c => c.Int());
            AddColumn("dbo.TblProjects", "WelcomeDetailText_Id", c => c.Int());
            AddColumn("dbo.TblProjects", "WelcomeHeaderText_Id", c => c.Int());
            // Same column name on two tables. Each table gets its own independent non-nullable
            // flag.
            AddColumn("dbo.TblCategories", "IsDeactived", c => c.Boolean(nullable: false));
            AddColumn("dbo.TblLevels", "IsDeactived", c => c.Boolean(nullable: false));
            // An int with nullable false, unlike the optional reference columns, so every tour
            // must hold a value.
            AddColumn("dbo.TblTours", "TourData_StartDirectionOfView", c => c.Int(nullable: false));
            AddColumn("dbo.TblTours", "IsCircularCourse", c => c.Boolean(nullable: false));
            AddColumn("dbo.TblTours", "ImagePostcard_Id", c => c.Int());
            AddColumn("dbo.TblPostcards", "LinkWording_Id", c => c.Int());
            // One single-column index per new reference column, eight in all, matching the eight
            // foreign keys below.
            CreateIndex("dbo.TblProjects", "LoadingIconImage_Id");
            CreateIndex("dbo.TblProjects", "MenuCategoryImage_Id");
            CreateIndex("dbo.TblProjects", "MenuPoiImage_Id");
            CreateIndex("dbo.TblProjects", "MenuTourImage_Id");
            CreateIndex("dbo.TblProjects", "WelcomeDetailText_Id");
            CreateIndex("dbo.TblProjects", "WelcomeHeaderText_Id");
            CreateIndex("dbo.TblTours", "ImagePostcard_Id");
            CreateIndex("dbo.TblPostcards", "LinkWording_Id");
            // AddForeignKey is called without cascadeDelete, so deleting a referenced image or
            // language row fails while any row here still points at it.
            AddForeignKey("dbo.TblTours", "ImagePostcard_Id", "dbo.TblImages", "Id");
            AddForeignKey("dbo.TblProjects", "LoadingIconImage_Id", "dbo.TblImages", "Id");
            AddForeignKey("dbo.TblProjects", "MenuCategoryImage_Id", "dbo.TblImages", "Id");
            AddForeignKey("dbo.TblProjects", "MenuPoiImage_Id", "dbo.TblImages", "Id");
            AddForeignKey("dbo.TblProjects", "MenuTourImage_Id", "dbo.TblImages", "Id");
            AddForeignKey("dbo.TblPostcards", "LinkWording_Id", "dbo.TblLanguages", "Id");
            AddForeignKey("dbo.TblProjects", "WelcomeDetailText_Id", "dbo.TblLanguages", "Id");
            AddForeignKey("dbo.TblProjects", "WelcomeHeaderText_Id", "dbo.TblLanguages", "Id");
        }
        
        /// <summary>
        /// Undoes Up in the opposite order, because SQL Server refuses to drop a column that a
        /// constraint or index still uses.
        /// </summary>
        public override void Down()
        {
            // Entity Framework derives each constraint name from dependent table, column and
            // principal table. These arguments must match those given to AddForeignKey in Up, or
            // the drop finds no constraint.
            DropForeignKey("dbo.TblProjects", "WelcomeHeaderText_Id", "dbo.TblLanguages");
            DropForeignKey("dbo.TblProjects", "WelcomeDetailText_Id", "dbo.TblLanguages");
            DropForeignKey("dbo.TblPostcards", "LinkWording_Id", "dbo.TblLanguages");
            DropForeignKey("dbo.TblProjects", "MenuTourImage_Id", "dbo.TblImages");
            DropForeignKey("dbo.TblProjects", "MenuPoiImage_Id", "dbo.TblImages");
            DropForeignKey("dbo.TblProjects", "MenuCategoryImage_Id", "dbo.TblImages");
            DropForeignKey("dbo.TblProjects", "LoadingIconImage_Id", "dbo.TblImages");
            DropForeignKey("dbo.TblTours", "ImagePostcard_Id", "dbo.TblImages");
            // DropIndex takes a column array and derives the index name from it, matching the name
            // CreateIndex generated.
            DropIndex("dbo.TblPostcards", new[] { "LinkWording_Id" });
            DropIndex("dbo.TblTours", new[] { "ImagePostcard_Id" });
            DropIndex("dbo.TblProjects", new[] { "WelcomeHeaderText_Id" });
            DropIndex("dbo.TblProjects", new[] { "WelcomeDetailText_Id" });
            DropIndex("dbo.TblProjects", new[] { "MenuTourImage_Id" });
            DropIndex("dbo.TblProjects", new[] { "MenuPoiImage_Id" });
            DropIndex("dbo.TblProjects", new[] { "MenuCategoryImage_Id" });
            DropIndex("dbo.TblProjects", new[] { "LoadingIconImage_Id" });
            // Dropping the columns discards their stored data, so Down is not lossless once Up has
            // been applied and used.
            DropColumn("dbo.TblPostcards", "LinkWording_Id");
            DropColumn("dbo.TblTours", "ImagePostcard_Id");
            DropColumn("dbo.TblTours", "IsCircularCourse");
            DropColumn("dbo.TblTours", "TourData_StartDirectionOfView");
            DropColumn("dbo.TblLevels", "IsDeactived");
            DropColumn("dbo.TblCategories", "IsDeactived");
            DropColumn("dbo.TblProjects", "WelcomeHeaderText_Id");
            DropColumn("dbo.TblProjects", "WelcomeDetailText_Id");
            DropColumn("dbo.TblProjects", "MenuTourImage_Id");
            DropColumn("dbo.TblProjects", "MenuPoiImage_Id");
            DropColumn("dbo.TblProjects", "MenuCategoryImage_Id");
            DropColumn("dbo.TblProjects", "LoadingIconImage_Id");
            DropColumn("dbo.TblProjects", "MenuPoiGlyphicon");
            DropColumn("dbo.TblProjects", "MenuTourGlyphicon");
            DropColumn("dbo.TblProjects", "MenuCategoryGlyphicon");
            DropColumn("dbo.TblProjects", "LoadingIconGlyphicon");
            DropColumn("dbo.TblProjects", "ProjectColors_BackgroundColor");
            DropColumn("dbo.TblProjects", "Project_VrModeEnabled");
            DropColumn("dbo.TblProjects", "Project_MapVisibleOnLoad");
        }
    }
}
