/*
 * Entity record for one content item whose kind is given by ContentType, with optional references
 * to text, video, audio, image, pano image and per-language image and video sets. Each of those
 * references and Description keeps its value in a backing field and raises PropertyChanged with
 * its own name after storing it, so bound views refresh. Id, ContentType, AutoPlay and the two
 * nullable Id properties raise nothing when set.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using Database.Annotations;
using Exchange.Enums;

namespace Database
{
    public class TblContent : INotifyPropertyChanged
    {
        private string _description;
        private TblLanguage _content;
        private TblVideo _video;
        private TblAudio _audio;
        private TblImage _image;
        private TblLocalizedVideo _localizedVideo;
        private TblLocalizedImage _localizedImage;
        private TblPanoImage _panoimage;


        [Key]
        public int Id { get; set; }

        public string Description
        {
            get => _description;
            // Raises the event on every assignment, even when the new value equals the old one.
            set { _description = value; OnPropertyChanged(nameof(Description)); }
        }

        public EnumContentType ContentType { get; set; }
        public bool AutoPlay { get; set; }

        public virtual TblLanguage Content
        {
            get => _content;
            set { _content = value; OnPropertyChanged(nameof(Content)); }
        }
        public virtual TblVideo Video
        {
            get => _video;
            set { _video = value; OnPropertyChanged(nameof(Video)); }
        }
        public virtual TblAudio Audio
        {
            get => _audio;
            set { _audio = value; OnPropertyChanged(nameof(Audio)); }
        }
        public virtual TblImage Image
        {
            get => _image;
            set { _image = value; OnPropertyChanged(nameof(Image)); }
        }
        public virtual TblPanoImage PanoImage
        {
            get => _panoimage;
            set { _panoimage = value; OnPropertyChanged(nameof(PanoImage)); }
        }

        /// <summary>
        /// Nullable, so a content item can exist without a localized video; the ForeignKey
        /// attribute on the next property ties this column to LocalizedVideo.
        /// </summary>
        public int? LocalizedVideoId { get; set; }
        [ForeignKey("LocalizedVideoId")]
        public virtual TblLocalizedVideo LocalizedVideo
        {
            get => _localizedVideo;
            set { _localizedVideo = value; OnPropertyChanged(nameof(LocalizedVideo)); }
        }
        public int? LocalizedImageId { get; set; }
        [ForeignKey("LocalizedImageId")]
        public virtual TblLocalizedImage LocalizedImage
        {
            get => _localizedImage;
            set { _localizedImage = value; OnPropertyChanged(nameof(LocalizedImage)); }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // With no subscribers the null-conditional call does nothing; called without an
            // argument, CallerMemberName supplies the calling member's name.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

    }
}
