// Stand-in for the Windows Script Host COM library IWshRuntimeLibrary (not available here): a
// shortcut is saved as a small freedesktop .desktop-style text file (key=value lines) at its path.
using System;
using System.IO;
using System.Text;

namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string Arguments { get; set; }

        string TargetPath { get; set; }

        string WorkingDirectory { get; set; }

        string Description { get; set; }

        void Save();
    }

    public class WshShellClass
    {
        /// <summary>
        /// Returns a new shortcut for the given file path; nothing is written before Save.
        /// </summary>
        public object CreateShortcut(string pathLink)
        {
            // Mono names no Startup folder (""), which leaves the path in no folder: this desktop's
            // startup folder is the XDG autostart folder.
            if (pathLink.StartsWith("\\"))
            {
                pathLink = Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "autostart")).FullName + pathLink;
            }
            return new WshShortcut(pathLink);
        }
    }

    internal class WshShortcut : IWshShortcut
    {
        private readonly string fullName;

        public WshShortcut(string fullName)
        {
            this.fullName = fullName;
        }

        public string Arguments { get; set; }

        public string TargetPath { get; set; }

        public string WorkingDirectory { get; set; }

        public string Description { get; set; }

        public void Save()
        {
            StringBuilder text = new StringBuilder();
            text.Append("[Desktop Entry]\n");
            text.Append("Type=Application\n");
            text.Append("Name=" + Description + "\n");
            text.Append("Exec=" + TargetPath + (string.IsNullOrEmpty(Arguments) ? "" : " " + Arguments) + "\n");
            text.Append("Path=" + WorkingDirectory + "\n");
            File.WriteAllText(fullName, text.ToString(), new UTF8Encoding(false));
        }
    }
}
