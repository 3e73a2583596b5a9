// Stand-in for the RIA Services client's Entity, which no registry serves: only the called members.
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace System.Windows.Ria.Data
{
    /// <summary>
    /// Raises the changing and changed events for a named member, and validates a value against
    /// that member's data annotations.
    /// </summary>
    public abstract class Entity : INotifyPropertyChanging, INotifyPropertyChanged
    {
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        public abstract object GetIdentity();

        protected void ValidateProperty(string propertyName, object value)
        {
            Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = propertyName });
        }

        protected void RaiseDataMemberChanging(string propertyName)
        {
            PropertyChanging?.Invoke(this, new PropertyChangingEventArgs(propertyName));
        }

        protected void RaiseDataMemberChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
