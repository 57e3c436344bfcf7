/*
 * Starts an asynchronous file download through the shared static Client and times it with the
 * shared Timer stopwatch. The completion handler resets that stopwatch. A download's end state is
 * not reported anywhere.
 */
using System.ComponentModel;
using System;
using System.Net;
using System.Diagnostics;
using System.Windows.Forms;

namespace DictionaryApp.Tools
{
    public static class Downloader
    {
        public static WebClient Client;
        public static Stopwatch Timer = new Stopwatch();
        public static void DownloadFile(string urlAddress, string location)
        {
            using (Client = new WebClient())
            {
                Client.DownloadFileCompleted += DownloadFileCompleted;
                Uri u = urlAddress.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || urlAddress.StartsWith("https://", StringComparison.OrdinalIgnoreCase) ? new Uri(urlAddress) : new Uri("http://" + urlAddress);
                Timer.Start();

                try
                {
                    // The catch covers only errors raised while starting; failures during transfer
                    // arrive later through the completed event.
                    Client.DownloadFileAsync(u, location);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
        }

        static void DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {

            try
            {
                // Reset both stops and zeroes the stopwatch, so the next DownloadFile call
                // measures from zero.
                Timer.Reset();

                if (e.Cancelled)
                {
                    //Download cencled
                }
                else
                {
                    //Downoad Successfull
                }
            }
            catch { }
        }
    }
}
