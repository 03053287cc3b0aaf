using System.ComponentModel;

namespace PririVex
{
    /// <summary>
    /// One row of the account list: Text1 is the account's name, Text2 its login, ID its index in
    /// the current mode's settings collection. ID and IsSelected raise PropertyChanged, so the
    /// row's Uid and radio button follow them.
    /// </summary>
    public class AccountItem : INotifyPropertyChanged
    {
        private int id;
        private bool isSelected;

        public event PropertyChangedEventHandler PropertyChanged;

        public string Text1 { get; set; }

        public string Text2 { get; set; }

        public int ID
        {
            get { return id; }
            set
            {
                id = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ID)));
            }
        }

        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                isSelected = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsSelected)));
            }
        }
    }
}
