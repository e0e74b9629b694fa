namespace Database.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed class StaticTexts : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(StaticTexts));
        
        string IMigrationMetadata.Id
        {
            get { return "201701171153077_StaticTexts"; }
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
            AddColumn("dbo.TblPlayerStaticTexts", "EnlargeMap_Id", c => c.Int());
            AddColumn("dbo.TblPlayerStaticTexts", "VrMode_Id", c => c.Int());
            CreateIndex("dbo.TblPlayerStaticTexts", "EnlargeMap_Id");
            CreateIndex("dbo.TblPlayerStaticTexts", "VrMode_Id");
            AddForeignKey("dbo.TblPlayerStaticTexts", "EnlargeMap_Id", "dbo.TblLanguages", "Id");
            AddForeignKey("dbo.TblPlayerStaticTexts", "VrMode_Id", "dbo.TblLanguages", "Id");
        }
        
        public override void Down()
        {
            DropForeignKey("dbo.TblPlayerStaticTexts", "VrMode_Id", "dbo.TblLanguages");
            DropForeignKey("dbo.TblPlayerStaticTexts", "EnlargeMap_Id", "dbo.TblLanguages");
            DropIndex("dbo.TblPlayerStaticTexts", new[] { "VrMode_Id" });
            DropIndex("dbo.TblPlayerStaticTexts", new[] { "EnlargeMap_Id" });
            DropColumn("dbo.TblPlayerStaticTexts", "VrMode_Id");
            DropColumn("dbo.TblPlayerStaticTexts", "EnlargeMap_Id");
        }
    }
}
