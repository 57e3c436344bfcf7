// Stand-in for the FileDownloader library (not available here): downloads a file for real with
// System.Net.WebClient, reporting progress and completion. Started from the UI thread, its events
// arrive on the UI thread (WebClient posts them through the SynchronizationContext).
using System;
using System.ComponentModel;
using System.Net;

namespace FileDownloader
{
    /// <summary>
    /// Wraps one WebClient per DownloadFileAsync call, forwarding its progress and reporting its
    /// end as a CompletedState, with cancellation taking precedence over an error. The completion
    /// handler disposes the finished client but clears the field only if no later call has replaced
    /// it, so CancelDownloadAsync still reaches the newest download.
    /// </summary>
    public enum CompletedState
    {
        Succeeded,
        Failed,
        Canceled
    }

    public class DownloadFileCompletedArgs : EventArgs
    {
        public DownloadFileCompletedArgs(CompletedState state)
        {
            State = state;
        }

        public CompletedState State { get; private set; }
    }

    public class DownloadFileProgressChangedArgs : EventArgs
    {
        public DownloadFileProgressChangedArgs(long bytesReceived, long totalBytesToReceive)
        {
            BytesReceived = bytesReceived;
            TotalBytesToReceive = totalBytesToReceive;
        }

        public long BytesReceived { get; private set; }

        /// <summary>
        /// -1 when the server does not tell the length.
        /// </summary>
        public long TotalBytesToReceive { get; private set; }
    }

    public interface IFileDownloader
    {
        event EventHandler<DownloadFileCompletedArgs> DownloadFileCompleted;

        event EventHandler<DownloadFileProgressChangedArgs> DownloadProgressChanged;

        void DownloadFileAsync(Uri source, string destination);

        void CancelDownloadAsync();
    }

    public class FileDownloader : IFileDownloader
    {
        private WebClient client;

        public event EventHandler<DownloadFileCompletedArgs> DownloadFileCompleted;

        public event EventHandler<DownloadFileProgressChangedArgs> DownloadProgressChanged;

        public void DownloadFileAsync(Uri source, string destination)
        {
            client = new WebClient();
            client.DownloadProgressChanged += client_DownloadProgressChanged;
            client.DownloadFileCompleted += client_DownloadFileCompleted;
            client.DownloadFileAsync(source, destination);
        }

        /// <summary>
        /// Stops a running download; DownloadFileCompleted then reports Canceled. Does nothing
        /// when no download runs.
        /// </summary>
        public void CancelDownloadAsync()
        {
            if (client != null)
            {
                client.CancelAsync();
            }
        }

        private void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            if (DownloadProgressChanged != null)
            {
                DownloadProgressChanged(this, new DownloadFileProgressChangedArgs(e.BytesReceived, e.TotalBytesToReceive));
            }
        }

        private void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            WebClient finished = (WebClient)sender;
            finished.Dispose();
            if (client == finished)
            {
                client = null;
            }
            CompletedState state = CompletedState.Succeeded;
            if (e.Cancelled)
            {
                state = CompletedState.Canceled;
            }
            else if (e.Error != null)
            {
                state = CompletedState.Failed;
            }
            if (DownloadFileCompleted != null)
            {
                DownloadFileCompleted(this, new DownloadFileCompletedArgs(state));
            }
        }
    }
}
