/*
 * Main window that uses a ConfigViewModel as its DataContext and forwards each button click to one
 * method of it, so the settings logic lives in the view model.
 */
using System.Windows;
using System.Windows.Controls;

namespace ValleyLauncher
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// The field initializer runs before the constructor body, so Steam setup, resolution
        /// discovery and config loading all finish before InitializeComponent; DataContext is
        /// assigned afterwards, once the controls exist.
        /// </summary>
        public Properties.ConfigViewModel ViewModel = new Properties.ConfigViewModel();
        public MainWindow()
        {
            InitializeComponent();
            this.DataContext = ViewModel;
        }


        private void Button_Click_Exit(object sender, RoutedEventArgs e)
        {
            this.ViewModel.Exit();
        }
        private void Button_Click_Reset(object sender, RoutedEventArgs e)
        {
            this.ViewModel.ResetToDefault();
        }
        private void Button_Click_SaveExit(object sender, RoutedEventArgs e)
        {
            this.ViewModel.SaveAndExit();
        }
        private void Button_Click_SaveStart(object sender, RoutedEventArgs e)
        {
            this.ViewModel.SaveAndStart();
        }

        private void Button_Click_Preset_Low(object sender, RoutedEventArgs e)
        {
            this.ViewModel.SetDispPreset_Low();
        }
        private void Button_Click_Preset_Middle(object sender, RoutedEventArgs e)
        {
            this.ViewModel.SetDispPreset_Middle();
        }
        private void Button_Click_Preset_High(object sender, RoutedEventArgs e)
        {
            this.ViewModel.SetDispPreset_High();
        }
    }
}
