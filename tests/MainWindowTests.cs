using System.Collections;
using System.Linq;
using System.Resources;
using Xunit;

namespace LanguageHelper.Tests
{
    /// <summary>
    /// What MainWindow.Window_Loaded and SetupLanguage rest on; the window itself is WPF and
    /// doesn't run here.
    /// </summary>
    public class MainWindowTests
    {
        [Fact]
        public void EveryOfferedLanguageHasTheWordsMainWindowReadsAndAPackedFlag()
        {
            var assembly = typeof(Language).Assembly;
            string[] packed;
            using (var reader = new ResourceReader(assembly.GetManifestResourceStream("LanguageHelper.g.resources")))
            {
                packed = reader.Cast<DictionaryEntry>().Select(entry => (string)entry.Key).ToArray();
            }

            // The codes that Window_Loaded offers, and the keys that SetupLanguage and OnClosing read.
            foreach (var code in "zh cs da de en es fr hr it nl pl pt fi sv sl".Split(' '))
            {
                var language = new Language(code);
                var words = Translations.Words[language.Key];
                foreach (var key in new[] { "SelectLanguageAndTypeOfInstallation", "SelectLanguage", "InstallServerApplication", "StartInstallation", "AbortInstallation", "AbortInstallationCaption" })
                {
                    Assert.True(words.ContainsKey(key), code + " lacks " + key);
                }
                Assert.Contains(language.Flag.ToLowerInvariant(), packed);
            }
        }

        [Fact]
        public void TheStandardEditionShowsTheServerLink()
        {
            // Built with -p:RalveTro=true, the assembly carries AssemblyRalveTro(true) and this fails.
            Assert.False(AssemblyRalveTro.IsRalveTroSoftware());
        }
    }
}
