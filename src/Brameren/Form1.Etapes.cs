using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace Brameren
{
    public partial class Form1 : Form
    {
        #region Actions sur les étapes

        //Boucle principal du progamme
        private void Programme_Principal()
        {
            //Obtenir le bureau partagé
            string BP = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            //Obtenir le numéro du poste
            int.TryParse(textBox2.Text, out int num);

            //###############################
            //######ADWCLEANER###############
            //###############################
            Logiciel leLogiciel = new Logiciel();
            //###############################
            //######MALWAREBYTES#############
            //###############################
            //###############################
            //####ROGUE KILLER###############
            //###############################
            //###############################
            //####SUPER ANTI SPY#############
            //###############################
            //###############################
            //######INSTALLER SIMPLE#########
            //###############################
            //###############################
            //######TEAM VIWER###############
            //###############################
            //###############################
            //######MODIF DES ICONES#########
            //###############################
            //###############################
            //######CCLEANER#################
            //###############################
            //###############################
            //######WINCLEANUP###############
            //###############################
            //###############################
            //######POWERCFG#################
            //###############################
            //###############################
            //######RESET EXPLORER###########
            //###############################
            //###############################
            //####PARTITION WIZARD###########
            //###############################
            //###############################
            //###########DRIVERS#############
            //###############################
            //###############################
            //###########DEFRAG#################
            //###############################
            //###############################
            //###AVAST REGLAGE###############
            //###############################
            //###############################
            //######CHROME REGLAGE###########
            //###############################
            //###############################
            //######ADBLOCK INSTALL##########
            //###############################
            //###############################
            //######Detroche les icones#######
            //###############################
            //###############################
            //#Deplacement fichier User######
            //###############################
            //###############################
            //######DESINSTALLATION##########
            //###############################
            //###############################
            //####MAJ WINDOWS################
            //###############################
            //###############################
            //####SUPPR FICHIER MAJ##########
            //###############################
            //###############################
            //###DESINSTALLER MCAFEE#########
            //###############################
            //###############################
            //#DESINSTALLER WEB ADVISOR#####
            //###############################
            //###############################
            //#DESINSTALLER ASUS GIFTBOX#####
            //###############################
            //###############################
            //#DESINSTALLER WEBSTORAGE#######
            //###############################
            //###############################
            //#DESINSTALLER Giftbox###########
            //###############################
            //###############################
            //#DESINSTALLER PARTITION WIZARD#
            //###############################
            //###############################
            //#DESINSTALLER MALWAREBYTES#####
            //###############################
            //###############################
            //#DESINSTALLER DRIVER BOOSTER###
            //###############################
            //###############################
            //#####POINT RESTAURATION#########
            //###############################
            //###############################
            //###INFO AFFICHAGE DEMARRAGE#
            //###############################
            //###############################
            //#DESACTIVER SERVICE DEMARRAGE###
            //###############################
            //###############################
            //#####SUPPRIMER MOT DE PASSE#####
            //###############################
            //###############################
            //####RECUPERER MOT DE PASSE######
            //###############################
            //###############################
            //#####INSTALLER DIRECTX##########
            //###############################
            //###############################
            //#####INSTALLER SP3 XP###########
            //###############################
            //###############################
            //#####VERIFICATION CHKDSK########
            //###############################
            //###############################
            //#####VERIFICATION SFC###########
            //###############################
            //###############################
            //#POWERCFG######################
            //###############################
            //###DESINSTALLER MISE A JOUR W10#
            //###############################
            //###############################
            //###################################
            //######DESINSTALLER MSE#############
            //###################################
            //###################################
            //######SERVICES REPAIR##############
            //###################################
            //###################################
            //######CLEANMGR#########
            //###################################
            //###################################
            //######INTERVENTION ADMIN###########
            //###################################
            //###################################
            //######PAUSE########################
            //###################################
            //###################################
            //#######REDEMARRAGE#################
            //###################################
            //###################################
            //#######ARRETER#####################
            //###################################
            //###################################
            //###### VERIFIER LE TOUT ############
            //###################################
            //###################################
            //######FIN PROGRAMME################
            //###################################
            //###################################
            //######TIMER DE L ETAPE#############
            //###################################
            //###################################
            //#############DEBUT#################
            //###################################
            //###################################
            //#######FIN ETAPE###################
            //###################################
            //###################################
            try
            {
                // The action name is read again from Settings.ActionAFaire at the current etape on
                // every pass, and leLogiciel is a local, so any action that needs a catalogue
                // entry looks it up from MesLogiciel at the top of its own case on every pass;
                // values assigned to leLogiciel in one pass never reach the next. Each case body
                // does at most one sub-step of work and then, with few exceptions, requests the
                // next pass through restart.
                switch (Settings.ActionAFaire[Settings.etape].ToString())
                {
                    #region Adwcleaner
                    // Downloads AdwCleaner once into DossierTemp, launches it, accepts its terms,
                    // declines the newer version, starts the scan, then arranges for Brameren to
                    // run at logon before the scan continues. The report copy and the settings
                    // clicks come after that, from sub-step 8 onwards.
                    case "Net_Adwcleaner":
                        // The ADWCL entry supplies fichier for the local file name, dl_url for the
                        // download, nom for console messages and processus as the target of every
                        // click in this action.
                        leLogiciel = (Logiciel)MesLogiciel["ADWCL"];
                        // Sub-steps count from 0; keep in mind the shared increment after the
                        // outer switch, which adds one to whatever value a case leaves behind,
                        // whether it incremented, decremented or assigned it.
                        switch (Settings.sous_etape)
                        {
                            case 0:
                                //Si adwcleaner dejà telecharché#
                                if (File.Exists(Settings.DossierTemp + "\\" + leLogiciel.fichier))
                                {
                                    // With the file already cached the sub-step goes from 0 to 1
                                    // here and from 1 to 2 after the switch, so the next pass
                                    // skips the download-finished message and its progress-bar
                                    // reset and launches the program at once.
                                    Settings.sous_etape++;
                                    restart(100);
                                }
                                else
                                {
                                    // This branch calls no restart, unlike the cached branch; the
                                    // sub-step still moves to 1 after the switch, so when this
                                    // action runs again it reports the download as finished.
                                    Console("Téléchargement de " + leLogiciel.nom); Telecharger(leLogiciel.dl_url, Settings.DossierTemp + "\\" + leLogiciel.fichier, "exe"); 
                                    
                                }
                                break;
                            case 1:
                                Console("Téléchargement terminé");
                               
                                // pb_etape is zeroed only on the path that went through the
                                // download; the cached path skips this case and leaves the bar as
                                // it was.
                                pb_etape.Value = 0;
                                restart(500);
                                break;
                            case 2:
                                Console("Lancement de " + leLogiciel.nom);
                                // Launched from DossierTemp with no arguments; the 10 s wait gives
                                // the program time to put up its window before the clicks aimed at
                                // leLogiciel.processus begin.
                                lancerLogiciel(Settings.DossierTemp + "\\" + leLogiciel.fichier, "", "");
                                restart(10000);
                                break;
                            case 3:
                                Console("Accepte les conditions");
                                // SimulClick pairs an anchor name (CENTER, TOP_LEFT, BOT_RIGHT and
                                // so on) with an x and y offset, the target process name and the
                                // kind of action; throughout this file offsets from BOT_ anchors
                                // are negative and offsets from TOP_ anchors positive in y. Here
                                // the point is straight below the centre by 130 px.
                                Functions.SimulClick("CENTER", 0, 130, leLogiciel.processus, "click");
                                restart(2000);
                                break;
                            case 4:
                                Console("Refuse le téléchargement de la dernière version disponible");
                                // From the lower-right anchor: 50 px to the left and 30 px up.
                                Functions.SimulClick("BOT_RIGHT", -50, -30, leLogiciel.processus, "click");
                                restart(500);
                                break;
                            case 5:
                                Console("Lancement du Scan");
                                Functions.SimulClick("CENTER", 50, 0, leLogiciel.processus, "click");
                                // Registers Brameren.exe from the application's startup folder as
                                // the task named Brameren with the ONLOGON schedule; the last
                                // argument is true wherever a task is created in this file and
                                // false wherever one is removed.
                                planifierTache("Brameren", Application.StartupPath + "\\Brameren.exe", "ONLOGON", true);
                                // The order of these four statements matters: force_reboot is set
                                // and the settings are saved while sous_etape holds 8, then the
                                // live value is put back to 5. The XML therefore records the
                                // report-copy step, while this run goes on with case 6 after the
                                // shared increment.
                                Settings.force_reboot = "oui";
                                Settings.sous_etape = 8;
                                Functions.SaveParametresXml(ref Settings);
                                Settings.sous_etape = 5;
                                restart(10000);
                                break;
                            case 6:
                                Console("Scan en cours....");
                                // Cases 6 and 7 click the same point, 90 px left of and 30 px
                                // above the lower-right corner.
                                Functions.SimulClick("BOT_RIGHT", -90, -30, leLogiciel.processus, "click");
                                restart(1000);
                                break;
                            case 7:
                                Functions.SimulClick("BOT_RIGHT", -90, -30, leLogiciel.processus, "click");
                                // Setting 5 makes the shared increment land on 6, so cases 6 and 7
                                // alternate, one with a 1 s wait and one with a 20 s wait; no
                                // branch of this loop advances to case 8 in the current run, and
                                // case 8 is the value the settings saved by case 5 hold.
                                Settings.sous_etape = 5;
                                restart(20000);
                                break;
                            case 8:

                                
                                // Copies every AdwCleaner log found under C:\AdwCleaner\Logs into
                                // DossierTemp so they sit with the other files of the run.
                                Console("Copie du rapport "+leLogiciel.nom);
                                
                                try
                                {
                                    // InstanceCounter is a field rather than a local and serves as
                                    // the loop index; it holds 10 once the loop finishes normally.
                                    for (InstanceCounter = 0; InstanceCounter <= 9; InstanceCounter++)
                                    {
                                        // Only the ten names ending in 00 to 09 are looked for.
                                        // For InstanceCounter 3 the source is AdwCleaner[S03].txt
                                        // and the copy in DossierTemp is AdwCleaner[S3].txt, so
                                        // the leading zero is dropped from the copied name.
                                        if (File.Exists("C:\\AdwCleaner\\Logs\\AdwCleaner[S0" + InstanceCounter + "].txt"))
                                        { 
                                            // The true argument allows overwriting, so a copy left
                                            // in DossierTemp by an earlier pass is replaced
                                            // instead of making File.Copy throw IOException.
                                            File.Copy("C:\\AdwCleaner\\Logs\\AdwCleaner[S0" + InstanceCounter + "].txt", Settings.DossierTemp + "\\AdwCleaner[S" + InstanceCounter + "].txt",true);
                                        }
                                        // The C-numbered logs follow the same naming rule and land
                                        // next to the S-numbered ones.
                                        if (File.Exists("C:\\AdwCleaner\\Logs\\AdwCleaner[C0" + InstanceCounter + "].txt"))
                                        {
                                            File.Copy("C:\\AdwCleaner\\Logs\\AdwCleaner[C0" + InstanceCounter + "].txt", Settings.DossierTemp + "\\AdwCleaner[C" + InstanceCounter + "].txt",true);
                                        }
                                            
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // The try wraps the whole loop, so the first failing copy ends
                                    // it and the higher numbers are not tried; the error is logged
                                    // and the case still requests its next pass.
                                    ConsoleErrors(ex, "Erreur lors de la copie du rapport");
                                }
                                
                                restart(2000);
                                break;
                            case 9:
                                Console("Click sur paramètre");
                                // 50 px from the left edge and 200 px down from the top-left
                                // corner.
                                Functions.SimulClick("TOP_LEFT", 50, 200, leLogiciel.processus, "click");
                                restart(2000);
                                break;
                            case 10:
                                Console("Click sur Bas");
                                // Cases 10, 11 and 12 send the same click, 10 px left of and 30 px
                                // above the lower-right corner, three times with 500 ms between
                                // them.
                                Functions.SimulClick("BOT_RIGHT", -10, -30, leLogiciel.processus, "click");
                                restart(500);
                                break;
                            case 11:
                                Console("Click sur Bas");
                                Functions.SimulClick("BOT_RIGHT", -10, -30, leLogiciel.processus, "click");
                                restart(500);
                                break;
                            case 12:
                                Console("Click sur Bas");
                                Functions.SimulClick("BOT_RIGHT", -10, -30, leLogiciel.processus, "click");
                                restart(500);
                                break;
                            case 13:
                                Console("Click sur Supprimer");
                                // From the lower-left corner: 200 px right and 40 px up.
                                Functions.SimulClick("BOT_LEFT", 200, -40, leLogiciel.processus, "click");
                                restart(500);
                                break;
                            default:
                                Console(leLogiciel.nom + " terminé");
                                // Every finished action in this file calls NextEtape and then
                                // still passes through the shared increment after the switch.
                                Settings.NextEtape();
                                restart(100);
                                break;
                        }
                        break;
                    #endregion Adwcleaner

                    #region MALWAREBYTES
                    // Installs the MALWE program from its silent download when it is not
                    // installed, waits for its shortcut on the public desktop, closes the
                    // installer window, then starts mbam.exe and runs a scan with a log file in
                    // DossierTemp.
                    case "Net_Malwarebytes":
                        leLogiciel = (Logiciel)MesLogiciel["MALWE"];
                        switch (Settings.sous_etape)
                        {
                            case 0:
                                // dos_install is read as a folder here: the check looks for
                                // processus followed by .exe inside it.
                                if (File.Exists(leLogiciel.dos_install+"\\" + leLogiciel.processus + ".exe"))
                                {
                                    Console(leLogiciel.nom + " est déjà installé sur ce poste");
                                    // An existing install jumps ahead: 5 here becomes 6 after the
                                    // shared increment, so the next pass launches the program and
                                    // the download, installer and closing steps are skipped.
                                    Settings.sous_etape = 5;
                                }
                                    // Both branches wait 500 ms; when nothing is installed the
                                    // sub-step simply advances to 1 and the download check runs.
                                    restart(500);
                                break;

                            case 1:
                                //Si l'install en silencieux existe on telecharche le fichier du même nom
                                if (File.Exists(Settings.DossierTemp + "\\" + leLogiciel.fichier) )
                                {
                                    Settings.sous_etape++;
                                    restart(100);
                                }
                                else
                                {
                                    // dl_url_silent is the address used, but the result is saved
                                    // under the same fichier name that the cached check above
                                    // tests.
                                    Console("Téléchargement de " + leLogiciel.nom); Telecharger(leLogiciel.dl_url_silent, Settings.DossierTemp + "\\" + leLogiciel.fichier, "exe"); 
                                    
                                }

                                break;
                            case 2:
                                Console("Téléchargement terminé");
                                
                                pb_etape.Value = 0;
                                restart(1000);
                                break;
                            case 3:
                                Console("Installation " + leLogiciel.nom + " en cours...");
                                // The installer gets 20 s before case 4 starts watching for its
                                // shortcut.
                                lancerLogiciel(Settings.DossierTemp + "\\" + leLogiciel.fichier, "", "");
                                restart(20000);
                                break;

                            case 4:
                                // The end of installation is judged by the entry's link file
                                // appearing on the public desktop, not by the installer process
                                // ending.
                                if (File.Exists(Settings.BureauPublic + "\\" + leLogiciel.link))
                                {
                                    Console("Installation terminée dans 30sec...");
                                    restart(30000);
                                }
                                else
                                {
                                    Console("Installation en cours...");
                                    // Decrementing before the shared increment leaves the sub-step
                                    // at 4, so this check repeats every 10 s until the shortcut
                                    // exists; once it is found, 30 s pass before the closing
                                    // click.
                                    Settings.sous_etape--;
                                    restart(10000);
                                }
                                break;
                            case 5:
                                Console("Fermeture du logiciel d'installation.");
                                // The click is sent to a process named Ninite rather than to
                                // leLogiciel.processus, 50 px left of the top-right corner and 100
                                // px down.
                                Functions.SimulClick("TOP_RIGHT", -50, 100,"Ninite", "click");
                                restart(2000);
                                break;
                            case 6:
                                Console("Lancement de " + leLogiciel.nom ?? "");
                                // mbam.exe is started from the install folder with /logtofile
                                // followed by mbam-log.txt in DossierTemp as its argument; the 20
                                // s wait precedes the first click on its window.
                                lancerLogiciel(leLogiciel.dos_install + "\\mbam.exe", "/logtofile " + Settings.DossierTemp + "\\mbam-log.txt", "");
                                
                                restart(20000);

                                break;
                            case 7:
                                Console("Fermeture annonce pub");
                                // 300 px right of and 220 px above the centre of the window.
                                Functions.SimulClick("CENTER", 300, -220, leLogiciel.processus, "click");
                                restart(500);
                                break;
                            case 8:
                                Console("Click sur Analyser");
                                // Eleven Tab presses, each followed by a 100 ms sleep, move
                                // keyboard focus through the window before Enter is sent; the
                                // count depends on the order of controls in that window, so a
                                // different layout changes which control receives Enter.
                                SendKeys.SendWait("{TAB}"); Thread.Sleep(100);//Focus mBlock Antimalware
                                SendKeys.SendWait("{TAB}"); Thread.Sleep(100);
                                SendKeys.SendWait("{TAB}"); Thread.Sleep(100);
                                SendKeys.SendWait("{TAB}"); Thread.Sleep(100);
                                SendKeys.SendWait("{TAB}"); Thread.Sleep(100);
                                SendKeys.SendWait("{TAB}"); Thread.Sleep(100);
                                SendKeys.SendWait("{TAB}"); Thread.Sleep(100);
                                SendKeys.SendWait("{TAB}"); Thread.Sleep(100);
                                SendKeys.SendWait("{TAB}"); Thread.Sleep(100);
                                SendKeys.SendWait("{TAB}"); Thread.Sleep(100);
                                SendKeys.SendWait("{TAB}"); Thread.Sleep(100);
                                // SendWait returns only after the keys have been processed, unlike
                                // the SendKeys.Send calls used by later actions.
                                SendKeys.SendWait("{ENTER}");//Lancement Scan Malware
                                restart(10000);
                                break;
                            case 9:

                                Console("Click sur Reduire " + leLogiciel.nom ?? "");
                                // 95 px left of the top-right corner, with a y offset of -15 from
                                // the TOP_RIGHT anchor.
                                Functions.SimulClick("TOP_RIGHT", -95, -15, leLogiciel.processus, "click");
                                restart(2000);
                                
                                break;
                            case 10:
                                // Case 10 is the last case of this action and calls NextEtape
                                // directly; this switch has no default branch.
                                Console(leLogiciel.nom + " terminer");
                                Settings.NextEtape();
                                restart(100);
                                break;
                        }
                        break;
                    #endregion MALWAREBYTES

                    #region ROGUEKILLER
                    // Selects the 64-bit or the 32-bit catalogue entry on every pass, then
                    // downloads, runs and clicks through the program, closes any browser it opened
                    // and starts a standard scan.
                    case "Net_RogueKiller":
                        //CHECK DE LA VERSION DE L OS ET CHARGEMENT DU LOGICIEL VOULUE
                        if (Functions.IsOS64Bit())
                        {
                            // Functions.IsOS64Bit decides between the RK_64 and RK_32 entries; the
                            // choice is made again on every pass, so both entries must describe
                            // the same sequence of windows.
                            leLogiciel = (Logiciel)MesLogiciel["RK_64"];
                        }
                        else
                        {
                            leLogiciel = (Logiciel)MesLogiciel["RK_32"];
                        }
                        switch (Settings.sous_etape)
                        {

                            case 0:
                                //Si roguekiller dejà telechargé#
                                if (File.Exists(Settings.DossierTemp + "\\" + leLogiciel.fichier))
                                {
                                    // Cached file: 0 becomes 1 here and 2 after the switch,
                                    // skipping the download-finished message.
                                    Settings.sous_etape++;
                                    restart(100);
                                }
                                else
                                {
                                    Console("Téléchargement de " + leLogiciel.nom); Telecharger(leLogiciel.dl_url, Settings.DossierTemp + "\\" + leLogiciel.fichier, "exe");
                                    
                                }
                                break;
                            case 1:
                                Console("Téléchargement terminé");
                                
                                pb_etape.Value = 0;
                                restart(500);
                                break;
                            case 2:
                                Console("Lancement de " + leLogiciel.nom);
                                lancerLogiciel(Settings.DossierTemp + "\\" + leLogiciel.fichier, "", "");
                                // 3 s for the program to open before the first acceptance click.
                                restart(3000);
                                break;
                            case 3:
                                Console("Cliquer sur Accepter");
                                // From the top-left corner: 100 px right and 55 px down; case 5
                                // sends a similar click from the centre instead.
                                Functions.SimulClick("TOP_LEFT", 100, 55, leLogiciel.processus, "click");
                                restart(2000);
                                break;
                            case 4:
                                Console("Cliquer sur continuer");
                                Functions.SimulClick("CENTER", 150, 180, leLogiciel.processus, "click");
                                restart(2000);
                                break;
                            case 5:
                                Console("Cliquer sur Accepter");
                                Functions.SimulClick("CENTER", 100, 55, leLogiciel.processus, "click");
                                restart(2000);
                                break;
                            case 6:
                                // While any process named Chrome, iexplore or firefox runs, the
                                // sub-step is held at 6 and KillNavigateur is called, so this case
                                // repeats every second until none of the three remains.
                                Console("Fermeture de la page internet");
                                //Focus sur google chrome ou IE Au cas où une page internet se serait ouverte pour être sûr
                                if (Functions.IsProcessRunning("Chrome") || Functions.IsProcessRunning("iexplore") || Functions.IsProcessRunning("firefox"))
                                {
                                    Settings.sous_etape--;
                                    Functions.KillNavigateur();
                                }
                                restart(1000);
                                break;
                            case 7:
                                Console("Cliquer sur Scanner");
                                Functions.SimulClick("BOT_LEFT", 340, -25, leLogiciel.processus, "click");
                                restart(2000);
                                break;
                            case 8:
                                Console("Cliquer sur Standard");
                                Functions.SimulClick("BOT_LEFT", 220, -45, leLogiciel.processus, "click");
                                restart(2000);
                                break;
                            case 9:
                                Console("Scan en cours...");
                                // A fixed 60 s with no process or file check; the result click in
                                // case 10 follows whether or not the scan has finished.
                                restart(60000);
                                break;
                            case 10:
                                Console("Click sur résultat");
                                // 70 px left of and 110 px above the lower-right corner.
                                Functions.SimulClick("BOT_RIGHT", -70, -110, leLogiciel.processus, "click");
                                restart(1000);
                                break;
                            case 11:
                                Console("Click sur supression");
                                Functions.SimulClick("BOT_RIGHT", -60, -25, leLogiciel.processus, "click");
                                //Il y'a un bug il passe parfois directement a la fin du scan quand le scan trouve trop de malware
                                //Donc on retourne la sous_etape a 8: Cliquer sur Standard#
                                Settings.sous_etape = 8;
                                // With the sub-step set to 8 just above, the shared increment
                                // makes the next pass the 60 s scan wait, followed by the result
                                // click and this removal click again; cases 9 to 11 repeat in that
                                // order and the default branch is not reached from here.
                                restart(1000);
                                break;


                            default:
                                Console(leLogiciel.nom + " terminer");
                                Settings.NextEtape();
                                restart(100);
                                break;
                        }
                        break;

                    #endregion RogueKiller

                    #region NET SUper Anti Spy
                    // Runs the same sequence as the Net_Malwarebytes action and reads the same
                    // MALWE catalogue entry, so file names, install folder, shortcut and process
                    // name are those of that entry; only case 8 differs.
                    case "Net_SuperAntiSpy":
                        leLogiciel = (Logiciel)MesLogiciel["MALWE"];
                        switch (Settings.sous_etape)
                        {
                            case 0:
                                if (File.Exists(leLogiciel.dos_install + "\\" + leLogiciel.processus + ".exe"))
                                {
                                    Console(leLogiciel.nom + " est déjà installé sur ce poste");
                                    // An existing install jumps to 5, which the shared increment
                                    // turns into 6: the launch of mbam.exe.
                                    Settings.sous_etape = 5;
                                }
                                restart(500);
                                break;

                            case 1:
                                //Si l'install en silencieux existe on telecharche le fichier du même nom
                                if (File.Exists(Settings.DossierTemp + "\\" + leLogiciel.fichier))
                                {
                                    Settings.sous_etape++;
                                    // Cached download: the next pass is case 3, the installer
                                    // launch.
                                    restart(100);
                                }
                                else
                                {
                                    Console("Téléchargement de " + leLogiciel.nom); Telecharger(leLogiciel.dl_url_silent, Settings.DossierTemp + "\\" + leLogiciel.fichier, "exe");
                                    
                                }

                                break;
                            case 2:
                                Console("Téléchargement terminé");
                                
                                pb_etape.Value = 0;
                                restart(1000);
                                break;
                            case 3:
                                Console("Installation " + leLogiciel.nom + " en cours...");
                                lancerLogiciel(Settings.DossierTemp + "\\" + leLogiciel.fichier, "", "");
                                restart(20000);
                                break;

                            case 4:
                                if (File.Exists(Settings.BureauPublic + "\\" + leLogiciel.link))
                                {
                                    Console("Installation terminée dans 30sec...");
                                    restart(30000);
                                }
                                else
                                {
                                    Console("Installation en cours...");
                                    // Held at 4 until the shortcut appears on the public desktop,
                                    // checked every 10 s.
                                    Settings.sous_etape--;
                                    restart(10000);
                                }
                                break;
                            case 5:
                                Console("Fermeture du logiciel d'installation.");
                                Functions.SimulClick("TOP_RIGHT", -50, 100, "Ninite", "click");
                                restart(2000);
                                break;
                            case 6:
                                Console("Lancement de " + leLogiciel.nom ?? "");
                                lancerLogiciel(leLogiciel.dos_install + "\\mbam.exe", "/logtofile " + Settings.DossierTemp + "\\mbam-log.txt", "");
                                
                                restart(20000);

                                break;
                            case 7:
                                Console("Fermeture annonce pub");
                                Functions.SimulClick("CENTER", 300, -220, leLogiciel.processus, "click");
                                restart(500);
                                break;
                            case 8:
                                Console("Click sur Analyser");
                                // A single click instead of the Tab sequence used by
                                // Net_Malwarebytes: 50 px left of the centre and 1550 px below it.
                                Functions.SimulClick("CENTER", -50, 1550, leLogiciel.processus, "click");
                                restart(10000);
                                break;
                            case 9:

                                Console("Click sur Reduire " + leLogiciel.nom ?? "");
                                Functions.SimulClick("TOP_RIGHT", -95, -15, leLogiciel.processus, "click");
                                restart(2000);

                                break;
                            case 10:
                                Console(leLogiciel.nom + " terminer");
                                Settings.NextEtape();
                                restart(100);
                                break;
                        }
                        break;
                    #endregion SuperAntiSpy

                    #region Install simple utilitaire
                    //###################################
                    //#####INSTALLER SIMPLE UTILITAIRE####
                    //###################################
                    case "Inst_All":
                        // ALL__ is one installer that covers several programs; case 3 checks five
                        // other catalogue entries to decide which shortcut marks the end of its
                        // work.
                        leLogiciel = (Logiciel)MesLogiciel["ALL__"];
                        switch (Settings.sous_etape)
                        {
                            case 0:
                                //Si le fihier existe déjà#
                                if (File.Exists(Settings.DossierTemp + "\\" + leLogiciel.fichier))
                                {
                                    // Cached file: the next pass is case 2, which launches the
                                    // installer.
                                    Settings.sous_etape++;
                                    restart(100);
                                }
                                else
                                { //Lancement du Telechargement du fichier#
                                    Console("Téléchargement de " + leLogiciel.nom); Telecharger(leLogiciel.dl_url, Settings.DossierTemp + "\\" + leLogiciel.fichier, "exe"); 
                                }
                                break;
                            case 1:
                                Console("Téléchargement terminé");
                               
                                pb_etape.Value = 0;
                                restart(500);
                                break;
                            case 2:
                                Console("Lancement de l'installation de " + leLogiciel.nom);
                                lancerLogiciel(Settings.DossierTemp + "\\" + leLogiciel.fichier, "", "");
                                // Only 2 s before the installed-program check; the waiting on the
                                // install itself happens in case 4.
                                restart(2000);
                                break;
                            case 3:
                            // Checks, in this order, AvastUI.exe, cdbxpp.exe, AcroRd32.exe,
                            // soffice.exe and Skype.exe in the install folders of the AVAST,
                            // CDBUR, READR, OPOFF and SKYPE entries. The first executable found
                            // missing stops the chain, and the link of the entry being tested at
                            // that moment is stored in Settings.fin.
                            leLogiciel = (Logiciel)MesLogiciel["AVAST"];
                            if (File.Exists(leLogiciel.dos_install + "\\AvastUI.exe"))
                            {
                                leLogiciel = (Logiciel)MesLogiciel["CDBUR"];
                                if (File.Exists(leLogiciel.dos_install + "\\cdbxpp.exe"))
                                {
                                    leLogiciel = (Logiciel)MesLogiciel["READR"];
                                    if (File.Exists(leLogiciel.dos_install + "\\AcroRd32.exe"))
                                    {
                                        leLogiciel = (Logiciel)MesLogiciel["OPOFF"];
                                        if (File.Exists(leLogiciel.dos_install + "\\soffice.exe"))
                                        {

                                            leLogiciel = (Logiciel)MesLogiciel["SKYPE"];
                                            if (File.Exists(leLogiciel.dos_install + "\\Skype.exe"))
                                            {
                                                
                                            }
                                            else
                                            {
                                                // Example: Avast, the CD burner, Reader and the
                                                // office suite present but Skype.exe missing gives
                                                // Settings.fin = SKYPE's link; with soffice.exe
                                                // missing instead, the chain stops one level earlier
                                                // with OPOFF's link and Skype is never looked at.
                                                Settings.fin = leLogiciel.link;
                                            }

                                        }
                                        else
                                        {
                                            Settings.fin = leLogiciel.link;
                                        }
                                    }
                                    else
                                    {
                                        Settings.fin = leLogiciel.link;
                                    }
                                }
                                else
                                {
                                    Settings.fin = leLogiciel.link;
                                }
                            }
                            else
                            {
                                Settings.fin = leLogiciel.link;
                            }

                             // If all five executables are present, no branch assigns Settings.fin
                             // and it keeps whatever value it already held.
                             restart(2000);
                                break;
                            case 4:
                                
                            // Settings.fin is what carries the shortcut name from case 3 to this
                            // pass, because leLogiciel is read again from ALL__ at the top of
                            // every pass and case 3's assignments are gone.
                            if (!File.Exists(Settings.BureauPublic + "\\" + Settings.fin))
                            {
                                Console("Installation en cours...");
                                // The decrement holds the sub-step at 4, so the public desktop is
                                // checked again every 30 s until the shortcut named in
                                // Settings.fin is there.
                                Settings.sous_etape--;
                                restart(30000);
                            }
                            else
                            {
                                // leLogiciel already holds ALL__ at this point, since the top of
                                // the case assigns it on every pass.
                                leLogiciel = (Logiciel)MesLogiciel["ALL__"];
                                restart(3000);
                            }
                            break;
                            case 5:
                                //Si on arrive a la sous_etape 4 c'est que l'install n'est pas encore terminé donc on attend
                                if (Functions.IsProcessRunning("Ninite"))
                                {
                                    //On retourne a verifier si le processus de Ninite tourne toujours
                                    Settings.sous_etape--;
                                    // While a process named Ninite is running, the sub-step stays
                                    // at 5 and a click 50 px left of its top-right corner and 100
                                    // px down is sent every 2 s; once no Ninite process is left,
                                    // the action ends.
                                    Functions.SimulClick("TOP_RIGHT", -50, 100, "Ninite" ,"click");
                                    restart(2000);
                                }
                                else
                                {
                                    Console("Installation de " + leLogiciel.nom + " terminée");
                                    // The message shows ALL__'s name, the value leLogiciel
                                    // received at the top of this pass.
                                    Settings.NextEtape();
                                    restart(100);
                                }
                                break;
                            // Blocks this pass until no Ninite process remains, checking again
                            // without any pause and writing to the console on each turn; no
                            // restart is requested afterwards.
                            case 6:
                                //On attend la fin du processus de Ninite
                                while (Functions.IsProcessRunning("Ninite"))
                                {
                                    Console("Ninite running");
                                }
                                break;
                        }
                        break;
                
                    //###################################
                    //####INSTALLER CLASSIC START########
                    //###################################
                    case "Inst_Class_Start":
                        // Downloads the CLSTA silent installer, runs it, waits until
                        // ClassicStartMenu.exe exists in the install folder, then clicks while any
                        // Ninite process is still running.
                        leLogiciel = (Logiciel)MesLogiciel["CLSTA"];
                        switch (Settings.sous_etape)
                        {
                            case 0:
                                if (File.Exists(Settings.DossierTemp + "\\" + leLogiciel.fichier))
                                {
                                    // Cached file: the next pass is case 2, the installer launch.
                                    Settings.sous_etape++;
                                    restart(100);
                                }
                                else
                                {
                                    // The silent download address is used, saved under fichier as
                                    // the check above expects.
                                    Console("Téléchargement de " + leLogiciel.nom); Telecharger(leLogiciel.dl_url_silent, Settings.DossierTemp + "\\" + leLogiciel.fichier, "exe");
                                    
                                }
                                
                                break;
                                //###################################
                            case 1:
                                Console("Téléchargement terminé");
                                
                                pb_etape.Value = 0;
                                restart(500);
                                break;
                            case 2:
                                Console("Lancement de l'installation de " + leLogiciel.nom);
                                lancerLogiciel(Settings.DossierTemp + "\\" + leLogiciel.fichier, "", "");
                                restart(5000);
                                break;
                                //###################################
                            case 3:
                                // Completion is judged by the program file in dos_install rather
                                // than by a desktop shortcut.
                                if (!File.Exists(leLogiciel.dos_install + "\\ClassicStartMenu.exe"))
                                {
                                    Console("Installation en cours...");
                                    // Held at 3 by the decrement; the program file is looked for
                                    // again every 20 s, and once found the next case follows after
                                    // 5 s.
                                    Settings.sous_etape--;
                                    restart(20000);
                                }
                                else
                                {
                                    restart(5000);
                                }
                                break;
                            //###################################
                            case 4:
                                //Si on arrive a la never sous_etape 3 c'est que l'install n'est pas encore terminé donc on attend
                                if (Functions.IsProcessRunning("Ninite"))
                                {//On retourne a verifier si le processus de Ninite tourne toujours
                                    Settings.sous_etape--;
                                    // No process name is given for this click, placed 230 px right
                                    // of and 60 px above the centre; the sub-step stays at 4 and
                                    // the click repeats every 5 s while Ninite runs.
                                    Functions.SimulClick("CENTER", 230, -60, "", "click");
                                    restart(5000);
                                }
                                else
                                {
                                    Console("Installation de " + leLogiciel.nom + " terminée");
                                    Settings.NextEtape();
                                    restart(100);
                                }
                                break;
                        }
                        break;
                        

                #endregion Install simple utilitaire

                #region TeamViwer
                    //###################################
                    //#######TEAM VIEWER#################
                    //###################################
                    case "Inst_TeamViewer":
                        // The install uses the TEA13 entry and its link; case 10 renames that link
                        // to Assistance Brameren.lnk, the same name the Icones action gives to the
                        // TEA14 entry's shortcut.
                        leLogiciel = (Logiciel)MesLogiciel["TEA13"];
                        switch (Settings.sous_etape)
                        {
                            case 0:
                                if (File.Exists(leLogiciel.dos_install + "\\TeamViewer.exe"))
                                {
                                    Console(leLogiciel.nom + " est déjà installé sur ce poste");
                                    // 10 here becomes 11, which has no case, so for an existing
                                    // install the next pass takes the default branch and the
                                    // shortcut rename in case 10 is skipped.
                                    Settings.sous_etape = 10;
                                }
                                restart(500);
                                break;
                            case 1:
                                // Si le fihier existe déjà#
                                if (File.Exists(Settings.DossierTemp + "\\" + leLogiciel.fichier))
                                {
                                    Settings.sous_etape++;
                                    // Cached file: the next pass is case 3, which launches the
                                    // installer.
                                    restart(100);
                                }
                                else
                                {
                                    Console("Téléchargement de " + leLogiciel.nom); Telecharger(leLogiciel.dl_url, Settings.DossierTemp + "\\" + leLogiciel.fichier, "exe"); 
                                }
                                break;
                            case 2:
                                Console("Téléchargement terminé");
                               
                                pb_etape.Value = 0;
                                restart(500);
                                break;
                            case 3:
                                Console("Lancement de " + leLogiciel.nom);
                                lancerLogiciel(Settings.DossierTemp + "\\" + leLogiciel.fichier, "", "");
                                // 45 s, the longest launch wait among the install actions, before
                                // the first choice is clicked.
                                restart(45000);
                                break;
                            case 4:
                                Console("Utilisation personelle");
                                // No process name is given; the point is 150 px left of and 75 px
                                // below the centre.
                                Functions.SimulClick("CENTER", -150, 75, "", "click");
                                restart(2000);
                                break;
                            case 5:
                                Console("Lancement de l'installation");
                                Functions.SimulClick("CENTER", 150, 180, "", "click");
                                restart(20000);
                                break;
                            case 6:
                                if (!File.Exists(Settings.BureauPublic + "\\" + leLogiciel.link))
                                {
                                    // The decrement keeps the check at 6 until the shortcut exists
                                    // on the public desktop, with 10 s between checks; once found,
                                    // 20 s pass before the finishing click.
                                    Console("Installation en cours...");
                                    //On retourne a verifier si le processus est terminé
                                    Settings.sous_etape--;
                                    restart(10000);
                                }
                                else
                                {
                                    Console("Installation terminée");
                                    restart(20000);
                                }
                                break;
                            // The finishing click is 35 px in from both edges of the lower-right
                            // corner of leLogiciel.processus.
                            case 7:
                                // Click sur terminer et Quitter pour ne pas éxecuter le Client#
                                Functions.SimulClick("BOT_RIGHT", -35, -35, leLogiciel.processus, "click");
                                restart(5000);
                                break;
                            case 8:
                                // Fermeter le client s'il se lance
                                if (Functions.IsProcessRunning(leLogiciel.processus))
                                {
                                    // The close click is sent only when the process is running; 15
                                    // s pass before case 9 either way.
                                    Functions.SimulClick("TOP_RIGHT", -20, -20, leLogiciel.processus, "click");
                                }
                                restart(15000);
                                break;

                            case 9:
                                // 200 px left of and 270 px above the centre, sent to
                                // leLogiciel.processus whether or not it is still running.
                                Functions.SimulClick("CENTER", -200, -270, leLogiciel.processus, "click");
                                restart(1000);
                                break;
                            case 10:
                                //On renomme le raccourcis sur le bureau avec le nom de l'agence, le même que sur le serveur#
                                if (File.Exists(Settings.BureauPublic + "\\" + leLogiciel.link))
                                {
                                    try
                                    {
                                        // File.Move throws IOException if Assistance Brameren.lnk
                                        // already exists on the public desktop; the catch below
                                        // then logs it and the original shortcut stays where it
                                        // was.
                                        File.Move(Settings.BureauPublic + "\\" + leLogiciel.link, Settings.BureauPublic + "\\Assistance Brameren.lnk");
                                    }
                                    catch (Exception ex)
                                    {
                                        ConsoleErrors(ex, "Inst_Teamviewer");
                                        restart(2000);
                                        // This break leaves case 10 the same way the normal path
                                        // does, so the shared increment still follows and the next
                                        // pass reaches the default branch.
                                        break;
                                    }
                                }
                                Console("Installation de " + leLogiciel.nom + " terminée");
                                restart(2000);
                                break;
                            default:
                                Settings.NextEtape();
                                restart(100);
                                break;
                        }
                        break;
                    #endregion TeamViwer

                    #region fichier_icone
                    //###################################
                    //######MODIF DES ICONES SUR LE BUREAU#####
                    //###################################
                    case "Icones":
                        // Works only on desktop shortcuts and one profile folder; leLogiciel is
                        // not used by this action.
                        switch (Settings.sous_etape)
                        {
                            case 0:
                                Console("Renomme et supprime les icones");
                                try
                                {
                                    // Each call gets a catalogue entry, a shortcut name and
                                    // Settings; three entries receive an empty name. All eight
                                    // calls share one try, so an exception in one of them skips
                                    // every call after it and only the error is logged.
                                    Functions.Modif_Icone((Logiciel)MesLogiciel["CHROM"], "Internet.lnk", Settings);
                                    Functions.Modif_Icone((Logiciel)MesLogiciel["OPOFF"], "Bureautique.lnk", Settings);
                                    Functions.Modif_Icone((Logiciel)MesLogiciel["CDBUR"], "Graveur CD-DVD.lnk", Settings);
                                    Functions.Modif_Icone((Logiciel)MesLogiciel["TBIRD"], "Messagerie.lnk", Settings);
                                    Functions.Modif_Icone((Logiciel)MesLogiciel["TEA14"], "Assistance Brameren.lnk", Settings);
                                    Functions.Modif_Icone((Logiciel)MesLogiciel["VLC__"], "", Settings);
                                    Functions.Modif_Icone((Logiciel)MesLogiciel["AVAST"], "", Settings);
                                    Functions.Modif_Icone((Logiciel)MesLogiciel["READR"], "", Settings);
                                }
                                catch (Exception ex)
                                {
                                    ConsoleErrors(ex, "Renommage des icones");
                                }
                                restart(1000);
                                break;
                            case 1:
                                //Oracle fait trainer un dossier dans le profil utilisteur pour verifier que jre n'est pas désinstallé.
                                //On le supprime# permet aussi de gagner de la place dans le profil utilisteur#
                                if (Directory.Exists(Settings.DossierUser + "\\.oracle_jre_usage"))
                                {
                                    // The folder is looked for directly under DossierUser and
                                    // removed with supprDossier only if it exists.
                                    Console("Suppression du dossier oracle_jre_usage");
                                    try
                                    {
                                        supprDossier(Settings.DossierUser + "\\.oracle_jre_usage");
                                    }
                                    catch (Exception ex)
                                    {
                                        // A failed removal is logged and the pass still waits 1 s,
                                        // as on success; the break in the catch leaves the case
                                        // just like the one after it.
                                        ConsoleErrors(ex, "Icones");
                                        restart(1000);
                                        break;
                                    }
                                }
                                restart(1000);
                                break;

                            default:
                                // Sub-step 2 has no case, so the action ends here after the two
                                // steps above.
                                Settings.NextEtape();
                                restart(1000);
                                break;
                        }
                        break;
                    #endregion fichier_icone

                    #region CCleaner
                    //###################################
                    //#####CCLEANER#####################
                    //###################################
                    case "Net_CCleaner":
                        // Downloads and unzips CCleaner, runs two registry search-and-fix rounds
                        // and one file clean-up by clicking fixed points, and logs how long the
                        // tool ran.
                        leLogiciel = (Logiciel)MesLogiciel["CLEAN"];
                        switch (Settings.sous_etape)
                        {
                            case 0:
                                if (File.Exists(Settings.DossierTemp + "\\" + leLogiciel.fichier))
                                {
                                    //on passe la sous_etape 1 pour ne pas induire en erreur l'utilisateur
                                    Settings.sous_etape++;
                                    // Two increments here plus the shared one turn 0 into 3: with
                                    // the file already cached, both the download-finished message
                                    // and the unzip step are skipped and the next pass launches
                                    // fichier directly.
                                    Settings.sous_etape++;
                                    restart(100);
                                }
                                else
                                { //Lancement du Telechargement du fichier#
                                    // The entry's own extension is passed to Telecharger, unlike
                                    // the fixed "exe" used for the programs downloaded as plain
                                    // executables.
                                    Console("Téléchargement de " + leLogiciel.nom); Telecharger(leLogiciel.dl_url, Settings.DossierTemp + "\\" + leLogiciel.fichier, leLogiciel.extension);  
                                }
                                break;
                            //####################################
                            case 1:
                                Console("Téléchargement terminé");
                              
                                pb_etape.Value = 0;
                                restart(500);
                                break;
                            case 2:
                                Console("Décompresion des fichiers " + leLogiciel.nom);
                                // Extracts into DossierTemp itself, the folder from which case 3
                                // launches fichier.
                                dezipper(Settings.DossierTemp + "\\" + leLogiciel.fichier, Settings.DossierTemp, leLogiciel.extension);
                                restart(3000);
                                break;
                            //####################################
                            case 3:
                                Console("Lancement de " + leLogiciel.nom);
                                lancerLogiciel(Settings.DossierTemp + "\\" + leLogiciel.fichier, "", "");
                                
                                try
                                {
                                    // The archive is deleted by the literal name CCleaner.zip, not
                                    // by fichier; File.Delete does not throw when the file is
                                    // already gone.
                                    File.Delete(Settings.DossierTemp+"\\CCleaner.zip");
                                    // debut_etape is the time elapsed since origine, stored as a
                                    // TimeSpan; it is updated only when the delete above did not
                                    // throw, and the default branch hands it to ConsoleDureeTache
                                    // together with fin_etape.
                                    debut_etape = DateTime.Now - origine;
                                }
                                catch (Exception ex)
                                {
                                    ConsoleErrors(ex, "Net_CCleaner");
                                    restart(15000);
                                    break;
                                }
                               
                                restart(15000);
                                break;
                            case 4:
                                // The click for this choice is 150 px right of and 60 px below the
                                // centre of the CCleaner window.
                                Console("Ne pas mettre a jour");
                                //Clique sur "Ne pas mettre a jour"
                                Functions.SimulClick("CENTER", 150, 60, leLogiciel.processus, "click");
                                restart(2000);
                                break;
                            case 5:
                                Console("Registre");
                                //Je click sur registre
                                Functions.SimulClick("TOP_LEFT", 50, 180, leLogiciel.processus, "click");
                                // The Registry entry sits 180 px down at the left edge; the
                                // Cleaning entry used in case 16 is higher, at 110 px.
                                restart(3000);//une fois cliqué, il recherche les erreurs pendant une bonne minute
                                break;
                            case 6:
                                // The search button is 380 px right of the lower-left corner and
                                // 70 px up.
                                Console("Recherche des erreurs... 2 minutes restantes");
                                //Je click sur Rechercher les erreurs
                                Functions.SimulClick("BOT_LEFT", 380, -70, leLogiciel.processus, "click");
                                restart(60000);//On attend que cette recherche se termine pour etre sur que le bouton corriger est actif
                                break;
                            case 7:
                                Console("Recherche des erreurs... 1 minute restante");
                                // Cases 6 and 7 together give the registry search two minutes, 60
                                // s each, which matches the countdown printed in the console.
                                restart(60000);//on double le temps avant le prochaine etape pour être sur que la recherche est terminé
                                break;
                            case 8:
                                // The fix button is 80 px left of and 70 px above the lower-right
                                // corner; the file clean-up in case 17 clicks the same point.
                                Console("Corriger");
                                //On click sur "Corriger"
                                Functions.SimulClick("BOT_RIGHT", -80, -70, leLogiciel.processus, "click");
                                restart(5000);//on attend un peu pour laisser le programme travailler
                                break;
                            case 9:
                                // Two clicks on the same row 85 px below the centre, 30 px apart,
                                // the first to give the popup focus and the second on its button,
                                // then 5 s for the program to work.
                                Console("Effacer les erreurs");
                                //Je donne le focus a la popup
                                Functions.SimulClick("CENTER", -20, 85, leLogiciel.processus,"click");
                                //je click dessus pour le mettre actif
                                Functions.SimulClick("CENTER", 10, 85, leLogiciel.processus, "click");
                                //j'attend que le programme nettoie #
                                restart(5000);//On calme les ardeurs de l'utilisateur et on attend un peu
                                break;
                            case 10:
                                Console("Fermer");
                                // The close button of the popup is on the same row as the two
                                // clicks before it, 175 px right of the centre.
                                Functions.SimulClick("CENTER", 175, 85, leLogiciel.processus, "click");
                                restart(2000);
                                break;
                            //Le 2e passage#
                            case 11:
                                // Cases 11 to 15 repeat cases 6 to 10 with identical coordinates
                                // and waits, giving the registry a second search-and-fix round;
                                // the whole registry part takes a little over four minutes of
                                // waiting.
                                Console("Recherche des erreurs... 2 minutes restantes");
                                //Je click sur Rechercher les erreurs
                                Functions.SimulClick("BOT_LEFT", 380, -70, leLogiciel.processus, "click");
                                restart(60000);//On attend que cette recherche se termine pour etre sur que le bouton corriger est actif
                                break;
                            case 12:
                                Console("Recherche des erreurs... 1 minute restante");
                                restart(60000);//on double le temps avant le prochaine etape pour être sur que la recherche est terminé
                                break;
                            case 13:
                                Console("Corriger");
                                //On click sur "Corriger"
                                Functions.SimulClick("BOT_RIGHT", -80, -70, leLogiciel.processus, "click");
                                restart(5000);//on attend un peu pour laisser le programme travailler
                                break;
                            case 14:
                                Console("Effacer les erreurs");
                                //Je donne le focus a la popup
                                Functions.SimulClick("CENTER", -20, 85, leLogiciel.processus, "click");
                                //je click dessus pour le mettre actif
                                Functions.SimulClick("CENTER", 10, 85, leLogiciel.processus, "click");
                                //j'attend que le programme nettoie #
                                restart(5000);//On calme les ardeurs de l'utilisateur et on attend un peu
                                break;
                            case 15:
                                Console("Fermer");
                                Functions.SimulClick("CENTER", 175, 85, leLogiciel.processus, "click");
                                restart(2000);
                                break;
                            //Le nettoyage de registre terminé#
                            case 16:
                                // The Cleaning entry is at the left edge of the window, 110 px
                                // down.
                                Console("Nettoyage");
                                //je click sur nettoyage
                                Functions.SimulClick("TOP_LEFT", 50, 110, leLogiciel.processus, "click");
                                restart(3000);//on attends un tout petit peu que la page charge
                                break;
                            case 17:
                                Console("Nettoyage des fichiers");
                                //je click sur Nettoyage :)
                                Functions.SimulClick("BOT_RIGHT", -80, -70, leLogiciel.processus, "click");
                                restart(10000);
                                break;
                            case 18:
                                // While the process runs, the close and No clicks are sent and the
                                // sub-step is held at 18, so this check recurs every 25 s; once
                                // CCleaner has ended, the next pass takes the default branch.
                                Console("Nettoyage en cour...");
                                //Si ccleaner est toujours lancé on click au cas ou compacter la base de registre s'affiche
                                if (Functions.IsProcessRunning(leLogiciel.processus))
                                {
                                    //je click sur le bouton Fermer
                                    Functions.SimulClick("CENTER", 160, 40, leLogiciel.processus, "click");
                                    //Click sur le bouton NON, priorité aux boutons, sinon risque d'erreurs sur le bouton actif#
                                    Functions.SimulClick("CENTER", -60, 60, leLogiciel.processus, "click");
                                    //je retourne a la precedent sous etape pour te retester si le programme tourne toujours
                                    Settings.sous_etape--;
                                }
                                restart(25000);
                                break;

                            default:
                                // fin_etape is measured from the same origine as debut_etape, so
                                // ConsoleDureeTache receives two offsets on the same scale.
                                fin_etape = DateTime.Now - origine;
                                ConsoleDureeTache(debut_etape, fin_etape, leLogiciel.processus);
                                Console(leLogiciel.nom + " terminer");
                                Settings.NextEtape();
                                restart(100);
                                break;
                        }
                        break;
                    #endregion CCleaner

                    #region WinCleanup O&O
                    //###################################
                    //#####WinCleanup Orphan############
                    //###################################
                    case "Net_WinCleanup":
                        // Downloads and unzips the WCLEA tool, runs it with -s and waits for its
                        // process to end; no clicks are sent.
                        leLogiciel = (Logiciel)MesLogiciel["WCLEA"];
                        switch (Settings.sous_etape)
                        {
                            case 0:
                                if (File.Exists(Settings.DossierTemp + "\\" + leLogiciel.fichier))
                                {
                                    //on passe la sous_etape 1 pour ne pas induire en erreur l'utilisateur
                                    Settings.sous_etape++;
                                    // Cached file: 0 becomes 3 after the two increments here and
                                    // the shared one, skipping the download-finished and unzip
                                    // steps.
                                    Settings.sous_etape++;
                                    restart(100);
                                }
                                else
                                { //Lancement du Telechargement du fichier#
                                    Console("Téléchargement de " + leLogiciel.nom); Telecharger(leLogiciel.dl_url, Settings.DossierTemp + "\\" + leLogiciel.fichier, leLogiciel.extension); 
                                }
                                break;
                            //####################################
                            case 1:
                                Console("Téléchargement terminé");
                               
                                pb_etape.Value = 0;
                                restart(500);
                                break;
                            case 2:
                                Console("Décompresion des fichiers " + leLogiciel.nom);
                                dezipper(Settings.DossierTemp + "\\" + leLogiciel.fichier, Settings.DossierTemp, leLogiciel.extension);
                                restart(3000);
                                break;
                            //####################################
                            case 3:
                                Console("Lancement de " + leLogiciel.nom);
                                // -s is the only argument; the next pass starts watching the
                                // process 1 s later.
                                lancerLogiciel(Settings.DossierTemp + "\\" + leLogiciel.fichier, "-s", "");
                                restart(1000);
                                break;
                            case 4:
                                if (Functions.IsProcessRunning(leLogiciel.processus))
                                {
                                    Console("Suppression des fichier orphelin en cour...");
                                    // Held at 4 while the process exists, with 5 s between checks.
                                    Settings.sous_etape--;
                                    restart(5000);
                                }
                                else
                                {
                                    // Once the process is gone, the sub-step moves to 5, which has
                                    // no case, so the default branch ends the action on the next
                                    // pass.
                                    restart(100);
                                }
                                break;

                            default:
                                Console(leLogiciel.nom + " terminer");
                                Settings.NextEtape();
                                restart(100);
                                break;
                        }
                        break;
                    #endregion WinclEan

                    #region PowerCFG
                    //###################################
                    //#####PowerCFG############
                    //###################################
                    case "Net_PowerCFG":
                        // Turns hibernation off through powercfg and then waits while any process
                        // named cmd exists.
                        switch (Settings.sous_etape)
                        {
                            case 0:
                                Console("Lancement de la suppresion des fichiers d'hibernation");
                                // powercfg /h off turns hibernation off and removes the
                                // hibernation file; StartProcess receives the program and its
                                // arguments separately.
                                Functions.StartProcess("powercfg.exe", "/h off");
                                restart(3000);
                                break;

                            //####################################
                            case 1:
                                // The wait watches for cmd, not for powercfg, so any command
                                // prompt open on the machine also holds this step at 1, checked
                                // every 5 s.
                                if (Functions.IsProcessRunning("cmd"))
                                {
                                    Settings.sous_etape--;
                                    restart(5000);
                                }

                                else
                                {
                                    Console("Supression des données hibernation terminées");
                                    restart(2000);
                                }
                                break;

                            default:

                                Settings.NextEtape();
                                restart(500);
                                break;
                        }
                        break;
                    #endregion PowerCFG

                    #region RestartExplorer
                    //###################################
                    //#####RESTART EXPLORER#############
                    //###################################
                    case "Reset_Explorer":
                        switch (Settings.sous_etape)
                        {
                            case 0:
                                Console("Reset de l'explorateur Windows");
                                // After ExplorerRestart, 5 s pass before the completion message
                                // and a further 1 s before NextEtape.
                                Functions.ExplorerRestart();
                                restart(5000);
                                break;
                            //####################################
                            case 1:
                                Console("Reset de l'explorateur Windows Terminé");
                                restart(1000);
                                break;

                            default:
                                Settings.NextEtape();
                                restart(500);
                                break;
                        }
                        break;
                    #endregion RestartExplorer


                        #region Partition Wizard
                    //###################################
                    //#####PARTITION WIZARD##############
                    //###################################
                    case "Inst_PartitionWizard":
                        // Installs the PARTW program through its installer by clicking fixed
                        // points, mostly relative to the centre and with no process name, then
                        // waits for its desktop shortcut and closes any browser.
                        leLogiciel = (Logiciel)MesLogiciel["PARTW"];
                        switch (Settings.sous_etape)
                        {
                            case 0:
                                // Here dos_install is passed to File.Exists, so it has to be the
                                // full path of a file; File.Exists returns false for a folder
                                // path, and the install then runs.
                                if (File.Exists(leLogiciel.dos_install))
                                {
                                    Console(leLogiciel.nom + " est déjà installé sur ce poste");
                                    // 13 becomes 14 after the shared increment: an existing
                                    // install skips to the two closing clicks, the browser kill
                                    // and the default branch.
                                    Settings.sous_etape = 13;
                                }
                                restart(500);
                                break;

                            case 1:
                                //Si le fihier existe déjà#
                                if (File.Exists(Settings.DossierTemp + "\\" + leLogiciel.fichier))
                                {
                                    Settings.sous_etape++;
                                    // Cached file: the next pass is case 3, the installer launch.
                                    restart(100);
                                }
                                else
                                {
                                    Console("Téléchargement de " + leLogiciel.nom); Telecharger(leLogiciel.dl_url, Settings.DossierTemp + "\\" + leLogiciel.fichier, "exe");
                                }
                                break;
                            case 2:
                                Console("Téléchargement terminé");

                                pb_etape.Value = 0;
                                restart(500);
                                break;
                            case 3:
                                Console("Lancement de " + leLogiciel.nom);
                                lancerLogiciel(Settings.DossierTemp + "\\" + leLogiciel.fichier, "", "");
                                restart(10000);
                                break;
                            case 4:
                                Console("Valider la langue");
                                Functions.SimulClick("CENTER", 15, 50, "", "click");
                                restart(2000);
                                break;
                            case 5:
                                Console("Desinstallation de la verison précédente");
                                // The button for removing a previous version is 90 px right of and
                                // 90 px below the centre; 8 s follow for that removal.
                                Functions.SimulClick("CENTER", 90, 90, "", "click");
                                restart(8000);
                                break;
                            case 6:
                                Console("Accepter les conditions");
                                Functions.SimulClick("CENTER", -150, 105, "", "click");
                                restart(2000);
                                break;
                            case 7:
                                Console("Suivant");
                                // Cases 7, 8, 10, 11 and 12 all click the same point, 105 px right
                                // of and 165 px below the centre; case 9 in between clicks 80,
                                // 100.
                                Functions.SimulClick("CENTER", 105, 165, "", "click");
                                restart(2000);
                                break;
                            case 8:
                                Console("Suivant");
                                Functions.SimulClick("CENTER", 105, 165, "", "click");
                                restart(2000);
                                break;
                            case 9:
                                Console("Supression dossier");
                                Functions.SimulClick("CENTER", 80, 100, "", "click");
                                restart(2000);
                                break;
                            case 10:
                                Console("Suivant");
                                Functions.SimulClick("CENTER", 105, 165, "", "click");
                                restart(2000);
                                break;
                            case 11:
                                Console("Suivant");
                                Functions.SimulClick("CENTER", 105, 165, "", "click");
                                restart(2000);
                                break;
                            case 12:
                                Console("Suivant");
                                Functions.SimulClick("CENTER", 105, 165, "", "click");
                                restart(2000);
                                break;
                            case 13:
                                Console("Installation en cours...");
                                // The shortcut on the public desktop marks the end of the install;
                                // until it appears the decrement holds the step at 13 and it
                                // repeats every 10 s.
                                if (File.Exists(Settings.BureauPublic + "\\" + leLogiciel.link))
                                {
                                    restart(500);
                                }
                                else
                                {
                                    Settings.sous_etape--;
                                    restart(10000);
                                }
                                break;
                            case 14:
                                Console("Décocher Lancer MiniTool");
                                // A click at the exact centre, the point this step uses for
                                // unticking the launch option.
                                Functions.SimulClick("CENTER", 0, 0, "", "click");
                                restart(2000);
                                break;
                            case 15:
                                Console("Terminée");
                                Functions.SimulClick("CENTER", 120, 165, "", "click");
                                restart(10000);
                                break;
                            case 16:
                                // KillNavigateur is called without first checking for a running
                                // browser, unlike the RogueKiller step, which repeats until none
                                // is left.
                                Console("Fermeture de la page internet");
                                //Focus sur google chrome ou IE Au cas où une page internet se serait ouverte pour être sûr
                                Functions.KillNavigateur();
                                restart(500);
                                break;
                            default:
                                Console("Installation de " + leLogiciel.nom + " terminée");
                                Settings.NextEtape();
                                restart(500);
                                break;
                        }
                        break;
                    #endregion PartitionWizard

                        #region DRIVERS

                    case "Inst_Drivers":
                    // Installs Driver Booster when its folder is missing, then clicks through the
                    // installer and through an update of drivers in the program.
                    leLogiciel = (Logiciel)MesLogiciel["DRIB_"];
                        switch (Settings.sous_etape)
                        {
                            case 0:
                                // Directory.Exists is used, so for DRIB_ dos_install is a folder,
                                // the same one from which case 10 launches DriverBooster.exe.
                                if (Directory.Exists(leLogiciel.dos_install))
                                {
                                    Console("Driver Booster est déjà installé");
                                    // 9 becomes 10 after the shared increment, so an existing
                                    // install goes straight to launching DriverBooster.exe.
                                    Settings.sous_etape = 9;

                                    restart(100);
                                }
                                else
                                {
                                    restart(1000);
                                }
                                break;

                        case 1:
                        //Si le fihier existe déjà#
                        if (File.Exists(Settings.DossierTemp + "\\" + leLogiciel.fichier))
                        {
                            Settings.sous_etape++;
                            // Cached file: the next pass is case 3, the installer launch.
                            restart(100);
                        }
                        else
                        {
                            // The entry's extension is passed to Telecharger, and the downloaded
                            // file is launched as is in case 3 with no unzip step.
                            Console("Téléchargement de " + leLogiciel.nom); Telecharger(leLogiciel.dl_url, Settings.DossierTemp + "\\" + leLogiciel.fichier, leLogiciel.extension);
                        }
                        break;

                        case 2:
                            Console("Téléchargement terminé");

                            pb_etape.Value = 0;
                            restart(500);
                            break;

                            case 3:
                                Console("Lancement de " + leLogiciel.nom + " en cours...");
                                lancerLogiciel(Settings.DossierTemp + "\\" + leLogiciel.fichier, "", "");
                                restart(20000);                          
                                break;

                            case 4:
                            Console("Click sur Installer");
                            Functions.SimulClick("CENTER", 0, 150, "", "click");
                            restart(1000);
                            break;

                        case 5:
                        Console("Click sur Passer");
                        Functions.SimulClick("CENTER", -330, 130, "", "click");
                        restart(1000);
                        break;

                        case 6:
                        Console("Click sur Suivant");
                        Functions.SimulClick("CENTER", 0, 200, "", "click");
                        // 40 s after this click, the longest wait in the install part, before the
                        // decline click in case 7.
                        restart(40000);
                        break;

                            case 7:
                            Console("Click sur Non merci");
                            Functions.SimulClick("CENTER", 150, 160, "", "click");
                            restart(5000);
                            break;

                        case 8:
                            Console("Fermeture de la page internet");
                            //Au cas où une page internet se serait ouverte
                            Functions.KillNavigateur();
                            restart(1000);
                            break;

                        case 9:
                            // Settings.vitesse is printed as the minutes remaining; the wait
                            // itself is a fixed 60 s whatever that value is.
                            Console("Scan des pilotes en cours " + Settings.vitesse + " minutes restantes");
                            // Setting 10 makes the shared increment land on 11: after a fresh
                            // install the launch in case 10 is skipped and the second 60 s wait
                            // follows, while an existing install arrives at case 10 from case 0
                            // and does run the launch.
                            Settings.sous_etape = 10;
                            restart(60000);
                            break;

                        case 10:
                            Console("Lancement de " + leLogiciel.nom + " en cours...");
                            lancerLogiciel(leLogiciel.dos_install + "\\DriverBooster.exe", "", "");
                            restart(3000);
                            break;

                        case 11:
                            Console("Scan des pilotes en cours " + Settings.vitesse + " minutes restantes");
                            restart(60000);
                            break;

                        case 12:
                            Console("Click sur Mettre a jour");
                            // The update button is 370 px right of and 180 px above the centre.
                            Functions.SimulClick("CENTER", 370, -180, "", "click");
                            restart(5000);
                            break;

                        case 13:
                        Console("Fermer la popup");
                        Functions.SimulClick("CENTER", 180, 110, "", "click");
                        restart(5000);
                        break;

                        case 14:
                            Console("Fermer la bas-droite");
                            // A BOT_LEFT anchor with a negative x and a large negative y: 20 px
                            // left of and 540 px above the lower-left corner.
                            Functions.SimulClick("BOT_LEFT", -20, -540, "", "click");
                            restart(1000);
                            break;

                        case 15:
                            Console("Validation pour les point de restaurations");
                            Functions.SimulClick("CENTER", 0, 0, "", "click");
                            restart(2000);
                            break;

                        case 16:
                            Console("Click sur redemarrage");
                            // 75 px right of and 195 px above the centre.
                            Functions.SimulClick("CENTER", 75, -195, "", "click");
                            restart(1000);
                            break;
                            case 17:
                                // Unlike the other cases, this one only prints and requests no
                                // restart; after the shared increment the sub-step is 18.
                                Console("Mise a jour des pilotes en cours...");
                                break;
                            default:
                                Console("Mise à jour des pilotes terminés");
                                Settings.NextEtape();
                                restart(100);
                                break;
                        }
                        break;
                    #endregion DRIVERS

                    #region AuslogicsDEFRAGMENTATION
                    //###################################
                    //#####Defragmenter##################
                    //###################################
                    case "Defragmentation":
                        // Downloads the AUSLO tool, runs it with /SILENT, watches a process named
                        // cdefrag and logs the duration of the step.
                        leLogiciel = (Logiciel)MesLogiciel["AUSLO"];
                        switch (Settings.sous_etape)
                        {
                            case 0:
                                //Si le fihier existe déjà#
                                if (File.Exists(Settings.DossierTemp + "\\" + leLogiciel.fichier))
                                {
                                    Settings.sous_etape++;
                                    // Cached file: the next pass is case 2, the launch; unlike
                                    // most download steps, case 1 here does not reset pb_etape.
                                    restart(100);
                                }
                                else
                                {
                                    Console("Téléchargement de " + leLogiciel.nom); Telecharger(leLogiciel.dl_url, Settings.DossierTemp + "\\" + leLogiciel.fichier, leLogiciel.extension);  
                                }
                                break;
                            case 1:
                                Console("Téléchargement terminé");
                                restart(500);
                                break;

                            case 2:
                                Console("Lancement de la Defragmentation");
                                // /SILENT is handed to the downloaded program; case 3 then watches
                                // cdefrag rather than leLogiciel.processus.
                                lancerLogiciel(Settings.DossierTemp + "\\" + leLogiciel.fichier, "/SILENT", "");
                                restart(3000);
                                break;

                            case 3:
                                Console("Defragmentation en cours...");
                                if (Functions.IsProcessRunning("cdefrag"))
                                {
                                    // While cdefrag runs the sub-step is held at 3; the 60 s wait
                                    // applies either way, so the default branch runs 60 s after
                                    // the first check that finds cdefrag gone.
                                    Settings.sous_etape--;
                                    
                                }
                                restart(60000);
                                break;

                            default:
                                // fin_etape is taken as the time since origine and passed with
                                // debut_etape to ConsoleDureeTache, as in the CCleaner action;
                                // this action itself does not set debut_etape.
                                fin_etape = DateTime.Now - origine;
                                ConsoleDureeTache(debut_etape, fin_etape, leLogiciel.processus);
                                Console("Défragmentation terminée");
                                Settings.NextEtape();
                                restart(500);
                                break;
                        }
                        break;
                    #endregion AuslogicsDEFRAGMENTATION

                    #region AvastREGLAGE
                    //###################################
                    //#####Avast! REGLAGE################
                    //###################################
                    case "Reg_Avast":
                        // Opens the antivirus interface and clicks through Settings and General to
                        // tick two options, then confirms and closes the window.
                        leLogiciel = (Logiciel)MesLogiciel["AVAST"];
                        switch (Settings.sous_etape)
                        {
                            case 0:
                                Console("Lancement de Avast Anivirus");
                                // The executable is the install folder plus processus plus .exe,
                                // the same process name the following clicks target; 20 s pass
                                // before the first click.
                                lancerLogiciel(leLogiciel.dos_install + "\\" + leLogiciel.processus + ".exe", "", "");
                                restart(20000);                                
                                break;

                            case 1:
                                Console("Click sur Paramètres");
                                Functions.SimulClick("BOT_LEFT", 60, -40, leLogiciel.processus, "click");
                                restart(1000);                             
                                break;

                            case 2:
                                Console("Click sur Général");
                                Functions.SimulClick("TOP_LEFT", 100, 80, leLogiciel.processus, "click");
                                restart(2000);                             
                                break;

                            case 3:
                                Console("Click sur Mode silencieux");
                                // Both options sit in one column 225 px from the left edge, at 285
                                // and then 350 px down.
                                Functions.SimulClick("TOP_LEFT", 225, 285, leLogiciel.processus, "click");
                                restart(1000);                             
                                break;

                            case 4:
                                Console("Click sur Desactivé la signature mail");
                                Functions.SimulClick("TOP_LEFT", 225, 350, leLogiciel.processus, "click");
                                restart(1000);                             
                                break;

                            case 5:
                                Console("Click sur OK");
                                // The confirm button is 125 px left of and 30 px above the
                                // lower-right corner.
                                Functions.SimulClick("BOT_RIGHT", -125, -30, leLogiciel.processus, "click");
                                restart(2000);                               
                                break;

                            case 6:
                                Console("Click sur FERMER");
                                Functions.SimulClick("TOP_RIGHT", -25, 25, leLogiciel.processus, "click");
                                restart(2000);                              
                                break;
                            default:
                                Console("Réglages de Avast Terminés");
                                Settings.NextEtape();
                                restart(500);
                                break;
                        }
                        break;
                    #endregion AvastREGLAGE
                        #region ChromeREGLAGE
                    //###################################
                    //#####Chrome REGLAGE################
                    //###################################
                    case "Reg_Chrome":
                        // Configures the browser only through positions on screen: none of these
                        // clicks names a process, and the sequence resets the settings, sets
                        // google.fr as the startup page and as the home page, and shows the
                        // bookmarks bar.
                        switch (Settings.sous_etape)
                        {
                            case 0:
                                Console("Lancement de Google Chrome...");
                                // Chrome is launched from the 32-bit Program Files folder; on a
                                // 32-bit Windows ProgramFilesX86 gives the ordinary Program Files
                                // path. -start-maximized puts the window at full size, which keeps
                                // the TOP_LEFT coordinates below at the same place.
                                lancerLogiciel(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86) + "\\Google\\Chrome\\Application\\chrome.exe", "-start-maximized", "");
                                // 40 s for the first start before the first-run clicks of cases 1
                                // and 2.
                                restart(40000);                                
                                break;

                            case 1:
                                Console("Clic sur Suivant");
                                Functions.SimulClick("CENTER", 0, 100, "", "click");
                                restart(3000);                             
                                break;
                            case 2:
                                Console("Choix Google Chrome");
                                Functions.SimulClick("CENTER", 0, 0, "", "click");
                                restart(10000);                              
                                break;
                            case 3:
                                Console("Click sur le Menu");
                                Functions.SimulClick("TOP_RIGHT", -20, 40, "", "click");
                                restart(5000);                               
                                break;
                            case 4:
                                Console("Click sur ajouter avast");
                                Functions.SimulClick("TOP_RIGHT", -200, 70, "", "click");
                                restart(5000);                              
                                break;
                            case 5:
                                Console("Valider ajout avast");
                                
                                Functions.SimulClick("TOP_RIGHT", -310, 280, "", "click");
                                restart(5000);                              
                                break;
                            case 6:
                                Console("Click sur le Menu");
                                Functions.SimulClick("TOP_RIGHT", -20, 40, "", "click");
                                restart(5000);                               
                                break;
                            case 7:
                                Console("Click sur Paramètre");
                                // After the settings click, 30 s pass before the reset click at
                                // 750, 180 from the top-left corner.
                                Functions.SimulClick("TOP_RIGHT", -250, 380, "", "click");
                                restart(30000);                             
                                break;
                            case 8:
                                Console("Reinitialisation des paramètres");
                                Functions.SimulClick("TOP_LEFT", 750, 180, "", "click");
                                restart(5000);                              
                                break;
                            case 9:
                                Console("Valider");
                                // The reset is confirmed 110 px right of and 65 px below the
                                // centre, then 30 s are allowed for it.
                                Functions.SimulClick("CENTER", 110, 65, "", "click");
                                restart(30000);                             
                                break;
                            case 10:
                                Console("Remonter la page vers le haut");
                                // Cases 10 to 12 click the same point near the right edge three
                                // times, 500 ms apart, to bring the settings page back to its top.
                                Functions.SimulClick("TOP_RIGHT", -10, 100, "", "click");
                                restart(500);                              
                                break;
                            case 11:
                                Console("Remonter la page vers le haut");
                                Functions.SimulClick("TOP_RIGHT", -10, 100, "", "click");
                                restart(500);                              
                                break;
                            case 12:
                                Console("Remonter la page vers le haut");
                                Functions.SimulClick("TOP_RIGHT", -10, 100, "", "click");
                                restart(500);                              
                                break;

                            case 13:
                                Console("Click sur Ouvrir une page...");
                                Functions.SimulClick("TOP_LEFT", 300, 355, "", "click");
                                restart(2000);                             
                                break;
                            case 14:
                                Console("Click sur Ensemble de pages...");
                                Functions.SimulClick("TOP_LEFT", 500, 355, "", "click");
                                restart(2000);                             
                                break;
                            case 15:
                                Console("Suppression de l'ancien");
                                Functions.SimulClick("CENTER", 220, 0, "", "click");//on indique que l'on veut supprimer l'ancien Home
                                restart(2000);                              
                                break;
                            case 16:
                                Console("Click sur URL");
                                Functions.SimulClick("CENTER", 0, 0, "", "click");//on click dans la case url
                                restart(2000);                              
                                break;
                            case 17:
                                Console("Saisie de google.fr");
                                // The second argument of Ecrire is false in both Chrome settings
                                // entries, where a separate click confirms the text, and true in
                                // the address-bar steps of the AdBlock actions.
                                Functions.Ecrire("google.fr", false);
                                restart(2000);                              
                                break;
                            case 18:
                                Console("Click pour valider");
                                Functions.SimulClick("CENTER", -150, 50, "", "click");
                                restart(2000);                              
                                break;
                            case 19:
                                Console("Click sur OK");
                                Functions.SimulClick("CENTER", 140, 100, "", "click");
                                restart(2000);                              
                                break;
                            case 20:
                                Console("Click sur Affiche Accueil");
                                Functions.SimulClick("TOP_LEFT", 300, 465, "", "click");
                                restart(2000);                             
                                break;
                            case 21:
                                Console("Click sur Page d'Accueil");
                                Functions.SimulClick("TOP_LEFT", 330, 490, "", "click");
                                restart(2000);                             
                                break;
                            case 22:
                                Console("Click sur Ouvrir cette page");
                                Functions.SimulClick("CENTER", -90, 40, "", "click");
                                restart(2000);                              
                                break;
                            case 23:
                                Console("Saisie URL");
                                Functions.SimulClick("CENTER", 0, 40, "", "click");//on click dans la case url
                                restart(2000);
                                break;
                            case 24:
                                Console("Saisie de google.fr");
                                // google.fr is typed a second time: cases 13 to 19 set the startup
                                // pages and cases 20 to 26 set the home page.
                                Functions.Ecrire("google.fr", false);
                                restart(2000);                              
                                break;
                            case 25:
                                Console("Click pour valider");
                                Functions.SimulClick("CENTER", 150, 40, "", "click");
                                restart(2000);                             
                                break;
                            case 26:
                                Console("Click sur OK");
                                Functions.SimulClick("CENTER", 90, 90, "", "click");
                                restart(2000);                             
                                break;
                            case 27:
                                Console("Click sur Toujours Afficher Favoris");
                                Functions.SimulClick("TOP_LEFT", 300, 515, "", "click");
                                restart(2000);                             
                                break;
                            case 28:
                                Console("Fermer");
                                // 20 px left of the top-right corner and 10 px down, the same
                                // close point used by both AdBlock actions.
                                Functions.SimulClick("TOP_RIGHT", -20, 10, "", "click");
                                restart(2000);
                                break;
                            default:
                                Console("Configuration de Google Chrome terminée");
                                Settings.NextEtape();
                                restart(100);
                                break;
                        }
                        break;
                        #endregion chromeREGLAGE
                        #region ADBLOCK INSTALL
                    //###################################
                    //#######ADBLOCK INSTALL#############
                    //###################################
                    case "Inst_Adblock":
                        // Opens Chrome maximised, types the extension's site into the address bar
                        // and clicks the store prompts at fixed positions.
                        switch (Settings.sous_etape)
                        {
                            case 0:
                                Console("Lancement de Google Chrome...");
                                lancerLogiciel(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86) + "\\Google\\Chrome\\Application\\chrome.exe", "-start-maximized", "");
                                restart(30000);
                                
                                break;
                                //####################################
                            case 1:
                                Console("Click dans la barre URL");
                                Functions.SimulClick("TOP_LEFT", 300, 50, "", "click");
                                restart(3000);                              
                                break;
                            case 2:
                                Console("Saisie de adblock.fr");
                                // The address is typed with true as the second argument; no
                                // confirm click follows, and 25 s pass before the install click.
                                Functions.Ecrire("adblockplus.org/fr/", true);
                                restart(25000);
                                break;

                                //####################################
                            case 3:
                                Console("Click sur Installer sur Chrome");
                                // Cases 3 to 7 all use the CENTER_TOP anchor; cases 4 to 7 click
                                // the same column at 270, 300, 330 and 360 px down, 1 s apart,
                                // stepping 30 px each time.
                                Functions.SimulClick("CENTER_TOP", 200, 510, "", "click");
                                restart(25000);
                                break;
                                //####################################
                            case 4:
                                Console("Click sur Ajouter");
                                Functions.SimulClick("CENTER_TOP", 0, 270, "", "click");
                                restart(1000);
                                break;

                            case 5:
                                Functions.SimulClick("CENTER_TOP", 0, 300, "", "click");
                                restart(1000);
                                break;

                            case 6:
                                Functions.SimulClick("CENTER_TOP", 0, 330, "", "click");
                                restart(1000);
                                break;

                            case 7:
                                Functions.SimulClick("CENTER_TOP", 0, 360, "", "click");
                                restart(1000);
                                break;
                                //####################################
                            case 8:
                                Console("Installation en cours...");
                                restart(25000);
                                break;
                            case 9:
                                Console("Fermer");
                                Functions.SimulClick("TOP_RIGHT", -20, 10, "", "click");
                                restart(2000);
                                break;

                            default:
                                Console("Fin d'installation d'AdBlock");
                                Settings.NextEtape();
                                restart(100);
                                break;

                        }//fin switch sous_etape#
                        break;
                #endregion

                    #region Decrocher Icones
                    //###################################################
                    //######DECONNEXION ICONES WIN INIT#################
                    //###################################################
                    case "Decrocher_Icones":

                        // Under this action name the steps repeat the start of Inst_Adblock:
                        // Chrome, the same address, an install click and a confirm click, with
                        // centre-relative coordinates and 25 s waits.
                        switch (Settings.sous_etape)
                        {
                            case 0:
                                Console("Lancement de Google Chrome...");
                                lancerLogiciel(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86) + "\\Google\\Chrome\\Application\\chrome.exe", "-start-maximized", "");
                                restart(30000);
                                
                                break;
                                //####################################
                            case 1:
                                Console("Click dans la barre URL");
                                Functions.SimulClick("TOP_LEFT", 300, 50, "", "click");
                                restart(3000);
                                break;
                            case 2:
                                Console("Saisie de adblock.fr");
                                Functions.Ecrire("adblockplus.org/fr/", true);
                                restart(25000);
                                break;
                                //####################################
                            case 3:
                                Console("Click sur Installer sur Chrome");
                                // 200 px right of and 150 px below the centre, where Inst_Adblock
                                // uses a CENTER_TOP point instead.
                                Functions.SimulClick("CENTER", 200, 150, "", "click");
                                restart(25000);
                                break;
                                //####################################
                            case 4:
                                Console("Click sur Ajouter");
                                Functions.SimulClick("CENTER", 50, -80, "", "click");
                                restart(25000);
                                break;
                            case 5:
                                Console("Fermer");
                                Functions.SimulClick("TOP_RIGHT", -20, 10, "", "click");
                                restart(2000);
                                break;

                            default:
                                Console("Fin d'installation d'AdBlock");
                                Settings.NextEtape();
                                restart(100);
                                break;

                        }//fin switch sous_etape
                        break;
                #endregion Decrocher Icones

                #region prefile
                    //###################################################
                    //######DEPLACEMENT FICHIER UTILITSATEUR#################
                    //###################################################
                    case "FichierUser":
                        // Moves the user files to the folder typed in tb_chemin on the background
                        // worker, then polls Settings.etat until it is true.
                        switch (Settings.sous_etape)
                        {
                            case 0:
                                Console("Déplacement des fichiers p.Utilisateurs.");
                                // Only an existing folder is accepted; the path is taken from the
                                // text box at this moment, not from the saved settings.
                                if (Directory.Exists(tb_chemin.Text))
                                {
                                    // Settings.destination and Settings.etat are the state shared
                                    // with the worker: etat is cleared before RunWorkerAsync
                                    // starts, and case 1 waits for it to become true.
                                    Settings.destination = tb_chemin.Text;
                                    Settings.etat = false;
                                    // RunWorkerAsync throws InvalidOperationException if the
                                    // worker is still busy; the outer catch then logs it and the
                                    // sub-step stays at 0.
                                    bg_worker.RunWorkerAsync(1);
                                }
                                else
                                {
                                    MessageBox.Show("Erreur de configuration : sélectionnez un chemin valide! ");
                                    // With an invalid path the run stops on a modal message box
                                    // until it is dismissed, then NextEtape is called; the 60 s
                                    // wait below is still requested.
                                    Settings.NextEtape(); //Rien à déplacer : étape suivante
                                }
                                
                                restart(60000);
                                break;
                            case 1:
                                if (Settings.etat == false)
                                {//Si le deplacement n'est pas terminé
                                    Console("Déplacement en cours...");
                                    // Held at 1 while etat is false; the flag is checked again
                                    // every 30 s.
                                    Settings.sous_etape--;
                                    restart(30000);
                                }
                                else
                                {//Sinon on avance dans le programme principal
                                    //on signal a l'utilisateur la fin#
                                    //on repasse l'etat a false pour le prochain deplacement
                                    Settings.etat = false;
                                    Console("Déplacement terminé. ");
                                    restart(1000);
                                }
                                break;

                            default:
                                Settings.NextEtape();
                                restart(500);
                                break;

                        }
                        break;
                    #endregion

                #region Desinstallation

                    //###################################################
                    //######Désinstallation de logiciel tiers################
                    //###################################################
                    case "Desinstallation":
                        // Uninstalls the programs ticked in CheckListBoxEtape one at a time: the
                        // first ticked name is matched against prog, its uninstaller is run and
                        // watched, and the name is removed from the list so that the next pass
                        // sees the following one.
                        int nb_prog_sel = 0;

                        //On annule les précedentes valeurs pour ne pas avoir d'erreur
                        Array.Clear(prog_des, 0, prog_des.Length);

                        // CheckedItems is enumerated as strings; prog_des must have room for every
                        // ticked item, otherwise the indexer throws and the outer catch logs it
                        // with the sub-step unchanged.
                        foreach (string item in CheckListBoxEtape.CheckedItems)
                        {
                            prog_des[nb_prog_sel] = item.ToString();
                            nb_prog_sel++;
                        }

                        // With nothing ticked, including after case 2 has removed the last item,
                        // etape is advanced directly instead of through NextEtape.
                        if (nb_prog_sel == 0)
                        {
                            //Si aucun logiciel n'est sélectionné on passe à la suite du process#
                            Settings.etape++;
                            // -1 plus the shared increment starts the following action at sub-step
                            // 0.
                            Settings.sous_etape = -1;
                            restart(1000);

                        }
                        else
                        {//Si des logiciels sont sélectionné on réalise l'action 
                            foreach (Programmes prg in prog)
                            {
                                // Only prog_des[0] is compared, so the other ticked names wait
                                // their turn until the ones before them are removed; if no entry
                                // of prog has that name, no case runs and no restart is requested
                                // in this pass.
                                if (prog_des[0] == prg.nom_programme)
                                {
                                    switch (Settings.sous_etape)
                                    {
                                        case 0:
                                            Console("Désinstallation de " + prg.nom_programme + "...");
                                            // Process.Start with the uninstaller path and its
                                            // parameter string; a missing uninstaller throws, the
                                            // outer catch logs it and the sub-step stays at 0.
                                            Process.Start(prg.chemin_uninstall, prg.parametre);
                                            restart(1000);
                                            break;
                                        case 1:
                                            // GetProcessesByName takes the name without .exe; an
                                            // empty array means no process of that name is left
                                            // and the uninstall is treated as finished.
                                            Process[] pname = Process.GetProcessesByName(prg.processus);

                                            if (pname.Length != 0)
                                            {
                                                Console("Désinstallation en cours...");
                                                // Held at 1 while the process exists, checked every
                                                // 2 s.
                                                Settings.sous_etape--;
                                                restart(2000);
                                            }
                                            else
                                            {
                                                restart(1000);
                                            }

                                            break;
                                        case 2:
                                            Console("Désinstallation de " + prg.nom_programme + " terminée !");
                                            //On enlève le nom du programme, une fois celui-ci terminé#
                                            Settings.sous_etape = -1;//-1 car il y'a un +1 derriere à la fin#
                                            // Removing the item also removes it from CheckedItems,
                                            // so the next pass's prog_des[0] is the following
                                            // ticked program, run from sub-step 0 again.
                                            CheckListBoxEtape.Items.Remove(prg.nom_programme);
                                            restart(1000);
                                            break;
                                    }
                                    // This break leaves the foreach after the first match, so a
                                    // name listed twice in prog is handled only once per pass.
                                    break;
                                }
                            }
                        }
                        break;

                #endregion

                    #region MAJ windows
                    //###################################################
                    //######MISE A JOUR WINDOWS##########################
                    //###################################################

                    case "MAJWindows":
                        switch (Settings.sous_etape)
                        {
                            case 0:
                                // winupdate.bat is run from the system folder beside the
                                // application's executable.
                                lancerLogiciel(Application.StartupPath + "\\system\\winupdate.bat", "", "");
                                Console("Lancement des mise à jours windows");
                                restart(3000);
                                break;
                            case 1:
                                // The click is sent 120 px above the centre with no process name.
                                Functions.SimulClick("CENTER", 0, -120, "", "click");
                                // 7 200 000 ms is two hours, the single wait given to the updates
                                // before the restart sub-steps.
                                restart(7200000);
                                break;

                            case 2:
                                Console("Sauvegarde des cases à cocher, redémarrage");
                                restart(5000);
                                break;
                            case 3:
                                restart(3000);
                                break;
                            case 4:
                                // Reboots after 3 s and requests no restart; the sub-step becomes
                                // 5 after the shared increment, so this action's default branch is
                                // what remains when the method runs again.
                                Process.Start("shutdown", "/r /t 3");
                                break;
                            default:
                                Settings.NextEtape();
                                restart(500);
                                break;
                        }
                        break;
                    #endregion MAJWins

                    #region vider dossier MAJ
                    //###################################################
                    //######VIDER DOSSIER TELEMAJ##########################
                    //###################################################
                    case "Vider_MAJ":
                        // Empties the Windows Update download folder by deleting it and creating
                        // it again, then checks that it is empty.
                        string destination = @"C:\Windows\SoftwareDistribution\Download";
                        switch (Settings.sous_etape)
                        {
                            case 0:
                                Console("Supression des fichiers de mise a jour dejà effectuées");
                                try
                                {
                                    // Deletion and re-creation have separate try blocks, so a
                                    // failed delete is logged and the folder is still created if
                                    // it has gone; CreateDirectory does nothing when the folder
                                    // still exists.
                                    supprDossier(destination);
                                }
                                catch (Exception ex)
                                {
                                    ConsoleErrors(ex, "Vider_MAJ");
                                }
                                try
                                {
                                    Directory.CreateDirectory(destination);
                                }
                                catch (Exception ex)
                                {
                                    ConsoleErrors(ex, "Vider_MAJ");
                                }
                                restart(5000);
                                break;
                            case 1:
                                // If the folder is missing at this point, GetDirectories throws
                                // DirectoryNotFoundException and the outer catch logs it with the
                                // sub-step left at 1.
                                if ((Directory.GetDirectories(destination).Length == 0) &&
                                                (Directory.GetFiles(destination).Length == 0))
                                {
                                    Console("Suppression Terminée !");
                                    restart(2000);
                                }
                                else
                                {
                                    Console("Suppression en cours...");
                                    // Held at 1 while anything remains, checked every 10 s.
                                    Settings.sous_etape--;
                                    restart(10000);
                                }
                                break;

                            default:
                                Settings.NextEtape();
                                restart(500);
                                break;
                        }
                        break;
                        #endregion

                    #region Supp mcafee
                    //###################################################
                    //######SUPPRESSION MC AFFEE##########################
                    //###################################################

                    case "Des_McAfee":

                        switch (Settings.sous_etape)
                        {
                            case 0:

                                // The presence of mcuihost.exe under the 64-bit Program Files path
                                // decides between running the removal and skipping it.
                                if (File.Exists(@"C:\Program Files\McAfee\MSC\mcuihost.exe"))
                                {
                                    Console("Lancement de la desinstallation de McAfee");

                                }
                                else
                                {
                                    Console("McAfee n'est pas installé sur ce poste");
                                    // 8 becomes 9 after the shared increment, which is the default
                                    // branch: a machine without McAfee goes straight to the next
                                    // action.
                                    Settings.sous_etape = 8;
                                }
                                restart(1000);
                                break;
                            case 1:
                                // The uninstall page is opened through mcuihost.exe with the
                                // arguments shown; every click that follows targets the mcuihost
                                // process, and the first comes 20 s later.
                                lancerLogiciel(@"C:\Program Files\McAfee\MSC\mcuihost.exe", @"/body:misp://MSCJsRes.dll::uninstall.html /id:uninstall", "");
                                restart(20000);
                                break;

                            case 2:
                                Console("Coche la case pour desinstaller");
                                // Two checkboxes in one column near the left edge, at 298 and 328
                                // px down from the top-left corner.
                                Functions.SimulClick("TOP_LEFT", 43, 298, "mcuihost", "click");
                                restart(1000);
                                break;
                            case 3:
                                Console("Supprime tout les fichiers");
                                Functions.SimulClick("TOP_LEFT", 64, 328, "mcuihost", "click");
                                restart(1000);
                                break;
                            case 4:
                                Console("Click sur supprimer");
                                Functions.SimulClick("BOT_RIGHT", -40, -40, "mcuihost", "click");
                                restart(1000);
                                break;
                            case 5:
                                Console("Click sur supprimer");
                                // The same lower-right point is clicked a second time, this time
                                // followed by 10 s of waiting.
                                Functions.SimulClick("BOT_RIGHT", -40, -40, "mcuihost", "click");
                                restart(10000);
                                break;
                            case 6:
                                Console("Ne pas envoyer");
                                Functions.SimulClick("BOT_LEFT", 120, -75, "mcuihost", "click");
                                restart(1000);
                                break;
                            case 7:
                                Console("Ne pas redemarrer");
                                Functions.SimulClick("BOT_LEFT", 120, -45, "mcuihost", "click");
                                restart(1000);
                                break;
                            case 8:
                                if (Functions.IsProcessRunning("mcuihost"))
                                {
                                    Console("Desinstallation en cours...");
                                    // Three decrements and the shared increment turn 8 into 6:
                                    // while mcuihost runs, the two decline clicks of cases 6 and 7
                                    // are sent again before each new check, about every 32 s.
                                    Settings.sous_etape--;
                                    Settings.sous_etape--;
                                    Settings.sous_etape--;
                                    restart(30000);
                                }
                                else
                                {
                                    Console("Desinstallation de McAfee terminé");
                                    restart(1000);
                                }
                                break;
                            default:
                                Settings.NextEtape();
                                restart(500);
                                break;
                        }
                        break;
                    #endregion Supp mcafee

                    #region Supp Web adbisor
                    //###################################################
                    //######SUPPRESSION WEB ADVISOR##########################
                    //###################################################

                    case "Des_WebAdvisor":
                        switch (Settings.sous_etape)
                        {
                            case 0:
                                // The uninstaller path is written out under the 32-bit Program
                                // Files folder.
                                if (File.Exists(@"C:\Program Files (x86)\McAfee\SiteAdvisor\uninstall.exe"))
                                {
                                    Console("Lancement de la desinstallation de McAfee Web Advisor");

                                }
                                else
                                {
                                    Console("McAfee Web Advisor n'est pas installé sur ce poste");
                                    // 4 becomes 5 after the shared increment, the default branch.
                                    Settings.sous_etape = 4;
                                }
                                restart(1000);
                                break;
                            case 1:
                                lancerLogiciel(@"C:\Program Files (x86)\McAfee\SiteAdvisor\uninstall.exe", "", "");
                                restart(20000);
                                break;
                            case 2:
                                Console("Click sur tout supprimer");
                                // The process name uninstall is the name of the uninstaller file
                                // that was started; the 40 s after this click cover the removal.
                                Functions.SimulClick("BOT_RIGHT", -150, -50,"uninstall","click");
                                restart(40000);
                                break;
                            case 3:
                                Console("Click sur non merci");
                                Functions.SimulClick("BOT_LEFT", 150, -50, "uninstall", "click");
                                restart(3000);
                                break;
                            case 4:
                                if (Functions.IsProcessRunning("uninstall"))
                                {
                                    // Two decrements turn 4 into 3 after the increment: while a
                                    // process named uninstall runs, the decline click is sent
                                    // again before each check, every 10 s.
                                    Settings.sous_etape--;
                                    Settings.sous_etape--;
                                    restart(10000);
                                }
                                else
                                {
                                    Console("Desinstallation de McAfee Web Advisor terminé");
                                    restart(1000);
                                }
                                break;
                            default:
                                Settings.NextEtape();
                                restart(500);
                                break;
                        }
                        break;
                    #endregion Supp Web adbisor

                    #region Supp Asus GiftBox
                    //###################################################
                    //######SUPPRESSION ASUS GIFTBOX#######################
                    //###################################################
                    case "Des_AsusGiftbox":
                        switch (Settings.sous_etape)
                        {
                            case 0:
                                if (File.Exists(@"C:\Program Files (x86)\Asus\Giftbox\uninstall.exe"))
                                {
                                    Console("Lancement de la desinstallation de Asus Giftbox");

                                }
                                else
                                {
                                    Console("Asus Giftbox n'est pas installé sur ce poste");
                                    // 4 becomes 5 after the shared increment, the default branch.
                                    Settings.sous_etape = 4;
                                }
                                restart(1000);
                                break;
                            case 1:
                                lancerLogiciel(@"C:\Program Files (x86)\Asus\Giftbox\uninstall.exe", "", "");
                                restart(10000);
                                break;

                            case 2:
                                Console("Click sur désinstaller");
                                Functions.SimulClick("BOT_RIGHT", -160, -30, "uninstall", "click");
                                restart(30000);
                                break;

                            case 3:

                                // Any process named uninstall holds this step at 3, checked every
                                // 10 s, including one left by another program's uninstaller.
                                if (Functions.IsProcessRunning("uninstall"))
                                {
                                    Console("Desinstallation en cours...");
                                    Settings.sous_etape--;
                                    restart(10000);
                                }
                                else
                                {
                                    Console("Desinstallation de Asus Giftbox terminé");
                                    restart(1000);
                                }
                                break;
                            default:
                                Settings.NextEtape();
                                restart(500);
                                break;
                        }
                        break;
                    #endregion Supp Asus GiftBox

                    #region Supp WebStorage
                    //###################################################
                    //######SUPPRESSION WEBSTORAGE#######################
                    //###################################################
                    case "Des_WebStorage":
                        switch (Settings.sous_etape)
                        {
                            case 0:
                                // ProgramFilesX86 gives the 32-bit Program Files folder on this
                                // machine, with uninst.exe under Asus\WebStorage.
                                if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86) + "\\Asus\\WebStorage\\uninst.exe"))
                                {
                                    Console("Lancement de la desinstallation de WebStorage");

                                }
                                else
                                {
                                    Console("WebStorage n'est pas installé sur ce poste");
                                    // 4 becomes 5 after the shared increment, the default branch.
                                    Settings.sous_etape = 4;
                                }
                                restart(1000);
                                break;
                            case 1:
                                lancerLogiciel(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86) + "\\Asus\\WebStorage\\uninst.exe", "", "");
                                restart(3000);
                                break;
                            case 2:
                                // Au_ is the process name targeted here and watched in case 4, not
                                // the uninst.exe that was started.
                                Functions.SimulClick("TOP_LEFT", 160, 110,"Au_","click");
                                restart(10000);
                                break;

                            case 3:
                                Console("Desinstallation en cours...");
                                Functions.SimulClick("CENTER", 80, 80, "", "click");
                                // Ecrire receives an empty string with true as the second
                                // argument, the same second argument the AdBlock actions use after
                                // typing an address.
                                Functions.Ecrire("", true);
                                restart(1000);
                                break;
                            case 4:

                                if (Functions.IsProcessRunning("Au_"))
                                {
                                    // Two decrements turn 4 into 3: while Au_ runs, the centre
                                    // click and the Ecrire call repeat before each check, 30 s
                                    // apart.
                                    Settings.sous_etape--;
                                    Settings.sous_etape--;
                                    restart(30000);
                                }
                                else
                                {
                                    Console("Desinstallation de Webstorage terminé");
                                    restart(1000);
                                }
                                break;
                            default:
                                Settings.NextEtape();
                                restart(500);
                                break;
                        }
                        break;
                    #endregion Supp WebStorage

                    #region Supp Giftbox
                    //###################################################
                    //######SUPPRESSION GIFTBOX#################
                    //###################################################
                    case "Des_Giftbox":
                        switch (Settings.sous_etape)
                        {
                            case 0:
                                if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86) + "\\Asus\\Giftbox\\uninstall.exe"))
                                {
                                    Console("Lancement de la desinstallation de Giftbox");

                                }
                                else
                                {
                                    Console("Giftbox n'est pas installé sur ce poste");
                                    // 2 becomes 3 after the shared increment, so the next pass
                                    // runs case 3.
                                    Settings.sous_etape = 2;
                                }
                                restart(1000);
                                break;
                            case 1:
                                lancerLogiciel(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86) + "\\Asus\\Giftbox\\uninstall.exe", "", "");
                                restart(3000);
                                break;
                            
                            case 2:
                                Functions.SimulClick("TOP_LEFT", 160, 110, "Au_", "click");
                                restart(10000);
                                break;

                            case 3:
                                Console("Desinstallation en cours...");
                                Functions.SimulClick("CENTER", 80, 80, "", "click");
                                Functions.Ecrire("", true);
                                restart(1000);
                                break;
                            case 4:

                                if (Functions.IsProcessRunning("Au_"))
                                {
                                    Settings.sous_etape--;
                                    Settings.sous_etape--;
                                    restart(30000);
                                }
                                else
                                {
                                    Console("Desinstallation de Giftbox terminé");
                                    restart(1000);
                                }
                                break;
                            default:
                                Settings.NextEtape();
                                restart(500);
                                break;
                        }
                        break;
                    #endregion Supp Giftbox

                    #region Supp PARTITIONWIZARD
                    //###################################################
                    //######SUPPRESSION PARTITION WIZARD FREE#################
                    //###################################################
                    case "Des_PartitionWizard":
                        // Reads the same PARTW entry as Inst_PartitionWizard, which installs it.
                        leLogiciel = (Logiciel)MesLogiciel["PARTW"];
                        switch (Settings.sous_etape)
                        {
                            case 0:
                                // unins000.exe inside dos_install is tested, so here dos_install
                                // is read as a folder, while Inst_PartitionWizard passes the same
                                // value to File.Exists as a file.
                                if (File.Exists(leLogiciel.dos_install + "\\unins000.exe"))
                                {
                                    Console("Lancement de la desinstallation de " + leLogiciel.nom);

                                }
                                else
                                {
                                    Console(leLogiciel.nom + " n'est pas installé sur ce poste");
                                    // 5 becomes 6 after the shared increment: with no uninstaller
                                    // present the browser kill is skipped and the completion
                                    // message comes next.
                                    Settings.sous_etape = 5;
                                }
                                restart(5000);
                                break;
                            
                            case 1:
                                // The uninstaller is tested again after the 5 s wait; if it has
                                // gone, 4 turns into 5 and the next pass closes browsers instead
                                // of launching it.
                                if (File.Exists(leLogiciel.dos_install + "\\unins000.exe"))
                                {
                                    restart(100);
                                }
                                else
                                {
                                    restart(100);
                                    Settings.sous_etape = 4;//il se peut que le logiciel soit déjà lancé#
                                }
                                break;
                            case 2:
                                Console("Désinstallation de " + leLogiciel.nom + " en cours...");
                                lancerLogiciel(leLogiciel.dos_install + "\\unins000.exe", "", "");
                                restart(5000);
                                break;
                            case 3:
                                Console("Confirmation de desinstallation");
                                // The confirmation button is 100 px right of and 80 px below the
                                // centre, with no process name.
                                Functions.SimulClick("CENTER", 100, 80, "", "click");
                                restart(10000);
                                break;
                            case 4:
                                Console("Click sur oui pour terminer");
                                Functions.SimulClick("CENTER", 160, 70, "", "click");
                                restart(10000);
                                break;
                            case 5:
                                Console("Fermeture de la page internet");
                                //Focus sur google chrome ou IE Au cas où une page internet se serait ouverte pour être sûr
                                Functions.KillNavigateur();
                                restart(5000);
                                break;
                            case 6:
                                Console("Désinstallation de " + leLogiciel.nom + " terminée");
                                restart(5000);
                                break;
                            default:
                                Settings.NextEtape();
                                restart(500);
                                break;
                        }
                        break;
                    #endregion Supp PARTITIONWIZARD

                    #region Supp Malwarebytes
                    //###################################################
                    //######SUPPRESSION Malwarebytes####################
                    //###################################################
                    case "Des_MalwareBytes":
                        leLogiciel = (Logiciel)MesLogiciel["MALWE"];
                        switch (Settings.sous_etape)
                        {
                            case 0:
                                if (File.Exists(leLogiciel.dos_install + "\\unins000.exe"))
                                {
                                    Console("Lancement de la desinstallation de " + leLogiciel.nom);
                                    // The uninstaller is launched here in case 0 itself, unlike
                                    // the other removal actions, which launch it one case later.
                                    lancerLogiciel(leLogiciel.dos_install + "\\unins000.exe", "", "");
                                }
                                else
                                {
                                    Console(leLogiciel.nom + " n'est pas installé sur ce poste");
                                    // 4 becomes 5 after the shared increment, the default branch,
                                    // which also sends its click at 100, 70 from the centre even
                                    // when nothing was uninstalled.
                                    Settings.sous_etape = 4;
                                }
                                restart(5000);
                                break;
                            case 1:
                                Console("Confirmation de desinstallation");
                                Functions.SimulClick("CENTER", 50, 80, "", "click");
                                restart(1000);
                                break;
                            case 2:
                                Console("Désinstallation de " + leLogiciel.nom + " en cours....");
                                // A fixed 60 s with no process check before the default branch.
                                restart(60000);
                                break;
                            default:
                                Console("Désinstallation de " + leLogiciel.nom + " terminée");
                                Functions.SimulClick("CENTER", 100, 70, "", "click");
                                Settings.NextEtape();
                                restart(500);
                                break;
                        }
                        break;
                    #endregion Supp Malwarebytes

                    #region DESINSTALLER DRIVER BOOSTER
                    case "Des_Drivers":
                        // Reads the DRIB_ entry, the same one Inst_Drivers installs.
                        leLogiciel = (Logiciel)MesLogiciel["DRIB_"];
                        switch (Settings.sous_etape)
                        {
                            case 0:
                                if (File.Exists(leLogiciel.dos_install + "\\unins000.exe"))
                                {
                                    Console("Lancement de la desinstallation de " +leLogiciel.nom);
                                    lancerLogiciel(leLogiciel.dos_install + "\\unins000.exe", "", "");
                                    // 10 s for the uninstaller window before the confirmation
                                    // click.
                                    restart(10000);
                                }
                                else
                                {
                                    Console(leLogiciel.nom + " n'est pas installé sur ce poste");
                                    // 2 becomes 3 after the shared increment, so the next pass
                                    // clicks the second box in the SetupHlp window.
                                    Settings.sous_etape = 2;
                                    restart(500);
                                }
                                break;
                            case 1:
                                Console("Confirmation de desinstallation");
                                Functions.SimulClick("CENTER", 60, 80, "", "click");
                                restart(5000);
                                break;
                            case 2:
                                Console("Coche la case 1");
                                // Cases 2 to 5 tick four boxes in one column 70 px from the left,
                                // at 105, 135, 165 and 198 px down; each tick is followed by a
                                // click at offset 0, 0 from the top-left anchor.
                                Functions.SimulClick("TOP_LEFT", 70, 105, "SetupHlp","click");
                                Functions.SimulClick("TOP_LEFT", 0,0, "SetupHlp", "click");// je deplace la souris au centre du programme pour pouvoir cliquer sur le bouton
                                restart(500);
                                break;
                            case 3:
                                Console("Coche la case 2");
                                Functions.SimulClick("TOP_LEFT", 70, 135, "SetupHlp", "click");
                                Functions.SimulClick("TOP_LEFT", 0, 0, "SetupHlp", "click");// je deplace la souris au centre du programme pour pouvoir cliquer sur le bouton
                                restart(500);
                                break;
                            case 4:
                                Console("Coche la case 3");
                                Functions.SimulClick("TOP_LEFT", 70, 165, "SetupHlp", "click");
                                Functions.SimulClick("TOP_LEFT", 0, 0, "SetupHlp", "click");// je deplace la souris au centre du programme pour pouvoir cliquer sur le bouton
                                restart(500);
                                break;
                            case 5:
                                Console("Coche la case 4");
                                Functions.SimulClick("TOP_LEFT", 70, 198, "SetupHlp", "click");
                                Functions.SimulClick("TOP_LEFT", 0, 0, "SetupHlp", "click");// je deplace la souris au centre du programme pour pouvoir cliquer sur le bouton
                                restart(500);
                                break;
                            case 6:
                                Console("Valider");
                                // The confirm button is 230 px right of and 235 px below the
                                // top-left corner of SetupHlp.
                                Functions.SimulClick("TOP_LEFT", 230, 235, "SetupHlp", "click");
                                restart(5000);
                                break;
                            case 7:
                                Console("OK terminé");
                                Functions.SimulClick("CENTER", 170, 75, "", "click");
                                restart(5000);
                                break;
                            case 8:
                                Console("Desinstallation de " + leLogiciel.nom + " terminé");
                                restart(1000);
                                break;
                            default:
                                Settings.NextEtape();
                                restart(500);
                                break;
                        }
                        break;

                #endregion

                    #region Infos Demarrage
                    case "Infos_Brameren":
                        // Downloads and unzips the INF_K package, runs it once through a task
                        // scheduled one minute ahead, clicks its window twice and removes the
                        // task.
                        leLogiciel = (Logiciel)MesLogiciel["INF_K"];
                        switch (Settings.sous_etape)
                        {
                            case 0:
                                //Si le fihier existe déjà#
                                if (File.Exists(Settings.DossierTemp + "\\" + leLogiciel.fichier))
                                {
                                    // Cached file: 1 here becomes 2 after the switch, skipping the
                                    // unzip; the restart(1000) below is called too, so this pass
                                    // requests two restarts.
                                    Settings.sous_etape++;
                                    restart(100);
                                }
                                else
                                {
                                    Console("Téléchargement de " + leLogiciel.nom); Telecharger(leLogiciel.dl_url, Settings.DossierTemp + "\\" + leLogiciel.fichier, leLogiciel.extension); 
                                }
                                
                                // Called on both branches, including right after Telecharger
                                // returns; in that case the sub-step is 1 and the unzip runs next.
                                restart(1000);
                                break;

                            case 1:
                                Console("Décompresion des fichiers " + leLogiciel.nom);
                                // Extracts into DossierTemp, where the task in case 2 finds
                                // fichier.
                                dezipper(Settings.DossierTemp + "\\" + leLogiciel.fichier, Settings.DossierTemp, leLogiciel.extension);
                                restart(3000);
                                break;
                            case 2:
                                Console("Programmation de Infos Brameren");
                                // The start time is one minute from now cut to hours and minutes:
                                // at 14:59:30, AddMinutes(1) gives 15:00:30 and the string is
                                // 15:00, with InvariantCulture so the digits do not depend on the
                                // machine's culture.
                                planifierTache("Infos_Brameren", Settings.DossierTemp + "\\" + leLogiciel.fichier, "ONCE /st " + DateTime.Now.AddMinutes(1).ToString("HH:mm", CultureInfo.InvariantCulture), true);
                                
                                // Because seconds are dropped, the start time given to the task is
                                // between 0 and 60 s after now, so the 65 s wait always covers it.
                                restart(65000);
                                break;
                            case 3:
                                // Two clicks on the window of leLogiciel.processus with
                                // Thread.Sleep between them, which blocks the calling thread for
                                // that second.
                                Functions.SimulClick("CENTER", 150, 50, leLogiciel.processus, "click");
                                Thread.Sleep(1000);
                                Functions.SimulClick("CENTER", 230, 30, leLogiciel.processus, "click");
                                Console("Mise à jour des informations systèmes terminée");
                                restart(2000);
                                break;
                            default:
                                Console(leLogiciel.nom + " terminé!");
                                // Called with empty program and schedule and false, the form every
                                // action in this file uses to remove its task.
                                planifierTache("Infos_Brameren", "", "", false);
                                Settings.NextEtape();
                                restart(100);
                                break;
                        }
                        break;

                #endregion Information sur les prochaines actions

                #region Mot De Passe
                    //###################################################
                    //####Supprimer le mot de passe Windows####################
                    //####Obligatoire pour toute opération d'installation######
                    //###################################################
                    case "Supp_Password":
                        // Clears the password of the account named in Settings.Utilisateur by
                        // scheduling cmd.exe as a task one minute ahead, waiting for a cmd window
                        // and typing a net user command into it.
                        switch (Settings.sous_etape)
                        {
                            case 0:
                                Console("Planification de la tache");
                                // Same HH:mm rule as the other one-minute tasks: at 08:12:40 the
                                // task is given 08:13.
                                planifierTache("SuppPassword", "C:\\Windows\\System32\\cmd.exe", "ONCE /st " + DateTime.Now.AddMinutes(1).ToString("HH:mm", CultureInfo.InvariantCulture), true); 
                                restart(10000);

                                break;
                            case 1:
                                Console("Vérification de l'existance de cmd");
                                // Any process named cmd counts, not only the one the task starts.
                                if (Functions.IsProcessRunning("cmd"))
                                {
                                    restart(500);
                                }
                                else
                                {
                                    // Held at 1 by going back to 0, checked every 10 s until a cmd
                                    // process exists.
                                    Settings.sous_etape--;
                                    restart(10000);

                                }
                                break;
                            case 2:
                                // The cmd window gets a click at its centre, then the typed net
                                // user command with the escaped name and * prompts for a new
                                // password and its confirmation: the first Enter runs the command
                                // and the next two answer both prompts with nothing, which leaves
                                // the password empty, and exit closes the window.
                                Console("Suppresion du mot de passe");
                                //On click sur le cmd pour lui donner le focus#
                                Functions.SimulClick("CENTER", 0, 0, "cmd", "click");
                                //On sperecrit a l'invité de cmd le nouveau mot de passe
                                SendKeys.Send("net user \"" + EchapperSendKeys(Settings.Utilisateur) + "\" *{ENTER}{ENTER}{ENTER} exit {ENTER}");
                                restart(1000);
                                break;
                            case 3:
                                Console("Suppresion de la tache planifiée");
                                // The task is removed after 1 s, once the keys have been sent.
                                planifierTache("SuppPassword", "", "", false);
                                restart(1000);
                                break;
                            default:
                                Console("Tache terminée!");
                                Settings.NextEtape();
                                restart(100);
                                break;
                        }
                        break;

                    case "Reload_Password":
                        switch (Settings.sous_etape)
                        {
                            case 0:
                                Console("Planification de la tache");
                                // Same scheduling as Supp_Password, but the next check follows
                                // after 1 s rather than 10 s.
                                planifierTache("ReloadPassword", "C:\\Windows\\System32\\cmd.exe", "ONCE /st " + DateTime.Now.AddMinutes(1).ToString("HH:mm", CultureInfo.InvariantCulture), true); 
                                restart(1000);
                                break;
                            case 1:
                                Console("Vérification de l'existance de cmd");
                                if (Functions.IsProcessRunning("cmd"))
                                {
                                    restart(500);
                                }
                                else
                                {
                                    Settings.sous_etape--;
                                    restart(10000);
                                }
                                break;
                            case 2:
                                Console("Récupération du mot de passe");
                                //On click sur le cmd pour lui donner le focus#
                                Functions.SimulClick("CENTER", 0, 0, "cmd", "click");
                                //On sperecrit a l'invité de cmd le nouveau mot de passe
                                SendKeys.Send("net user \"" + EchapperSendKeys(Settings.Utilisateur) + "\" *{ENTER}" + EchapperSendKeys(Settings.password) + "{ENTER}" + EchapperSendKeys(Settings.password) + "{ENTER} exit {ENTER}");
                                restart(1000);
                                break;
                            case 3:
                                Console("Suppresion de la tache planifiée. Tache terminée!");
                                planifierTache("ReloadPassword", "", "", false);
                                restart(1000);
                                break;
                            default:
                                Console("Tache terminée!");
                                Settings.NextEtape();
                                restart(100);
                                break;

                        }
                        break;

                #endregion Mot De Passe

                #region DirectX
                    case "Inst_DirectX":
                        // Installs the DIX11 setup unless its file is already in dos_install,
                        // clicking through the dxwsetup window.
                        leLogiciel = (Logiciel)MesLogiciel["DIX11"];
                        switch (Settings.sous_etape)
                        {
                            // Here the installed state is judged by fichier existing inside
                            // dos_install, the same file name as the download.
                            case 0:
                                //Si deja installé#
                                if (File.Exists(leLogiciel.dos_install + "\\" + leLogiciel.fichier))
                                {
                                    Console(leLogiciel.nom + " est déjà installé sur ce poste");
                                    // 10 becomes 11 after the shared increment, past the cases
                                    // listed for this action.
                                    Settings.sous_etape = 10;
                                }
                                restart(500);
                                break;

                            case 1:
                                // Si le fihier existe déjà#
                                if (File.Exists(Settings.DossierTemp + "\\" + leLogiciel.fichier))
                                {
                                    Settings.sous_etape++;
                                    restart(100);
                                }
                                else
                                {
                                    Console("Téléchargement de " + leLogiciel.nom); Telecharger(leLogiciel.dl_url, Settings.DossierTemp + "\\" + leLogiciel.fichier, "exe");  
                                }
                                break;
                            case 2:
                                Console("Téléchargement terminé");
                               
                                pb_etape.Value = 0;
                                restart(500);
                        break;
                            case 3:
                                Console("Lancement de " + leLogiciel.nom);
                                lancerLogiciel(Settings.DossierTemp + "\\" + leLogiciel.fichier, "", "");
                        restart(5000);
                        break;
                            case 4:
                                Console("Acceptation des conditions d'utilisation");
                                // Every click in this action targets dxwsetup, at points relative
                                // to the centre; cases 5, 7 and 8 click the same point 100 px
                                // right and 150 px down.
                                Functions.SimulClick("CENTER", 0, 80, "dxwsetup", "click");
                                restart(1000);
                                break;
                            case 5:
                                Console("Page suivante");
                                Functions.SimulClick("CENTER", 100, 150, "dxwsetup", "click");
                                restart(1000);
                                break;
                            case 6:
                                Console("Interdiction d'installation de Bing");
                                Functions.SimulClick("CENTER", 0, 0, "dxwsetup", "click");//je clique sur la case pour ne pas installer Bing#
                                restart(1000);
                                break;
                            case 7:
                                Console("Installation en cours...");
                                Functions.SimulClick("CENTER", 100, 150, "dxwsetup", "click");
                                restart(5000);
                                break;
                            case 8:
                                Console("Logiciel correctement installé!");
                                Functions.SimulClick("CENTER", 100, 150, "dxwsetup", "click");
                                restart(1000);
                                break;
                        }
                        break;
                #endregion DirectX

                    #region SP3_XP_86
                    case "Inst_SP3":
                        // Downloads the WXP86 package, launches it and clicks its license pages
                        // relative to the centre of leLogiciel.processus.
                        leLogiciel = (Logiciel)MesLogiciel["WXP86"];
                        switch (Settings.sous_etape)
                        {
                            case 0:
                                if (File.Exists(Settings.DossierTemp + "\\" + leLogiciel.fichier))
                                {
                                    // Cached file: the next pass is case 2, the launch.
                                    Settings.sous_etape++;
                                    restart(100);
                                }
                                else
                                {
                                    Console("Téléchargement de " + leLogiciel.nom + " en cours...");
                                    Telecharger(leLogiciel.dl_url, Settings.DossierTemp + "\\" + leLogiciel.fichier, "exe");
                                    
                                }
                        break;

                            case 1:
                                Console("Téléchargement terminé");
                                pb_etape.Value = 0;
                                restart(500);
                                break;

                            case 2:
                                Console("Installation de " + leLogiciel.nom + "en cours...");
                                lancerLogiciel(Settings.DossierTemp + "\\" + leLogiciel.fichier, "", "");
                                restart(30000);
                                break;

                            case 3:
                                //#Validation des licenses
                                Functions.SimulClick("CENTER", 0, 150, leLogiciel.processus, "click");
                                restart(3000);
                                break;
                            case 4:
                                //#Validation des licenses
                                Functions.SimulClick("CENTER", 20, 100, leLogiciel.processus, "click");
                                restart(3000);
                                break;
                            case 5:
                        Console("Installation en cours...");
                        //#Validation des licenses
                        Functions.SimulClick("CENTER", 20, 150, leLogiciel.processus, "click");
                        // Two decrements turn 5 into 4 after the increment, so the next pass runs
                        // case 4 again and cases 4 and 5 repeat, with 3 s and 10 s waits.
                        Settings.sous_etape--;
                        Settings.sous_etape--;
                        restart(10000);
                        break;
                            case 6:
                                Functions.SimulClick("CENTER", 0, 120, leLogiciel.processus, "click");
                                restart(3000);
                                break;
                            case 7:
                                Functions.SimulClick("CENTER", 0, 150, leLogiciel.processus, "click");
                                restart(2000);
                                break;
                        }
                        break;
                #endregion SP3_XP_86

                    #region vérification du disque
                    case "SFC_SCANNOW":
                        // Runs a batch file from the SFC__ package through a scheduled task and
                        // waits for the entry's process to end.
                        leLogiciel = (Logiciel)MesLogiciel["SFC__"];
                        switch (Settings.sous_etape)
                        {
                            case 0:
                                // Unlike most download steps, this one always waits 1 s and
                                // advances, whether or not a download was started.
                                if (!File.Exists(Settings.DossierTemp + "\\" + leLogiciel.fichier))
                                {
                                    Console("Telechargement de " + leLogiciel.nom + " en cours...");
                                    Telecharger(leLogiciel.dl_url, Settings.DossierTemp + "\\" + leLogiciel.fichier, "exe");
                                }
                                restart(1000);
                                break;

                            case 1:
                                Console("Décompresion des fichiers " + leLogiciel.nom);
                                // The fixed type "exe" is passed to dezipper, while the CCleaner
                                // and WinCleanup steps pass the entry's extension.
                                dezipper(Settings.DossierTemp + "\\" + leLogiciel.fichier, Settings.DossierTemp, "exe");
                                restart(3000);
                                break;
                            case 2:
                                Console("lancement...");
                                // sfc_scannow.bat comes from the unzipped package in DossierTemp
                                // and is started by a task at the next HH:mm minute, as for
                                // Infos_Brameren.
                                planifierTache("SFC_SCANNOW", Settings.DossierTemp + "\\sfc_scannow.bat", "ONCE /st " + DateTime.Now.AddMinutes(1).ToString("HH:mm", CultureInfo.InvariantCulture), true); 
                                try
                                {
                                    // The downloaded archive is deleted right after scheduling;
                                    // the batch file itself stays in DossierTemp.
                                    File.Delete(Settings.DossierTemp + "\\" + leLogiciel.fichier);
                                }
                                catch (Exception ex)
                                {
                                    ConsoleErrors(ex, "SFC_SCANNOW");
                                    restart(65000);
                                    break;
                                }
                                
                                restart(65000);
                                break;
                            
                            case 3:
                                if (Functions.IsProcessRunning(leLogiciel.processus))
                                {
                                    Console("Vérification des fichier sytème en cours....");
                                    // Held at 3 while leLogiciel.processus runs, checked every 30
                                    // s.
                                    Settings.sous_etape--;
                                    
                                    
                                    restart(30000);
                                }
                                else
                                {
                                    restart(1000);
                                }
                                break;

                            default:
                                Console(leLogiciel.nom + " terminer");
                                planifierTache("SFC_SCANNOW", "", "", false);
                                Settings.NextEtape();
                                restart(100);
                                break;
                        }
                        break;
                    #endregion verification du disque

                    #region check disque
                    //###################################################
                    //######Verifier disque##########################
                    //###################################################
                    case "CHK_DSK":
                        // Same layout as SFC_SCANNOW with the CHK__ package and chk_dsk.bat, plus
                        // keys sent to answer the program's prompt.
                        leLogiciel = (Logiciel)MesLogiciel["CHK__"];
                        switch (Settings.sous_etape)
                        {
                            case 0:
                                if (!File.Exists(Settings.DossierTemp + "\\" + leLogiciel.fichier))
                                {
                                    Console("Telechargement de " + leLogiciel.nom + " en cours...");
                                    Telecharger(leLogiciel.dl_url, Settings.DossierTemp + "\\" + leLogiciel.fichier, "exe");
                                }
                                restart(1000);
                                break;

                            case 1:
                                Console("Décompresion des fichiers " + leLogiciel.nom);
                                dezipper(Settings.DossierTemp + "\\" + leLogiciel.fichier, Settings.DossierTemp, "exe");
                                restart(3000);
                                break;
                            case 2:
                                Console("lancement...");
                                // The task name CHK_DSK is reused by the default branch to remove
                                // it.
                                planifierTache("CHK_DSK", Settings.DossierTemp + "\\chk_dsk.bat", "ONCE /st " + DateTime.Now.AddMinutes(1).ToString("HH:mm", CultureInfo.InvariantCulture), true);
                                try
                                {
                                    File.Delete(Settings.DossierTemp + "\\" + leLogiciel.fichier);
                                }
                                catch (Exception ex)
                                {
                                    ConsoleErrors(ex, "chkdsk");
                                    restart(65000);
                                    break;
                                }

                                restart(65000);
                                break;

                            case 3:
                                if (Functions.IsProcessRunning(leLogiciel.processus))
                                {
                                    Console("La vérification des secteurs du disque s'effectuera au redémarrage de la machine.");
                                    // The window of leLogiciel.processus is clicked at its centre,
                                    // then o and Enter are sent to answer its prompt;
                                    // SendKeys.Send does not wait for the keys to be processed.
                                    Functions.SimulClick("CENTER", 0, 0, leLogiciel.processus, "click");
                                    SendKeys.Send("o");
                                    SendKeys.Send("{ENTER}");
                                    // The step repeats every second while the process is present,
                                    // sending o and Enter again each time.
                                    Settings.sous_etape--;
                                    restart(1000);
                                }
                                else
                                {
                                    restart(1000);
                                }
                                break;

                            default:
                                Console(leLogiciel.nom + " terminer");
                                planifierTache("CHK_DSK", "", "", false);
                                Settings.NextEtape();
                                restart(100);
                                break;
                        }
                        break;
                #endregion check disque

                    #region Suppr hiber
                    case "POWER_CFG":
                        leLogiciel = (Logiciel)MesLogiciel["CFGOF"];
                        switch (Settings.sous_etape)
                        {
                            case 0:
                                Console("Planification de la tache");
                                // Here the time is built from Hour and Minute + 1 without padding:
                                // at 9:05 the string is 9:6.
                                planifierTache("CFGOFF", "C:\\Windows\\System32\\cmd.exe", "ONCE /st " + Convert.ToString(DateTime.Now.Hour) + ":" + Convert.ToString(DateTime.Now.Minute+1), true);
                                restart(1000);
                                break;
                            case 1:
                                Console("Vérification de l'existance de cmd");
                                if (Functions.IsProcessRunning("cmd"))
                                {
                                    restart(500);
                                }
                                else
                                {
                                    // Held at 1 by going back to 0 until a cmd process exists,
                                    // checked every 10 s.
                                    Settings.sous_etape--;
                                    restart(10000);
                                }
                                break;
                            case 2:
                                Console("Suppression des fichiers d'hibernation");
                                //On click sur le cmd pour lui donner le focus#
                                Functions.SimulClick("CENTER", 0, 0, "cmd", "click");
                                // powercfg /h off is typed into the cmd window opened by the task,
                                // after a click at its centre.
                                SendKeys.Send("powercfg /h off{ENTER}");
                                restart(1000);
                                break;
                            case 3:
                                Console("Suppresion de la tache planifiée. Tache terminée!");
                                planifierTache("CFGOFF", "", "", false);
                                // The cmd process is ended once the task has been removed, so the
                                // window that received the command closes.
                                Functions.KillProcessus("cmd");
                                restart(1000);
                                break;
                            default:
                                Console(leLogiciel.nom + " terminer");
                                Settings.NextEtape();
                                restart(100);
                                break;
                        }
                        break;
                #endregion suppr hiber

                #region DESINSTALLER MISE A JOUR W10
                    case "Des_MaJ_W10":
                        // Downloads and unzips the D_W10 package, runs it through a task one
                        // minute ahead and waits while any cmd process runs.
                        leLogiciel = (Logiciel)MesLogiciel["D_W10"];
                        switch (Settings.sous_etape)
                        {

                            case 0:
                            //Si le fihier existe déjà#
                            if (File.Exists(Settings.DossierTemp + "\\" + leLogiciel.fichier))
                            {
                                // Cached file: 1 here becomes 2 after the switch, skipping the
                                // unzip; the restart(1000) below is also called.
                                Settings.sous_etape++;
                                restart(100);
                            }
                            else
                            {
                                Console("Téléchargement de " + leLogiciel.nom); Telecharger(leLogiciel.dl_url, Settings.DossierTemp + "\\" + leLogiciel.fichier, leLogiciel.extension);
                            }
                            restart(1000);
                            break;

                        case 1:
                                Console("Décompresion des fichiers " + leLogiciel.nom);
                                dezipper(Settings.DossierTemp + "\\" + leLogiciel.fichier, Settings.DossierTemp, leLogiciel.extension);
                                restart(3000);
                                break;
                            case 2:
                                Console("Programmation de la desinstallation");
                                // The task runs fichier from DossierTemp, the same name that was
                                // downloaded and unzipped; the 60 s wait precedes the cmd check.
                                planifierTache("DesinstallerMaJW10", Settings.DossierTemp + "\\" + leLogiciel.fichier, "ONCE /st " + DateTime.Now.AddMinutes(1).ToString("HH:mm", CultureInfo.InvariantCulture), true); 
                                
                                restart(60000);
                                break;
                            case 3:
                                Console("Vérification de l'existance de cmd");
                                // Here a running cmd holds the step at 3, the reverse of
                                // Supp_Password, where the step waits for cmd to appear.
                                if (Functions.IsProcessRunning("cmd"))
                                {
                                    Settings.sous_etape--;
                                    restart(10000);
                                }
                                else
                                {
                                    restart(500);
                                }
                                break;
                            case 4:
                                Console("Suppresion de la tache planifiée");
                                planifierTache("DesinstallerMaJW10", "", "", false);
                                restart(1000);
                                break;
                            default:
                                Console("Tache terminée !");
                                Settings.NextEtape();
                                restart(100);
                                break;

                        }
                        break;

                #endregion DESINSTALLER MISE A JOUR W10

                    #region MSE
                        case "Des_MSE":
                        // Downloads the MSE__ file, opens a command prompt and types a start
                        // command with /u, then clicks two points in a window of the setup process
                        // and removes the entry's shortcut.
                        leLogiciel = (Logiciel)MesLogiciel["MSE__"];
                        switch (Settings.sous_etape)
                        {
                         case 0:
                                Console("Téléchargement du fichier");
                                // The file is downloaded on every run of this action, and the next
                                // step follows after 1 s whatever the download's state.
                                Telecharger(leLogiciel.dl_url, Settings.DossierTemp + "\\" + leLogiciel.fichier, "exe");
                                restart(1000);
                                break;
                            case 1:
                                Console("Lancement de cmd...");
                                lancerLogiciel(@"C:\Windows\System32\cmd.exe", "", "");

                                restart(2000);
                                break;
                            case 2:
                                Console("Lancement de la désinstallation");
                                Functions.SimulClick("CENTER", 0, 0, "cmd", "click");
                                // The typed command names mseinstall.exe in DossierTemp rather
                                // than fichier; start runs it apart from the prompt, and exit
                                // closes the prompt.
                                SendKeys.Send("start "+Settings.DossierTemp + "\\mseinstall.exe /u{ENTER}exit{ENTER}");
                                restart(2000);
                                break;
                            case 3:
                                Console("Désinstallation en cours");
                                // Both clicks target a process named setup, on one row 340 px
                                // down, at 300 and then 530 px from the left.
                                Functions.SimulClick("TOP_LEFT", 300, 340,"setup","click");
                                restart(30000);
                                break;
                            case 4:
                                Console("Désinstallation en cours");
                                Functions.SimulClick("TOP_LEFT", 530, 340, "setup", "click");
                                restart(1000);
                                break;
                            case 5:
                                Console("Supression du racourci");
                                // Modif_Icone with an empty name, the form the Icones action uses
                                // for the entries that are not renamed.
                                Functions.Modif_Icone((Logiciel)MesLogiciel["MSE__"], "", Settings);
                                restart(1000);
                                break;
                            default:
                                Console("Désinstallation de " + leLogiciel.nom + " terminée");
                                Settings.NextEtape();
                                restart(500);
                                break;
                        }
                        break;
                #endregion MSE

                    #region services REPAIR
                    case "ServicesRepair":
                        // Downloads and runs the SEREP program, answers its prompts with
                        // keystrokes only and removes the CC Support folder from the public
                        // desktop.
                        leLogiciel = (Logiciel)MesLogiciel["SEREP"];
                            switch (Settings.sous_etape)
                            {
                                case 0:
                                    //Si le fihier existe déjà#
                                    if (!File.Exists(Settings.DossierTemp + "\\" + leLogiciel.fichier))
                                    {
                                        Console("Téléchargement de " + leLogiciel.nom); Telecharger(leLogiciel.dl_url, Settings.DossierTemp + "\\" + leLogiciel.fichier, "exe");  
                                    }
                                    // Always advances after 1 s, whether or not a download was
                                    // started.
                                    restart(1000);
                                    break;
                                case 1:
                                    Console("Lancement du logiciel en cours");
                                    lancerLogiciel(Settings.DossierTemp + "\\" + leLogiciel.fichier, "", "");
                                    restart(15000);
                                    break;
                                case 2:
                                    Console("Réparation en cours...");
                                    // Enter is sent 15 s after the launch to whichever window has
                                    // focus, since SendKeys.Send does not name a process.
                                    SendKeys.Send("{ENTER}");
                                    restart(5000); ;
                                    break;
                                case 3:
                                    Console("Empêcher le redémarrage");
                                    //On déplace la sélection sur non pour bloquer le redémarrage
                                    SendKeys.Send("{RIGHT}");
                                    SendKeys.Send("{ENTER}");
                                    restart(5000);
                                    break;
                                case 4:
                                    //je supprime le dossier Cc Support pour ne pas refaire la manip#
                                    Console("Suppression du dossier CC Support");
                                    // The folder is removed only if it exists, and a failure is
                                    // logged without stopping the action.
                                    if (Directory.Exists(Settings.BureauPublic + "\\CC Support"))
                                    {
                                        try
                                        {
                                            supprDossier(Settings.BureauPublic + "\\CC Support");
                                        }
                                        catch (Exception ex)
                                        {
                                            ConsoleErrors(ex, "Service Repair");
                                        }
                                    }
                                    restart(2000);
                                    break;
                                case 5:
                                    Console("Tache terminée!");
                                    restart(1000);
                                    break;

                                default:
                                    Settings.NextEtape();
                                    restart(500);
                                    break;
                            }
                        break;
                    #endregion services REPAIR

                    #region CleanMGR
                    case "CleanMGR":
                        switch (Settings.sous_etape)
                        {
                            case 0:
                                Console("Lancement de cleanmgr en cours");
                                lancerLogiciel(@"C:\Windows\System32\cleanmgr.exe", "", "");
                                restart(3000);
                                break;
                            case 1:
                                Console("Calcul en cours....");
                                // Clicked 50 px left of and 30 px below the centre of the cleanmgr
                                // window; 10 s of waiting follow with no process check.
                                Functions.SimulClick("CENTER", -50, 30, "cleanmgr", "click");
                                restart(500);
                                break;
                            case 2:
                                Console("Analyse en cours....");
                                restart(10000);
                                break;
                            default:
                                Settings.NextEtape();
                                restart(500);
                                break;
                        }
                        break;
                     #endregion cleanmgr

                    #region ACTION MANUEL
                    case "Action_Manuel":
                        switch (Settings.sous_etape)
                        {
                            case 0:
                                Console("Lancement des Actions Manuelles.");
                                // Show is modeless, so this pass returns at once and case 1 polls
                                // Application.OpenForms for the form.
                                Form fm = new Form_manuel();
                                fm.Show();
                                restart(1000);
                                break;

                            case 1:
                                foreach (Form frm in Application.OpenForms)
                                {
                                    if (frm is Brameren.Form_manuel)
                                    {
                                        // Each open Form_manuel decrements the sub-step once, so
                                        // one open form keeps case 1 repeating every 3 s; with two
                                        // open, the sub-step falls to -1 and the next pass runs
                                        // case 0 and shows another form. The settings are saved
                                        // with sub-step 0 before force_reboot becomes man, so that
                                        // value reaches the XML only with the save of a later
                                        // pass.
                                        Settings.sous_etape--;//On retourne a l'etape precedante pour toujours repasser dans l'etape suivante
                                        Functions.SaveParametresXml(ref Settings);//On sauvegarde pour le redemarrage du processus
                                        Settings.force_reboot = "man";//On signal que le logiciel sera considere en Action Manuel
                                    }
                                }
                                restart(3000);
                                break;

                            case 2:
                                Console("Action manuelle terminé");
                                // Set back to oui once no Form_manuel is open.
                                Settings.force_reboot = "oui";
                                restart(500);
                                break;

                            default:
                                Console("Action manuelle terminé. Reprise de l'execution automatique");
                                Settings.NextEtape();
                                restart(500);
                                break;
                        }
                        break;
                    #endregion Action Manuel

                    #region PAUSE
                    case "Pause":
                        
                        switch (Settings.sous_etape)
                        {
                            case 0:
                                Console("Mise en pause par l'utilisateur...");
                                Klaxon();
                                // MessageBox.Show blocks this pass until the message is dismissed;
                                // only then is the 100 ms restart requested.
                                MessageBox.Show("Une action manuelle doit être effectué. L'application a été mise en Pause. Une fois les actions terminées cliquer Reprendre pour continuer.");                                
                                restart(100);
                                break;
                            case 1:
                                // The timer is stopped and no restart is requested, so the
                                // sub-step rests at 2 and nothing moves on until the method runs
                                // again, which then executes case 2.
                                timer.Stop();
                                bt_lancer.Text = "    Reprise";
                                bt_lancer.Image = Properties.Resources.play;
                                // force_reboot is non while paused and goes back to oui in case 2.
                                Settings.force_reboot = "non";
                                break;
                            case 2:
                                Console("Pause terminée. Reprise des actions a faire");
                                timer.Start();
                                bt_lancer.Text = "    Pause";
                                bt_lancer.Image = Properties.Resources.pause;
                                Settings.force_reboot = "oui";
                                restart(1000);
                                break;
                            default:
                                Settings.NextEtape();
                                restart(500);
                                break;
                        }
                        break;
                    #endregion PAUSE
                    #region AUTO RESTART
                    case "Redemarrage":
                        switch (Settings.sous_etape)
                        {
                            case 0:
                                Console("Redemarrage de la machine...");
                                restart(2000);
                                break;
                            case 1:
                                // Immediate reboot with no restart request; the sub-step left
                                // behind is 2, so when this action runs again its default branch
                                // moves on.
                                Process.Start("shutdown", "/r /t 0");
                                break;
                            default:
                                Console("Redemarage effectué. Reprise des actions a faire");
                                Settings.NextEtape();
                                restart(500);
                                break;
                        }
                        break;
                #endregion AUTO RESTART
                    #region SHUTDOWN
                    case "Arreter":

                        switch (Settings.sous_etape)
                        { 
                            case 0:
                                Console("Arret de la machine...");
                                restart(2000);
                                break;
                            case 1:
                                // Immediate shutdown, with the same sub-step handling as the
                                // reboot action.
                                Process.Start("shutdown", "/s /t 0");
                                break;
                            default:
                                Settings.NextEtape();
                                restart(500);
                                break;
                        }
                        break;
                    #endregion AUTO RESTART

                    #region VERIFICATION
                    case "Verifier":
                        switch (Settings.sous_etape)
                        {
                            case 0:
                            // pb_etape's maximum is set to 22 for the checks and put back to 100
                            // in the default branch; each case adds 1 to the bar.
                            pb_etape.Maximum = 22;
                            pb_etape.Increment(1);
                            // The report tabs are enabled and switched to tabPage5, where the
                            // images set by the following cases are shown.
                            gb_rapport.Enabled = true;
                            gb_rapport.SelectedTab = tabPage5;
                            
                            Console("Demarrage du processus de verification");
                            lb_pb_etape.Text = "Verification en cours";
                            restart(500);
                                break;
                            case 1:
                            pb_etape.Increment(1);
                            Console("Verification d'absence de fichier d'hibernation");
                            // The file tested is C:\hiberfile.sys; the yes image means no file of
                            // that name exists.
                            if (File.Exists("C:\\hiberfile.sys"))
                                {
                                    pb_hibernation.Image = Properties.Resources.no;
                                }
                                else
                                {
                                    pb_hibernation.Image = Properties.Resources.yes;
                                }
                                restart(500);
                                break;
                            case 2:
                            pb_etape.Increment(1);
                            Console("Verification d'absence du dossier Utilisateur dans " + Settings.DossierUser);
                            // A Pictures folder under DossierUser is taken as the sign that the
                            // user folders are still there; its presence shows no.
                            if (Directory.Exists(Settings.DossierUser + "\\Pictures\\"))
                                {
                                    pb_dos_utilisateur.Image = Properties.Resources.no;
                                }
                                else
                                {
                                    pb_dos_utilisateur.Image = Properties.Resources.yes;
                                }
                                restart(500);
                                break;
                            case 3:
                            pb_etape.Increment(1);
                            Console("Verification que le dossier de MAJ Windows est vide");
                            // GetFileSystemEntries throws if the folder is missing; the outer
                            // catch then logs it and the sub-step stays at 3.
                            if (Directory.GetFileSystemEntries("C:\\Windows\\SoftwareDistribution\\Download\\").Length != 0)
                                {
                                    pb_dos_maj.Image = Properties.Resources.no;
                                }
                                else
                                {
                                    pb_dos_maj.Image = Properties.Resources.yes;
                                }
                                restart(500);
                                break;
                            case 4:
                            pb_etape.Increment(1);
                            Console("Verification d'absence du dossier Adwcleaner");
                            // The folder is tested under the 32-bit Program Files path only.
                            if (Directory.Exists("C:\\Program Files (x86)\\Adwcleaner\\"))
                                {
                                    pb_dos_adwcleaner.Image = Properties.Resources.no;
                                }
                                else
                                {
                                    pb_dos_adwcleaner.Image = Properties.Resources.yes;
                                }
                                restart(500);
                                break;
                            case 5:
                            pb_etape.Increment(1);
                            Console("Verification UAC Activé");
                            // The key is opened with read-write permission although only GetValue
                            // is used; OpenSubKey returns null for a missing key, and the
                            // null-conditional chain then compares null with "0".
                            RegistryKey writeKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\System", RegistryKeyPermissionCheck.ReadWriteSubTree);
                                // Only the exact string 0 shows no; a missing key or value, or any
                                // other value such as 1, shows yes.
                                if (writeKey?.GetValue("EnableLUA")?.ToString() == "0") //valeur absente : UAC activé par défaut
                                {
                                    pb_uac.Image = Properties.Resources.no;
                                }
                                else
                                {
                                    pb_uac.Image = Properties.Resources.yes;
                                }
                                writeKey?.Close();
                                restart(500);
                                break;
                            case 6:
                            pb_etape.Increment(1);
                            Console("Vérification  du paramétrage de veille");
                            // A true desactiver_mise_en_veille shows no.
                            if (Settings.desactiver_mise_en_veille == true)
                                {
                                    pb_dos_veille.Image = Properties.Resources.no;
                                }
                                else
                                {
                                    pb_dos_veille.Image = Properties.Resources.yes;
                                }
                                restart(500);
                                break;
                            case 7:
                            pb_etape.Increment(1);
                            Console("Vérification du rapport");
                            // Any text at all in console_rapport shows no; only an empty report
                            // shows yes.
                            if (console_rapport.Text != "")
                                {
                                    pb_dos_rapport.Image = Properties.Resources.no;
                                }
                                else
                                {
                                    pb_dos_rapport.Image = Properties.Resources.yes;
                                }
                                restart(500);
                                break;
                            case 8:
                            pb_etape.Increment(1);
                            Console("Vérification de la prise en compte des points de restauration");
                            // A false result from RestoreAvailable shows no.
                            if (RestorePointService.RestoreAvailable() == false)
                                {
                                    pb_dos_restauration.Image = Properties.Resources.no;
                                }
                                else
                                {
                                    pb_dos_restauration.Image = Properties.Resources.yes;
                                }
                                restart(500);
                                break;
                            case 9:
                            pb_etape.Increment(1);
                            Console("Verification d'absence du dossier Brameren");
                            // yes is shown only once DossierTemp no longer exists.
                            if (Directory.Exists(Settings.DossierTemp))
                                {
                                    pb_dos_brameren.Image = Properties.Resources.no;
                                }
                                else
                                {
                                    pb_dos_brameren.Image = Properties.Resources.yes;
                                }
                                restart(500);
                                break;
                            default:
                                Console("Toutes les verifications sont terminées");
                                Settings.NextEtape();
                                // Bar reset after NextEtape, ready for the next action.
                                pb_etape.Value = 0;
                                pb_etape.Maximum = 100;
                                restart(500);
                                break;
                        }
                        break;
                    #endregion VERIFICATION

                    #region POINT RESTAURATION

                    case "PointRestauration":
                        switch(Settings.sous_etape)
                        { 
                            case 0:
                                Console("Création d'un point de restauration");
                                try
                                {
                                    // StartRestore returns whether the point was created; both
                                    // outcomes and any exception only write to the console, and
                                    // the action moves on either way.
                                    if (RestorePointService.StartRestore("Brameren", CreateRestorePointCs.RestorePoint.RestoreType.Checkpoint))
                                    {
                                        Console("Le point de restauration a bien été crée");
                                    }
                                    else
                                    {
                                        Console("Le point de restauration n'a pas pu être créé");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    ConsoleErrors(ex, "PointRestauration");
                                }
                            restart(500);
                            break;

                        default:
                            Settings.NextEtape();
                            restart(500);
                            break;
                        }
                        break;
                        #endregion POINT RESTAURATION

                    #region Désactiver service SKYPE DEMARRAGE
                    case "Des_service_start":
                        // The Run key under the current user; the value named Skype is the one
                        // removed.
                        string AppKeyPath = @"Software\Microsoft\Windows\CurrentVersion\Run";
                        switch (Settings.sous_etape)
                        {
                            case 0:
                                Console("Désactivation du service Skype au démarrage");
                                // OpenSubKey with true opens the key for writing and returns null
                                // when the key is missing; DeleteValue on null then throws
                                // NullReferenceException, which the catch logs like any other
                                // error.
                                RegistryKey key = Registry.CurrentUser.OpenSubKey(AppKeyPath, true);
                                try
                                {
                                    // DeleteValue with only a name throws ArgumentException when
                                    // the value does not exist, so a machine without the Skype
                                    // entry logs an error here and still moves on.
                                    key.DeleteValue("Skype");
                                }
                                catch (Exception ex)//Si une erreur survient dans la désinstallation sauter l'étape#
                                {
                                    ConsoleErrors(ex, "Désactiver services démarrage");
                                }
                                key?.Close();
                                // The single case calls NextEtape within the same pass; there is
                                // no case for any other sub-step.
                                Settings.NextEtape();
                                restart(500);
                                break;
                        }
                        break;
                        #endregion Désactiver service SKYPE DEMARRAGE
                    // Any action name with no case in this switch ends the run: the report view is
                    // shown and enabled, the launch button goes back to its start state and
                    // force_reboot to non.
                    default:
                        //####################################
                        //##################À faire Termine ##
                        gb_rapport.SelectedTab = tabPage5;
                        bt_lancer.Text = "    Lancer !";
                        bt_lancer.Image = Properties.Resources.play;
                        gb_rapport.Enabled = true;
                        Settings.force_reboot = "non";
                        pb_etape.Value = 0;
                        Console("Aucune action a executer");
                        // etape goes to 0 and sous_etape to -1, which the shared increment turns
                        // into 0, so a new run starts from the first action.
                        Settings.etape = 0;
                        Settings.sous_etape = -1;
                        Klaxon();
                        // The message box blocks until dismissed; no restart is requested, so no
                        // further pass follows from this branch.
                        MessageBox.Show("Le processus est terminé.\rVous pouvez a nouveau utiliser votre poste informatique normalement. Merci d'avoir utiliser BramerenTools", "Informations", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        
                        break;
                }
                // Runs after every case that returned normally; an exception anywhere in the
                // switch skips this increment and ActionText, leaving the sub-step as it was.
                Settings.sous_etape++; // J avance dans le pas de la tache a accomplir#
                // ActionText gets the current action index, which already points to the following
                // action when the case called NextEtape.
                ActionText(Settings.etape);
            }
            catch (Exception ex)
            {
                // Errors from any case are logged under Programme Principal; whether another pass
                // follows depends on whether the case reached its restart call before the
                // exception.
                ConsoleErrors(ex, "Programme Principal");
            }
        }

        //Protège les caractères spéciaux de SendKeys (+ ^ % ~ ( ) { } [ ])
        private static string EchapperSendKeys(string valeur)
        {
            // Null and empty are returned unchanged; Regex.Replace would throw
            // ArgumentNullException on null.
            if (string.IsNullOrEmpty(valeur))
            {
                return valeur;
            }
            // Each of + ^ % ~ ( ) { } [ ] is wrapped in braces, which SendKeys reads as that
            // literal character: a+b(1) becomes a{+}b{(}1{)}, and { becomes {{}.
            return Regex.Replace(valeur, @"[+^%~(){}\[\]]", "{$0}");
        }


        #endregion 


    }
}
