using System;
using System.IO;
using System.Windows;
using Ninject;
using WordTutor.Common;
using WordTutor.Domain;

namespace WordTutor
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        #region Protected
        /// <summary>
        /// Composes the program and shows its main window.
        /// </summary>
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            var kernel = new StandardKernel();
            // One aggregator for every view model, made here on the UI thread so that it captures
            // the dispatcher's synchronisation context.
            kernel.Bind<IEventAggregator>().To<EventAggregator>().InSingletonScope();
            string settingsPath = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                "WordTutor",
                "WordTutorSettings.xml");
            kernel.Bind<WordTutorSettingsStore>().ToConstant(new WordTutorSettingsStore(settingsPath));
            kernel.Get<MainWindow>().Show();
        }
        #endregion
    }
}
