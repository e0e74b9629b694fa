namespace Database.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed class TourVisibilityRange : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(TourVisibilityRange));
        
        string IMigrationMetadata.Id
        {
            get { return "201703091129268_TourVisibilityRange"; }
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
            AddColumn("dbo.TblTours", "VisibilityRange", c => c.Double(nullable: true, defaultValueSql: "0.0"));
            Sql("UPDATE TblTours SET VisibilityRange = 0.0");
        }
        
        public override void Down()
        {
            DropColumn("dbo.TblTours", "VisibilityRange");
        }
    }
}
