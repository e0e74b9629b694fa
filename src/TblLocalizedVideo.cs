/*
 * Entity record shaped like TblLocalizedImage but holding one TblVideo per two-letter property
 * (De, En, Fr, It, Zh, Ar, Es, Tr, Pt). Each setter writes its backing field first and raises
 * PropertyChanged afterwards, so a handler reading the property during the event sees the new
 * value; Id does not notify.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using Database.Annotations;

namespace Database
{
    public class TblLocalizedVideo : INotifyPropertyChanged
    {

        /// <summary>
        /// One private field per property; a null field means that slot has no video.
        /// </summary>
        private TblVideo _ar;
        private TblVideo _de;
        private TblVideo _en;
        private TblVideo _es;
        private TblVideo _fr;
        private TblVideo _it;
        private TblVideo _pt;
        private TblVideo _tr;
        private TblVideo _zh;
        [Key]
        public int Id { get; set; }

        /// <summary>
        /// Assigning the same video again still raises the event, since the setter does not compare
        /// old and new values.
        /// </summary>
        public virtual TblVideo De
        {
            get => _de;
            set { _de = value; OnPropertyChanged(nameof(De)); }
        }
        public virtual TblVideo En
        {
            get => _en;
            set { _en = value; OnPropertyChanged(nameof(En)); }
        }
        public virtual TblVideo Fr
        {
            get => _fr;
            set { _fr = value; OnPropertyChanged(nameof(Fr)); }
        }
        public virtual TblVideo It
        {
            get => _it;
            set { _it = value; OnPropertyChanged(nameof(It)); }
        }
        public virtual TblVideo Zh
        {
            get => _zh;
            set { _zh = value; OnPropertyChanged(nameof(Zh)); }
        }
        public virtual TblVideo Ar
        {
            get => _ar;
            set { _ar = value; OnPropertyChanged(nameof(Ar)); }
        }
        public virtual TblVideo Es
        {
            get => _es;
            set { _es = value; OnPropertyChanged(nameof(Es)); }
        }
        public virtual TblVideo Tr
        {
            get => _tr;
            set { _tr = value; OnPropertyChanged(nameof(Tr)); }
        }
        public virtual TblVideo Pt
        {
            get => _pt;
            set { _pt = value; OnPropertyChanged(nameof(Pt)); }
        }

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Passes this instance as sender; with no handlers attached the null-conditional call
            // skips the invoke.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
