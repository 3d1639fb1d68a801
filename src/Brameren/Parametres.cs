/*
 * Defines the data objects the program serializes: Logiciel describes a software entry (name,
 * file, process, size, download URLs, version), Programmes describes an installed program whose
 * values are written as XML attributes, and Parametres carries the run state. Parametres holds a
 * step and sub-step counter, user and system paths, a list of actions and one Logiciel chosen from
 * a menu. Its constructor guarantees the list and the Logiciel are non-null, NextEtape advances
 * the step counters, and getOSInfo fills OS from Environment.OSVersion.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Brameren
{
    [Serializable]
    public class Logiciel
    {
        public string version_brameren { get; set; }
        public string nom { get; set; }
        public string fichier { get; set; }
        public string extension { get; set; }
        public string processus { get; set; }
        public string poids { get; set; }
        public string dos_install { get; set; }
        public string link { get; set; }
        public string dl_url { get; set; }
        public string dl_url_silent { get; set; }
        public string version { get; set; }
        public string infos { get; set; }

        /// <summary>
        /// Omitted optional arguments become empty strings, while version_brameren is never set
        /// here and stays null.
        /// </summary>
        public Logiciel(string Nom, string Fichier, string Processus, string Poids, string DlUrl, string Link = "",
                        string DosInstall = "", string Extension = "", string DlUrlSilent = "", string Version = "", string Infos = "")
        {
            nom = Nom;
            fichier = Fichier;
            extension = Extension;
            processus = Processus;
            poids = Poids;
            link = Link;
            dos_install = DosInstall;
            dl_url = DlUrl;
            dl_url_silent = DlUrlSilent;
            version = Version;
            infos = Infos;
        }
        /// <summary>
        /// Parameterless constructor required by XmlSerializer; every property is left null.
        /// </summary>
        public Logiciel()
        {
        }
    }
    class Programmes
    {

        /// <summary>
        /// XmlAttribute makes each property an attribute of the element rather than a child
        /// element.
        /// </summary>
        [XmlAttribute()]
        public string nom_programme { get; set; }
        [XmlAttribute()]
        public string repertoire { get; set; }
        [XmlAttribute()]
        public string chemin_uninstall { get; set; }
        [XmlAttribute()]
        public string parametre { get; set; }
        [XmlAttribute()]
        public string processus { get; set; }

        public Programmes() { }

    }
    [Serializable]
    public class Parametres
    {
        public int etape { get; set; }
        public int sous_etape { get; set; }
        public string DossierTemp { get; set; }
        public string BureauPublic { get; set; }
        public string DossierUser { get; set; }
        public string Utilisateur { get; set; }
        public string SID { get; set; }
        public string OS { get; set; }
        public string bits { get; set; }
        public string dl { get; set; }
        public string force_reboot { get; set; }
        public int vitesse { get; set; }
        public string server { get; set; }
        public string version { get; set; }
        public string fin { get; set; }
        public string password { get; set; }
        public bool desactiver_mise_en_veille { get; set; }
        public List<string> ActionAFaire { get; set; }
        public Logiciel ExecuterDuMenu { get; set; }
        public string source { get; set; }
        public string destination { get; set; }
        public int files { get; set; }
        public int files_max { get; set; }
        public bool etat { get; set; }
        public string Rapport { get; set; }

        /// <summary>
        /// Creating the list and the Logiciel here lets callers add actions or read ExecuterDuMenu
        /// fields without null checks on a new instance.
        /// </summary>
        public Parametres()
        {
            ActionAFaire = new List<string>();
            ExecuterDuMenu = new Logiciel();
        }

        /// <summary>
        /// Moves to the next step and resets the sub-step to -1; for example, etape 2 with
        /// sous_etape 5 becomes etape 3 with sous_etape -1.
        /// </summary>
        public void NextEtape()
        {
            etape++;
            sous_etape = -1;
        }

        /// <summary>
        /// Sets OS to "Windows " plus a short name chosen from the platform and version numbers.
        /// Any platform or version not matched below leaves OS as an empty string, overwriting
        /// whatever value it had before.
        /// </summary>
        public void getOSInfo()
        {

            OperatingSystem os = Environment.OSVersion;
            Version vs = os.Version;
            string operatingSystem = "";
            string stcOS = "";

            if (os.Platform == PlatformID.Win32Windows)
            {

                // On the Win32Windows platform, only the minor version is used to tell these
                // releases apart: 0, 10 or 90.
                switch (vs.Minor)
                {
                    case 0:
                        operatingSystem = "95";
                        break;
                    case 10:
                        if (vs.Build == 2222) //98 Second Edition : 4.10.2222 A
                        {
                            operatingSystem = "98SE";
                        }
                        else
                        {
                            operatingSystem = "98";
                        }
                        break;
                    case 90:
                        operatingSystem = "Me";
                        break;
                    default:
                        break;
                }
            }
            else if (os.Platform == PlatformID.Win32NT)
            {
                // On Win32NT, the major version picks the family; for example, version 6.1 gives
                // "7", so OS becomes "Windows 7".
                switch (vs.Major)
                {
                    case 3:
                        operatingSystem = "NT 3.51";
                        break;
                    case 4:
                        operatingSystem = "NT 4.0";
                        break;
                    case 5:
                        if (vs.Minor == 0)
                        {
                            operatingSystem = "2000";
                        }
                        else
                        {
                            operatingSystem = "XP";
                        }
                        break;
                    case 6:
                        // These three checks are independent of each other; a minor version of 3
                        // or higher matches none of them, so operatingSystem stays empty.
                        if (vs.Minor == 0)
                        {
                            operatingSystem = "Vista";
                        }
                        if (vs.Minor == 1)
                        {
                            operatingSystem = "7";
                        }
                        if (vs.Minor == 2)
                        {
                            operatingSystem = "8";
                        }
                        break;
                    default:
                        break;
                }
            }

            // The "Windows " prefix is added only when a name was matched.
            if (operatingSystem != "")
            {
                stcOS = "Windows " + operatingSystem;
            }
            OS = stcOS;
        }

    }

}
