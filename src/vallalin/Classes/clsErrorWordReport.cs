using System.IO;
using System.Net;

namespace vallalin.Classes
{
    public static class clsErrorWordReport
    {
        /// <summary>
        /// Uploads the usage/report file under fileName to the report server address, signed in
        /// with the access name and token. Errors reach the caller's worker.
        /// </summary>
        public static void SendErrorWordMeaning(string file, string fileName, string server, string access, string token)
        {
            using (WebClient client = new WebClient())
            {
                client.Credentials = new NetworkCredential(access, token);
                client.UploadData(server + fileName, "PUT", File.ReadAllBytes(file));
            }
        }
    }
}
