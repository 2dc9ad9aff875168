/*
 * Singleton that switches the culture of the MessageLabel resource strings and notifies anything
 * bound through its MessageLabel property.
 */
using System.Globalization;
using System.Windows;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValleyLauncher
{
    public class LanguageSelecter : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
           PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public static LanguageSelecter Current { get; } = new LanguageSelecter();
        /// <summary>
        /// The name must be a culture name GetCultureInfo recognizes, or it throws; the change
        /// event for MessageLabel makes bindings through it re-read their strings in the new
        /// culture.
        /// </summary>
        public void ChangeCulture(string name)
        {
            Resource.MessageLabel.Culture = CultureInfo.GetCultureInfo(name);
            RaisePropertyChanged(nameof(MessageLabel));
        }
        public Resource.MessageLabel MessageLabel { get; } = new Resource.MessageLabel();
    }
}
