/*
 * Entity record holding one TblImage per two-letter property (De, En, Fr, It, Zh, Ar, Es, Tr, Pt),
 * each behind its own backing field. Every one of those setters stores the value and then raises
 * PropertyChanged with that property's name, so a listener can tell which slot changed; Id is the
 * only property that raises nothing.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using Database.Annotations;

namespace Database
{
    public class TblLocalizedImage : INotifyPropertyChanged
    {

        /// <summary>
        /// The fields are private, so changes from outside the class go through the setters and
        /// their notification.
        /// </summary>
        private TblImage _ar;
        private TblImage _de;
        private TblImage _en;
        private TblImage _es;
        private TblImage _fr;
        private TblImage _it;
        private TblImage _pt;
        private TblImage _tr;
        private TblImage _zh;
        [Key]
        public int Id { get; set; }

        /// <summary>
        /// nameof is passed explicitly, so the event carries this property's name even though
        /// CallerMemberName would also supply it here.
        /// </summary>
        public virtual TblImage De
        {
            get => _de;
            set { _de = value; OnPropertyChanged(nameof(De)); }
        }
        public virtual TblImage En
        {
            get => _en;
            set { _en = value; OnPropertyChanged(nameof(En)); }
        }
        public virtual TblImage Fr
        {
            get => _fr;
            set { _fr = value; OnPropertyChanged(nameof(Fr)); }
        }
        public virtual TblImage It
        {
            get => _it;
            set { _it = value; OnPropertyChanged(nameof(It)); }
        }
        public virtual TblImage Zh
        {
            get => _zh;
            set { _zh = value; OnPropertyChanged(nameof(Zh)); }
        }
        public virtual TblImage Ar
        {
            get => _ar;
            set { _ar = value; OnPropertyChanged(nameof(Ar)); }
        }
        public virtual TblImage Es
        {
            get => _es;
            set { _es = value; OnPropertyChanged(nameof(Es)); }
        }
        public virtual TblImage Tr
        {
            get => _tr;
            set { _tr = value; OnPropertyChanged(nameof(Tr)); }
        }
        public virtual TblImage Pt
        {
            get => _pt;
            set { _pt = value; OnPropertyChanged(nameof(Pt)); }
        }

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Raising with no subscribers does nothing because of the null-conditional call.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
