/*
 * Stored image pair; ImageHigh and ImageLow reach ExImage as Heigh and Low.
 */
using System.ComponentModel.DataAnnotations;

namespace Database
{
    public class TblImage
    {
        [Key]
        public int Id { get; set; }

        public string ImageHigh { get; set; }
        public string ImageLow { get; set; }
    }
}
