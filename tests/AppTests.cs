/*
 * Builds App through Platform.Start and checks its MainPage: the WebView named wb1 must hold the
 * backup address, and checkUrl must be true for a 200 reply and false for a 404.
 */
using System.Net;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xunit;

namespace appAgendaMovil
{
    public class AppTests
    {
        [Fact]
        public void StartOpensBackupWhenPrimaryIsUnreachable()
        {
            var source = (UrlWebViewSource)Platform.Start().MainPage.FindByName<WebView>("wb1").Source;
            Assert.Equal("https://www.agenda-backup.example/agenda/index.php", source.Url);
        }

        [Fact]
        public void CheckUrlIsTrueOnlyOn200()
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:8917/");
            listener.Start();
            Task.Run(async () =>
            {
                // Answers exactly two requests, 200 then 404, matching in order the two checkUrl
                // calls below.
                foreach (var status in new[] { 200, 404 })
                {
                    var context = await listener.GetContextAsync();
                    // Any method other than HEAD gets 405, so checkUrl can only see 200 if it
                    // sends HEAD.
                    context.Response.StatusCode = context.Request.HttpMethod == "HEAD" ? status : 405;
                    context.Response.Close();
                }
            });
            var page = (MainPage)Platform.Start().MainPage;
            Assert.True(page.checkUrl("http://127.0.0.1:8917/"));
            Assert.False(page.checkUrl("http://127.0.0.1:8917/"));
            listener.Stop();
        }
    }
}
