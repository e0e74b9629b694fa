namespace Database.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed class LanguageTextOtherProjects : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(LanguageTextOtherProjects));
        
        string IMigrationMetadata.Id
        {
            get { return "201701191146501_LanguageTextOtherProjects"; }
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
            AddColumn("dbo.TblPlayerStaticTexts", "LinkedProjectsButtonTitle_Id", c => c.Int());
            CreateIndex("dbo.TblPlayerStaticTexts", "LinkedProjectsButtonTitle_Id");
            AddForeignKey("dbo.TblPlayerStaticTexts", "LinkedProjectsButtonTitle_Id", "dbo.TblLanguages", "Id");
        }
        
        public override void Down()
        {
            DropForeignKey("dbo.TblPlayerStaticTexts", "LinkedProjectsButtonTitle_Id", "dbo.TblLanguages");
            DropIndex("dbo.TblPlayerStaticTexts", new[] { "LinkedProjectsButtonTitle_Id" });
            DropColumn("dbo.TblPlayerStaticTexts", "LinkedProjectsButtonTitle_Id");
        }
    }
}
