using System.ComponentModel.DataAnnotations;

namespace Database
{
    /// <summary>
    /// Panorama shown for VashTour content; Folder is what the export hands on.
    /// </summary>
    public class TblPanoImage
    {
        [Key]
        public int Id { get; set; }

        public string Folder { get; set; }
        public string Picture { get; set; }
        public string Map { get; set; }
        public string ImageDataFile { get; set; }
        public int SortOrder { get; set; }
    }
}
