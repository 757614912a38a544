/*
 * Loads an agenda web page into the wb1 view, choosing the primary address when a HEAD request to
 * it answers 200 OK and the backup address otherwise.
 */
using System;
using System.Net;
using Xamarin.Forms;

namespace appAgendaMovil
{
    public partial class MainPage : ContentPage
    {
        public MainPage()
        {
            InitializeComponent();

            // The check finishes before any source is set, so the page waits for the primary
            // server's reply or failure.
            if(checkUrl("https://www.agenda-primary.example/agenda/index.php"))
                wb1.Source = "https://www.agenda-primary.example/agenda/index.php";
            else
                wb1.Source = "https://www.agenda-backup.example/agenda/index.php";
        }

        public bool checkUrl(string url)
        {
            try
            {
                HttpWebRequest webRequest = WebRequest.Create(url) as HttpWebRequest;
                // HEAD asks only for the status and headers, not the page body.
                webRequest.Method = "HEAD";

                HttpWebResponse webResponse;
                webResponse = webRequest.GetResponse() as HttpWebResponse;
                //Returns TRUE if the Status code == 200
                bool isOk = webResponse.StatusCode == HttpStatusCode.OK;
                webResponse.Close();
                return isOk;
            }
            catch (Exception)
            {
                //Any exception will returns false.
                return false;
            }
        }
    }
}
