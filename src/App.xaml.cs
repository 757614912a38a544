using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace appAgendaMovil
{
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();

            // Building MainPage runs a blocking server check, so startup waits until that request
            // ends.
            MainPage = new MainPage();
        }

        protected override void OnStart()
        {
            // Handle when your app starts
        }

        protected override void OnSleep()
        {
            // Handle when your app sleeps
        }

        protected override void OnResume()
        {
            // Handle when your app resumes
        }
    }
}
