/*
 * Stored video; its Link and VideoType appear unchanged in ExVideoItem.
 */
using System.ComponentModel.DataAnnotations;

namespace Database
{
    public class TblVideo
    {
        [Key]
        public int Id { get; set; }

        public string Link { get; set; }
        public string VideoType { get; set; }
    }
}
