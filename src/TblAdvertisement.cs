/*
 * Entity record for an advertisement linked to one project master. Its texts are TblLanguage
 * references, its colours are plain strings, and its tours are reached through a collection of
 * TblTourAdvertisement rows; a protected raiser feeds the PropertyChanged event.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using Exchange.Annotations;

namespace Database
{
    public class TblAdvertisement : INotifyPropertyChanged
    {
        public TblAdvertisement()
        {
            // Starts the collection empty, so adding to it on a newly constructed instance does
            // not hit null.
            TourAdvertisements = new HashSet<TblTourAdvertisement>();
        }
        [Key]
        public int Id { get; set; }

        public string InternDescription { get; set; }

        public TblLanguage HeaderText { get; set; }

        public TblLanguage DetailText { get; set; }

        public TblLanguage LinkText { get; set; }
        public TblLanguage Link { get; set; }
        public string HeaderTextColor { get; set; }
        public string DetailTextColor { get; set; }
        public string LinkColor { get; set; }
        public string LinkBgColor { get; set; }
        public string BgColor { get; set; }

        /// <summary>
        /// Scalar key of the owning project master; the ForeignKey attribute below binds this
        /// column to ProjectMaster, so both describe the same link.
        /// </summary>
        public int ProjectMasterId { get; set; }
        [ForeignKey("ProjectMasterId")]
        public virtual TblProjectMaster ProjectMaster { get; set; }


        public virtual ICollection<TblTourAdvertisement> TourAdvertisements { get; set; }

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
