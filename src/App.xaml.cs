/*
 * Forces software rendering for the whole process at startup, and the dispatcher exception handler
 * shows the exception message, marks the exception handled and shuts the application down.
 */
using System;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;

namespace ValleyLauncher
{
    /// <summary>
    /// App.xaml の相互作用ロジック
    /// </summary>
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            RenderOptions.ProcessRenderMode = RenderMode.SoftwareOnly;
        }
        private void Application_DispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
        {
            MessageBox.Show(e.Exception.Message);
            e.Handled = true;
            Current.Shutdown();
        }
    }
}
