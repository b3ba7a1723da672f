/*
 * Holds a user's login details (name, ID, password, a UserMode value and a save-login flag) as a
 * bindable object for Xamarin.Forms views. Each setter stores the new value and then raises
 * PropertyChanged with the property's name, without checking whether the value differed. A
 * separate PropertyChanging event, built on the Xamarin.Forms types, is exposed through its own
 * public raiser. Preserve keeps all members from being removed by the linker, since bindings reach
 * them by reflection.
 */
using Xamarin.Forms.Internals;
using System.ComponentModel;
using Xamarin.Forms;

namespace LUMISOFT.MyWellnessPortal
{    

    [Preserve(AllMembers = true)]
    public class UserCredential : INotifyPropertyChanged
    {

        private string _UserName;
        private string _UserID;
        private string _Password;
        private UserMode _UserMode;
        private bool _SaveLogin;        
        
        public event Xamarin.Forms.PropertyChangingEventHandler PropertyChanging;
        public void OnPropertyChanging(string propertyName)
        {
            // With no subscribers there is nothing to notify, so the call returns early instead of
            // invoking a null delegate.
            if (PropertyChanging == null)
                return;

            PropertyChanging(this, new Xamarin.Forms.PropertyChangingEventArgs(propertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// This is public, so code outside the class can also trigger a refresh for any property
        /// name.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged == null)
                return;

            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// UserName
        /// </summary>
        public string UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                _UserName = value;
                OnPropertyChanged("UserName");
            }
        }
        /// <summary>
        /// UserID
        /// </summary>
        public string UserID
        {
            get
            {
                return _UserID;
            }
            set
            {
                _UserID = value;
                OnPropertyChanged("UserID");
            }
        }
        /// <summary>
        /// Password
        /// </summary>
        public string Password
        {
            get
            {
                return _Password;
            }
            set
            {
                _Password = value;
                OnPropertyChanged("Password");
            }
        }
        public UserMode UserMode
        {
            get
            {
                return _UserMode;
            }
            set
            {
                _UserMode = value;
                OnPropertyChanged("UserMode");
            }
        }
        public bool SaveLogin
        {
            get
            {
                return _SaveLogin;
            }
            set
            {
                _SaveLogin = value;
                // The string must stay in step with the property name; if the property is renamed
                // without updating it, bound controls stop refreshing.
                OnPropertyChanged("SaveLogin");
            }
        }

    }


}
