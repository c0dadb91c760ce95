/*
 * Holds the helper's user-facing strings as a static table: an outer dictionary keyed by
 * two-letter language code, each entry mapping the same twelve text keys to that language's
 * wording. MainWindow.SetupLanguage picks the inner dictionary by the selected Language.Key and
 * reads the window title, the language label and the two button captions from it. OnClosing reads
 * the abort prompt and its caption from that same dictionary. Both lookups use the indexer, so a
 * missing language code or text key throws KeyNotFoundException rather than returning a default
 * text.
 */
using System;
using System.Collections.Generic;

namespace LanguageHelper
{
    /// <summary>
    /// A static class with no instance state. The table is built once by the field initializer when
    /// the type is first used. A duplicate key in any of the collection initializers throws at that
    /// point, and the error surfaces as a TypeInitializationException on the first access to Words.
    /// </summary>
    internal static class Translations
    {
        /// <summary>
        /// Holds seventeen language entries: the fifteen codes that MainWindow offers in its combo
        /// box, plus "no" and "tr", whose texts are the English wording. The order of entries here
        /// does not affect the combo box, which follows the code list in Window_Loaded. To add a
        /// selectable language, give it an entry with all twelve keys here and add its code to that
        /// list. Most InstallDriver values embed \n to split the caption onto two lines. The field
        /// is public and mutable, and MainWindow only reads it.
        /// </summary>
        public static Dictionary<string,Dictionary<string,string>> Words = new Dictionary<string,Dictionary<string,string>>
        {
            {"en", new Dictionary<string,string>
                {
                    { "DriverNotInstalled", "Fiber optic driver is not installed" },
                    { "SelectLanguage", "Select Language" },
                    { "ChooseTypeOfInstallation", "Choose type of installation" },
                    { "Server", "Server" },
                    { "Terminal", "Terminal" },
                    { "SelectLanguageAndTypeOfInstallation", "Select Language and Type of Installation" },
                    { "AbortInstallationCaption", "Abort Installation" },
                    { "AbortInstallation", "Are you sure you want to abort installation ?" },
                    { "DriverOutOfDate", "USB Driver is out of date" },
                    { "InstallDriver", "Install USB Driver\n(for fibre optic only)" },
                    { "StartInstallation", "Start Installation" },
                    { "InstallServerApplication", "Install Server Application" },
                }
            },
            {"pl", new Dictionary<string,string>
                {
                    { "DriverNotInstalled", "Sterownik światłowodu nie jest zainstalowany" },
                    { "SelectLanguage", "Wybierz język" },
                    { "ChooseTypeOfInstallation", "Wybierz typ instalacji" },
                    { "Server", "Serwer" },
                    { "Terminal", "Terminal" },
                    { "SelectLanguageAndTypeOfInstallation", "Wybierz język oraz typ instalacji" },
                    { "AbortInstallationCaption", "Anuluj instalację" },
                    { "AbortInstallation", "Na pewno anulować instalację ?" },
                    { "DriverOutOfDate", "Sterownik USB jest niektualny" },
                    { "InstallDriver", "Zainstaluj sterownik USB\n(tylko dla światłowodu)" },
                    { "StartInstallation", "Rozpocznij instalację" },
                    { "InstallServerApplication", "Zainstaluj aplikację serwera" },
                }
            },
            {"it", new Dictionary<string,string>
                {
                    { "DriverNotInstalled", "Fibra ottica software del driver non è installato" },
                    { "SelectLanguage", "Scegli la lingua" },
                    { "ChooseTypeOfInstallation", "Scegliere il tipo di installazione" },
                    { "Server", "Server" },
                    { "Terminal", "Terminale" },
                    { "SelectLanguageAndTypeOfInstallation", "Selezionare la lingua e il tipo di installazione" },
                    { "AbortInstallationCaption", "Annulla l'installazione" },
                    { "AbortInstallation", "Sei sicuro di voler annullare l'installazione?" },
                    { "DriverOutOfDate", "Driver USB non è aggiornato" },
                    { "InstallDriver", "Installare il driver USB\n(solo per fibra ottica)" },
                    { "StartInstallation", "Avvia installazione" },
                    { "InstallServerApplication", "Installare l'applicazione server di" },
                }
            },
            {"pt", new Dictionary<string,string>
                {
                    { "DriverNotInstalled", "Fibra óptica software de driver não está instalado" },
                    { "SelectLanguage", "Selecione Linguagem" },
                    { "ChooseTypeOfInstallation", "Escolha o tipo de instalação" },
                    { "Server", "Servidor" },
                    { "Terminal", "Terminal" },
                    { "SelectLanguageAndTypeOfInstallation", "Selecione o idioma e tipo de instalação" },
                    { "AbortInstallationCaption", "Cancelar Instalação" },
                    { "AbortInstallation", "Tem certeza de que deseja cancelar a instalação?" },
                    { "DriverOutOfDate", "Driver USB está desatualizado" },
                    { "InstallDriver", "Instale o driver USB\n(para fibra óptica só)" },
                    { "StartInstallation", "Iniciar instalação" },
                    { "InstallServerApplication", "Instalar o aplicativo de servidor" },
                }
            },
            {"es", new Dictionary<string,string>
                {
                    { "DriverNotInstalled", "software del controlador de fibra óptica no está instalado" },
                    { "SelectLanguage", "Seleccionar idioma" },
                    { "ChooseTypeOfInstallation", "Elegir tipo de instalación" },
                    { "Server", "Servidor" },
                    { "Terminal", "Terminal" },
                    { "SelectLanguageAndTypeOfInstallation", "Seleccionar idioma y tipo de instalación" },
                    { "AbortInstallationCaption", "Cancelar la instalación" },
                    { "AbortInstallation", "¿Está seguro de que desea cancelar la instalación?" },
                    { "DriverOutOfDate", "El controlador USB no está actualizado" },
                    { "InstallDriver", "Instalar controlador USB\n(para la fibra óptica sólo)" },
                    { "StartInstallation", "Iniciar instalación" },
                    { "InstallServerApplication", "Instalar aplicación de servidor" },
                }
            },
            {"no", new Dictionary<string,string>
                {
                    { "DriverNotInstalled", "Fiber optic driver is not installed" },
                    { "SelectLanguage", "Select Language" },
                    { "ChooseTypeOfInstallation", "Choose type of installation" },
                    { "Server", "Server" },
                    { "Terminal", "Terminal" },
                    { "SelectLanguageAndTypeOfInstallation", "Select Language and Type of Installation" },
                    { "AbortInstallationCaption", "Abort Installation" },
                    { "AbortInstallation", "Are you sure you want to abort installation ?" },
                    { "DriverOutOfDate", "USB Driver is out of date" },
                    { "InstallDriver", "Install USB Driver\n(for fibre optic only)" },
                    { "StartInstallation", "Start Installation" },
                    { "InstallServerApplication", "Install Server Application" },
                }
            },
            {"fi", new Dictionary<string,string>
                {
                    { "DriverNotInstalled", "Valokuituyhteyden ohjainta ei ole asennettu" },
                    { "SelectLanguage", "Valitse kieli" },
                    { "ChooseTypeOfInstallation", "Valitse asennustyyppi" },
                    { "Server", "Palvelin" },
                    { "Terminal", "Terminaali" },
                    { "SelectLanguageAndTypeOfInstallation", "Valitse kieli ja asennuksen tyyppi" },
                    { "AbortInstallationCaption", "Peruuta asennus" },
                    { "AbortInstallation", "Oletko varma, että haluat peruuttaa asennuksen?" },
                    { "DriverOutOfDate", "USB ajuri on vanhentunut" },
                    { "InstallDriver", "Asenna USB-ajuri\n(vain valokuitu)" },
                    { "StartInstallation", "Aloita asennus" },
                    { "InstallServerApplication", "Asenna palvelinsovellus" },
                }
            },
            {"sv", new Dictionary<string,string>
                {
                    { "DriverNotInstalled", "Fiberoptisk drivrutin är inte installerad" },
                    { "SelectLanguage", "Välj språk" },
                    { "ChooseTypeOfInstallation", "Välj typ av installation" },
                    { "Server", "Server" },
                    { "Terminal", "Terminal" },
                    { "SelectLanguageAndTypeOfInstallation", "Välj språk och typ av installation" },
                    { "AbortInstallationCaption", "Avbryt installation" },
                    { "AbortInstallation", "Är du säker på att du vill avbryta installationen?" },
                    { "DriverOutOfDate", "USB-drivrutinen är inaktuell" },
                    { "InstallDriver", "Installera USB-drivrutinen\n(för endast fiberoptisk)" },
                    { "StartInstallation", "Starta installationen" },
                    { "InstallServerApplication", "Installera serverprogrammet" },
                }
            },
            {"zh", new Dictionary<string,string>
                {
                    { "DriverNotInstalled", "光纖驅動軟件沒有安裝" },
                    { "SelectLanguage", "選擇語言" },
                    { "ChooseTypeOfInstallation", "選擇安裝類型" },
                    { "Server", "服務器" },
                    { "Terminal", "終端" },
                    { "SelectLanguageAndTypeOfInstallation", "選擇安裝的語言和類型" },
                    { "AbortInstallationCaption", "取消安裝" },
                    { "AbortInstallation", "您確定要取消安裝嗎？" },
                    { "DriverOutOfDate", "USB驅動程序已過期" },
                    { "InstallDriver", "安裝USB驅動程序\n(只有光纖)" },
                    { "StartInstallation", "開始安裝" },
                    { "InstallServerApplication", "安裝服務器應用程序" },
                }
            },
            {"nl", new Dictionary<string,string>
                {
                    { "DriverNotInstalled", "Glasvezel driver software is niet geïnstalleerd" },
                    { "SelectLanguage", "Selecteer Taal" },
                    { "ChooseTypeOfInstallation", "Kies type installatie" },
                    { "Server", "Server" },
                    { "Terminal", "Terminal" },
                    { "SelectLanguageAndTypeOfInstallation", "Selecteer Taal en Type installatie" },
                    { "AbortInstallationCaption", "Installatie annuleren" },
                    { "AbortInstallation", "Weet u zeker dat u de installatie wilt annuleren?" },
                    { "DriverOutOfDate", "USB-stuurprogramma is verouderd" },
                    { "InstallDriver", "Installeer USB-stuurprogramma\n(alleen glasvezel)" },
                    { "StartInstallation", "Installatie starten" },
                    { "InstallServerApplication", "Installeer server applicatie" },
                }
            },
            {"fr", new Dictionary<string,string>
                {
                    { "DriverNotInstalled", "Logiciel pilote de fibre optique est non installé" },
                    { "SelectLanguage", "Sélectionnez la langue" },
                    { "ChooseTypeOfInstallation", "Choisissez le type d'installation" },
                    { "Server", "Serveur" },
                    { "Terminal", "Terminal" },
                    { "SelectLanguageAndTypeOfInstallation", "Sélectionnez la langue et le type d'installation" },
                    { "AbortInstallationCaption", "Annulation de l'installation" },
                    { "AbortInstallation", "Êtes-vous sûr de vouloir annuler l'installation?" },
                    { "DriverOutOfDate", "Pilote USB n'est pas à jour" },
                    { "InstallDriver", "Installez le pilote USB\n(pour fibre optique ne)" },
                    { "StartInstallation", "Démarrer l'installation" },
                    { "InstallServerApplication", "Installer l'application serveur" },
                }
            },
            {"da", new Dictionary<string,string>
                {
                    { "DriverNotInstalled", "Fiberoptisk driversoftware er ikke installeret" },
                    { "SelectLanguage", "Vælg sprog" },
                    { "ChooseTypeOfInstallation", "Vælg type af installation" },
                    { "Server", "Server" },
                    { "Terminal", "Terminal" },
                    { "SelectLanguageAndTypeOfInstallation", "Vælg sprog og type af installation" },
                    { "AbortInstallationCaption", "Annuller Installation" },
                    { "AbortInstallation", "Er du sikker på du vil annullere installationen?" },
                    { "DriverOutOfDate", "USB driver er forældet" },
                    { "InstallDriver", "Installer USB-driveren\n(kun fiberoptiske)" },
                    { "StartInstallation", "Start Installation" },
                    { "InstallServerApplication", "Installere server-program" },
                }
            },
            {"de", new Dictionary<string,string>
                {
                    { "DriverNotInstalled", "LWL-Treibersoftware ist nicht installiert" },
                    { "SelectLanguage", "Sprache auswählen" },
                    { "ChooseTypeOfInstallation", "Wählen Sie die Art der Installation" },
                    { "Server", "Server" },
                    { "Terminal", "Terminal" },
                    { "SelectLanguageAndTypeOfInstallation", "Wählen Sie Sprache und Art der Installation" },
                    { "AbortInstallationCaption", "Installation abbrechen" },
                    { "AbortInstallation", "Sind Sie sicher, dass Sie die Installation abrechen wollen?" },
                    { "DriverOutOfDate", "USB-Treiber ist nicht mehr aktuell" },
                    { "InstallDriver", "Installieren Sie den USB-Treiber\n(nur für Glasfaser)" },
                    { "StartInstallation", "Installation starten" },
                    { "InstallServerApplication", "Installation Server-Anwendung" },
                }
            },
            {"cs", new Dictionary<string,string>
                {
                    { "DriverNotInstalled", "Fiber software ovladače optika není nainstalován" },
                    { "SelectLanguage", "Zvolte jazyk" },
                    { "ChooseTypeOfInstallation", "Vyberte typ instalace" },
                    { "Server", "Server" },
                    { "Terminal", "Terminál" },
                    { "SelectLanguageAndTypeOfInstallation", "Vyberte jazyk a typ zařízení" },
                    { "AbortInstallationCaption", "Zrušit instalace" },
                    { "AbortInstallation", "Jste si jisti, že chcete zrušit instalaci?" },
                    { "DriverOutOfDate", "USB ovladač je zastaralý" },
                    { "InstallDriver", "Nainstalujte ovladač USB\n(pouze pro optická vlákna)" },
                    { "StartInstallation", "Spustit instalaci" },
                    { "InstallServerApplication", "Instalace serverové aplikace" },
                }
            },
            {"sl", new Dictionary<string,string>
                {
                    { "DriverNotInstalled", "Optični gonilnik ni nameščen" },
                    { "SelectLanguage", "Izbira jezika" },
                    { "ChooseTypeOfInstallation", "Izberite vrsto namestitve" },
                    { "Server", "Strežnik" },
                    { "Terminal", "Terminal" },
                    { "SelectLanguageAndTypeOfInstallation", "Izbira jezika in vrsta namestitve" },
                    { "AbortInstallationCaption", "Prekliči namestitev" },
                    { "AbortInstallation", "Ste prepričani, da želite preklicati namestitev?" },
                    { "DriverOutOfDate", "Gonilnik USB je zastarel." },
                    { "InstallDriver", "Namestitev gonilnika USB\n(samo optični kabel)" },
                    { "StartInstallation", "Zagon namestitve" },
                    { "InstallServerApplication", "Namestitev strežniške namestitve" },
                }
            },
            {"tr", new Dictionary<string,string>
                {
                    { "DriverNotInstalled", "Fiber optic driver is not installed" },
                    { "SelectLanguage", "Select Language" },
                    { "ChooseTypeOfInstallation", "Choose type of installation" },
                    { "Server", "Server" },
                    { "Terminal", "Terminal" },
                    { "SelectLanguageAndTypeOfInstallation", "Select Language and Type of Installation" },
                    { "AbortInstallationCaption", "Abort Installation" },
                    { "AbortInstallation", "Are you sure you want to abort installation ?" },
                    { "DriverOutOfDate", "USB Driver is out of date" },
                    { "InstallDriver", "Install USB Driver\n(for fibre optic only)" },
                    { "StartInstallation", "Start Installation" },
                    { "InstallServerApplication", "Install Server Application" },
                }
            },
            {"hr", new Dictionary<string,string>
                {
                    { "DriverNotInstalled", "Driver s optičkimi vlaknima nije instaliran" },
                    { "SelectLanguage", "Izaberi jezik" },
                    { "ChooseTypeOfInstallation", "Izaberi tip instalacije" },
                    { "Server", "Poslužitelj" },
                    { "Terminal", "Terminal" },
                    { "SelectLanguageAndTypeOfInstallation", "Odaberi jezik i tip instalacije" },
                    { "AbortInstallationCaption", "Prekini instalaciju" },
                    { "AbortInstallation", "Sigurno želite prekinuti instalaciju?" },
                    { "DriverOutOfDate", "USB driver je zastario" },
                    { "InstallDriver", "Instaliraj USB driver (samo optična vlakna)" },
                    { "StartInstallation", "Počni instalaciju" },
                    { "InstallServerApplication", "Instaliraj aplikaciju poslužitelja" },
                }
            },
        };
    }
}
