/*
 * Reads files embedded in the assembly under the "Brameren.Resources." prefix. Images come back as
 * Bitmaps and other files as byte arrays. The resource is read again on every property get, so
 * each call returns a new object.
 */
using System.Drawing;
using System.IO;
using System.Reflection;

namespace Brameren.Properties
{
    //Ressources de Brameren, intégrées à l'assembly depuis le dossier Resources
    internal static class Resources
    {
        /// <summary>
        /// GetManifestResourceStream returns null when no resource has that name.
        /// </summary>
        private static Stream Flux(string nom)
        {
            return Assembly.GetExecutingAssembly().GetManifestResourceStream("Brameren.Resources." + nom);
        }

        private static byte[] Octets(string nom)
        {
            using (Stream flux = Flux(nom))
            using (MemoryStream memoire = new MemoryStream())
            {
                flux.CopyTo(memoire);
                return memoire.ToArray();
            }
        }

        /// <summary>
        /// The stream is not disposed because a Bitmap built from a stream needs that stream for as
        /// long as the image is in use.
        /// </summary>
        internal static Bitmap play { get { return new Bitmap(Flux("play.png")); } }
        internal static Bitmap pause { get { return new Bitmap(Flux("pause.png")); } }
        internal static Bitmap yes { get { return new Bitmap(Flux("yes.png")); } }
        internal static Bitmap no { get { return new Bitmap(Flux("no.png")); } }
        internal static byte[] _7z_exe { get { return Octets("7z.exe"); } }
        internal static byte[] _7z_dll { get { return Octets("7z.dll"); } }
        internal static byte[] UpdaterBrameren { get { return Octets("UpdaterBrameren.exe"); } }
    }
}
