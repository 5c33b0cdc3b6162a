/*
 * Starts the WPF application: Main creates the App, points StartupUri at Window1.xaml through
 * InitializeComponent, then runs the dispatcher loop.
 */
namespace WpfApplication2
{
    using System;
    using System.Diagnostics;
    using System.Windows;


    /// <summary>
    ///   Interaction logic for App.xaml
    /// </summary>
    public class App : Application
    {
        #region Methods

        [DebuggerNonUserCode]
        public void InitializeComponent()
        {
            this.StartupUri = new Uri("Window1.xaml", UriKind.Relative);
        }

        [DebuggerNonUserCode]
        [STAThread]
        public static void Main()
        {
            App app = new App();
            app.InitializeComponent();
            // Run blocks until shutdown, so StartupUri must already be set here.
            app.Run();
        }

        #endregion
    }
}
