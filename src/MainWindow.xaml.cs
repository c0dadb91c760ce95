/*
 * Runs a language picker in front of two MSI installers. On load it fills the combo box with
 * fifteen languages, preselects one and applies its strings through SetupLanguage, which also
 * stores the table that OnClosing uses for its prompt. Each button calls Install, which launches
 * the matching package, hides the window until the installer process exits, then sets closing so
 * the window closes without asking.
 */
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using ObnoTec.Communication;

namespace LanguageHelper
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Set only by Install just before it closes the window, so OnClosing skips the abort
        /// confirmation.
        /// </summary>
        bool closing = false;
        /// <summary>
        /// Strings of the selected language, looked up from Translations.Words by SetupLanguage;
        /// OnClosing reads its abort texts from here.
        /// </summary>
        Dictionary<string, string> translations;
        Version latestDriverVersion = new Version("6.7.3.350");

        public MainWindow()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            if (AssemblyRalveTro.IsRalveTroSoftware())
            {
                installServer.Visibility = Visibility.Hidden;
            }

            var languages = "zh cs da de en es fr hr it nl pl pt fi sv sl".Split(' ').Select(n => new Language(n)).ToList();
            languagesComboBox.ItemsSource = languages;

            // The preference order is the system language, then English, then the first list
            // entry. For example, a de-AT culture gives "de", while "ja" has no entry and falls
            // back to English.
            string currentCulture = System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName;
            var first = languages.First();
            var en = languages.SingleOrDefault(l => l.Key == "en");
            var current = languages.SingleOrDefault(l => l.Key == currentCulture);
            languagesComboBox.SelectedItem = current ?? en ?? first;
            SetupLanguage();
        }

        private void Server_Click(object sender, RoutedEventArgs e)
        {
            Install("server");
        }

        private void Terminal_Click(object sender, RoutedEventArgs e)
        {
            Install("client");
        }

        private void Install(string type)
        {
            try
            {
                var lang = languagesComboBox.SelectedItem as Language;
                // Resolves Installers/<type>.msi next to the executable, e.g.
                // Installers\client.msi for the Terminal button.
                string msiPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Installers", type + ".msi");

                Process installer;
                // English uses the package as built; other languages run msiexec with a transform
                // named after type and key, e.g. TRANSFORMS="server-fr.mst".
                if (lang.Key == "en")
                {
                    installer = Process.Start(msiPath);
                }
                else
                {
                    installer = Process.Start("msiexec", " /i \"" + msiPath + "\" TRANSFORMS=\"" + type + "-" + lang.Key + ".mst\"");
                }

                // The window stays hidden while WaitForExit blocks the UI thread until the
                // installer ends.
                this.Hide();
                this.ShowInTaskbar = false;
                installer.WaitForExit();
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs after success or a reported error alike, so every install attempt ends the
                // helper without the abort prompt.
                closing = true;
                this.Close();
            }
        }

        private void SetupLanguage()
        {
            translations = Translations.Words[(languagesComboBox.SelectedItem as Language).Key];
            this.Title = translations["SelectLanguageAndTypeOfInstallation"];
            selectLanguage.Text = translations["SelectLanguage"];
            this.Server.Inlines.Clear();
            this.Server.Inlines.Add(translations["InstallServerApplication"]);
            this.Terminal.Content = translations["StartInstallation"];
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            if (!closing)
            {
                if (System.Windows.MessageBox.Show(translations["AbortInstallation"], translations["AbortInstallationCaption"], MessageBoxButton.YesNo) == MessageBoxResult.No)
                {
                    e.Cancel = true;
                }
            }
            base.OnClosing(e);
        }

        private void languagesComboBox_SelectionChanged_1(object sender, SelectionChangedEventArgs e)
        {
            SetupLanguage();
        }
    }
}
