/*
 * Entity keyed by Id, exposed as TalvevoDb.TblTourAdvertisements.
 */
using System.ComponentModel.DataAnnotations;

namespace Database
{
    public class TblTourAdvertisement
    {
        [Key]
        public int Id { get; set; }
    }
}
