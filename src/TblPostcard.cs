/*
 * Entity record for postcard settings: labels and messages are TblLanguage references, plus one
 * image. Only PostcardImage raises PropertyChanged when set; the other properties are
 * auto-properties with no notification.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using Database.Annotations;

namespace Database
{
    public class TblPostcard : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for PostcardImage, the one property here that notifies.
        /// </summary>
        private TblImage _postcardImage;
        [Key]
        public int Id { get; set; }

        public virtual TblLanguage FromMailDisplayname { get; set; }
        public virtual TblLanguage ToMailDisplayname { get; set; }
        public virtual TblLanguage MessageDisplayname { get; set; }
        public virtual TblLanguage TitleDisplayname { get; set; }
        public virtual TblLanguage ValFromMailRequired { get; set; }
        public virtual TblLanguage ValToMailRequired { get; set; }
        public virtual TblLanguage ValMessageRequired { get; set; }
        public virtual TblLanguage SendDisplayname { get; set; }
        public virtual TblLanguage SuccessMessage { get; set; }
        public virtual TblLanguage FailMessage { get; set; }
        public virtual TblImage PostcardImage
        {
            get => _postcardImage;
            // The field is written before the event fires, so handlers read the new image.
            set { _postcardImage = value; OnPropertyChanged(nameof(PostcardImage)); }
        }

        public virtual TblLanguage LinkWording { get; set; }
        public event PropertyChangedEventHandler PropertyChanged;

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Does nothing when no handler is attached.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
