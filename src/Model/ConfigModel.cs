/*
 * A selectable option: ID is the number written to the config file, and Name produces the display
 * text on each call, which ToString returns so list controls show it.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValleyLauncher.Src.Model
{
    public class ConfigModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged([CallerMemberName] string name = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
        public int ID { get; set; }
        public Func<string> Name { get; set; }
        /// <summary>
        /// Shared sentinel with ID 0, compared by reference when a selection is cleared.
        /// </summary>
        public static ConfigModel Null = new ConfigModel();

        public override string ToString()
        {
            return Name();
        }
    }
}
