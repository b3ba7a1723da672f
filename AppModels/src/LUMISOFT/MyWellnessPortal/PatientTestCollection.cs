/*
 * Holds one patient test record (an optional onset date, a statement and a test value) as a
 * bindable object. Each setter stores the value, then raises PropertyChanged with the property's
 * name so bound views refresh. Preserve keeps all members from being removed by the linker, since
 * bindings reach them only by reflection.
 */
using System;
using System.ComponentModel;
using Xamarin.Forms.Internals;

namespace LUMISOFT.MyWellnessPortal
{
    [Preserve(AllMembers = true)]
    public class PatientTestCollection : INotifyPropertyChanged
    {
        private DateTime? _DateOfOnset;
        private string _Statement;
        private string _TestValue;

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string propertyName)
        {
            // With no handler attached the call does nothing, so setting properties before any
            // binding is made is harmless.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }


        public PatientTestCollection()
        {
        }

        public DateTime? DateOfOnset
        {
            get
            {
                return _DateOfOnset;
            }
            set
            {
                _DateOfOnset = value;
                OnPropertyChanged("DateOfOnset");
            }
        }

        public string Statement
        {
            get
            {
                return _Statement;
            }
            set
            {
                _Statement = value;
                OnPropertyChanged("Statement");
            }
        }

        public string TestValue
        {
            get
            {
                return _TestValue;
            }
            set
            {
                _TestValue = value;
                // This fires on every assignment, even one that repeats the current value.
                OnPropertyChanged("TestValue");
            }
        }


    }


    
}
