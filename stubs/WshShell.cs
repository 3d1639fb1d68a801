// Stand-in for Windows Script Host's WshShell (a COM object that Mono has not), compiled into Brameren:
// CreateShortcut gives an IWshShortcut whose Save() writes its TargetPath and IconLocation to the shortcut's file.
using System.IO;

namespace IWshRuntimeLibrary
{
    public class WshShell
    {
        public IWshShortcut CreateShortcut(string chemin)
        {
            return new Raccourci(chemin);
        }

        private class Raccourci : IWshShortcut
        {
            public Raccourci(string chemin)
            {
                FullName = chemin;
            }

            public string FullName { get; private set; }
            public string IconLocation { get; set; }
            public string TargetPath { get; set; }

            public void Save()
            {
                File.WriteAllLines(FullName, new[] { TargetPath, IconLocation });
            }
        }
    }
}
