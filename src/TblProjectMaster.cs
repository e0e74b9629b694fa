/*
 * Entity keyed by Id, exposed as TalvevoDb.TblProjectMasters.
 */
using System.ComponentModel.DataAnnotations;

namespace Database
{
    public class TblProjectMaster
    {
        [Key]
        public int Id { get; set; }
    }
}
