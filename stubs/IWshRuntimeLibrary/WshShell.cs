// Stand-in for IWshRuntimeLibrary, the COM interop of the Windows Script Host Object Model,
// which exists on Windows only. It holds just the members Form1 calls; Save writes the shortcut
// as plain text, one Name=value line for each property, in place of a binary .lnk.
using System.IO;

namespace IWshRuntimeLibrary
{
    /// <summary>
    /// A shortcut file: the four properties Form1 sets, and Save, which writes them to its path.
    /// </summary>
    public interface IWshShortcut
    {
        string Description { get; set; }
        string IconLocation { get; set; }
        string TargetPath { get; set; }
        string Arguments { get; set; }
        void Save();
    }

    public class WshShell
    {
        /// <summary>
        /// Gives the shortcut for that path; nothing is written until its Save.
        /// </summary>
        public object CreateShortcut(string pathLink)
        {
            return new Shortcut(pathLink);
        }

        class Shortcut : IWshShortcut
        {
            private readonly string pathLink;

            public Shortcut(string pathLink)
            {
                this.pathLink = pathLink;
            }

            public string Description { get; set; }
            public string IconLocation { get; set; }
            public string TargetPath { get; set; }
            public string Arguments { get; set; }

            /// <summary>
            /// Replaces a file already at the path, and throws as any file write does when its
            /// folder is missing.
            /// </summary>
            public void Save()
            {
                File.WriteAllLines(pathLink, new[]
                {
                    "TargetPath=" + TargetPath,
                    "Arguments=" + Arguments,
                    "IconLocation=" + IconLocation,
                    "Description=" + Description,
                });
            }
        }
    }
}
