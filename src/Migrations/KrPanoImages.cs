namespace Database.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed class KrPanoImages : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(KrPanoImages));
        
        string IMigrationMetadata.Id
        {
            get { return "201709081002251_KrPanoImages"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        public override void Up()
        {
            CreateTable(
                    "dbo.TblPanoImages",
                    c => new
                        {
                            Id = c.Int(nullable: false, identity: true),
                            Picture = c.String(),
                            Map = c.String(),
                            ImageDataFile = c.String(),
                            SortOrder = c.Int(nullable: false),
                        })
                .PrimaryKey(t => t.Id);
            
            AddColumn("dbo.TblContents", "PanoImage_Id", c => c.Int());
            CreateIndex("dbo.TblContents", "PanoImage_Id");
            AddForeignKey("dbo.TblContents", "PanoImage_Id", "dbo.TblPanoImages", "Id");
        }
        
        public override void Down()
        {
            DropForeignKey("dbo.TblContents", "PanoImage_Id", "dbo.TblPanoImages");
            DropIndex("dbo.TblContents", new[] { "PanoImage_Id" });
            DropColumn("dbo.TblContents", "PanoImage_Id");
            DropTable("dbo.TblPanoImages");
        }
    }
}
