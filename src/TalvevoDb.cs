/*
 * Gives Entity Framework 6 one DbSet per table. For a DbContext subclass, EF fills these public
 * auto-properties when the context is constructed. Rows are then queried or added through them and
 * written with SaveChanges on the same context instance.
 */
using System.Data.Entity;

namespace Database
{
    /// <summary>
    /// EF6 context of the tour-guide tables; the schema changes through Migrations.
    /// </summary>
    public class TalvevoDb : DbContext
    {
        public DbSet<TblAdvertisement> TblAdvertisements { get; set; }
        public DbSet<TblAudio> TblAudios { get; set; }
        public DbSet<TblContent> TblContents { get; set; }
        public DbSet<TblImage> TblImages { get; set; }
        public DbSet<TblLanguage> TblLanguages { get; set; }
        public DbSet<TblLocalizedImage> TblLocalizedImages { get; set; }
        public DbSet<TblLocalizedVideo> TblLocalizedVideos { get; set; }
        public DbSet<TblPanoImage> TblPanoImages { get; set; }
        public DbSet<TblPostcard> TblPostcards { get; set; }
        public DbSet<TblProjectMaster> TblProjectMasters { get; set; }
        public DbSet<TblTourAdvertisement> TblTourAdvertisements { get; set; }
        public DbSet<TblVideo> TblVideos { get; set; }
    }
}
