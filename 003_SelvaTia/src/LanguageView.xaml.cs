/*
 * Lets the user pick a display language from radio buttons, then saves it and restarts the app. On
 * load, the button whose Tag equals the app's current Language is checked. Setting_Click asks for
 * confirmation, then writes the checked button's Tag to the app's Language, serializes it as XML
 * to the app's configPath, and starts a new process before shutting this one down.
 */
using Common;

using System.IO;

using System.Linq;

using System.Windows;

using System.Windows.Controls;

using System.Xml.Serialization;

namespace SelvaTia
{
    /// <summary>
    /// LanguageView.xaml の相互作用ロジック
    /// </summary>
    public partial class LanguageView : Window
    {
        public LanguageView()
        {
            InitializeComponent();
            {
                // Init runs on Loaded, after the panel's RadioButtons exist, so it can check them.
                this.Loaded += new RoutedEventHandler((s, e) =>
                {
                    Init();
                });
            }

        }

        private void Init()
        {
            string Temp_Language = ((App)System.Windows.Application.Current).Language;

            foreach (var chk in LangPanel.Children.OfType<RadioButton>())
            {
                // If no Tag matches, every button stays unchecked.
                if ((string)chk.Tag == Temp_Language)
                {
                    chk.IsChecked = true;
                }
            }

        }


        private void Setting_Click(object sender, RoutedEventArgs e)
        {
            // 言語設定
            foreach (var chk in LangPanel.Children.OfType<RadioButton>())
            {
                // Only the first checked button is used; the return below ends the loop whether
                // the user confirms or cancels.
                if (chk.IsChecked == true)
                {
                    var result = System.Windows.MessageBox.Show(System.Windows.Window.GetWindow(this), SelvaTia.Properties.Resources.RXT_CS_00009, "RX-Toolbox", MessageBoxButton.OKCancel, MessageBoxImage.Warning);
                    if (result == MessageBoxResult.OK)
                    {
                        string language = (string)chk.Tag;

                        ((App)System.Windows.Application.Current).Language = language;

                        // Only Language is set; any other AppConfig members keep their defaults.
                        AppConfig config = new AppConfig
                        {
                            Language = language,
                        };

                        // 保存
                        SaveConfig(config);
                        // 再起動
                        RestartApp();
                    }
                    else
                    {
                        System.Windows.MessageBox.Show(SelvaTia.Properties.Resources.RXT_CS_00010, "RX-Toolbox", MessageBoxButton.OK, MessageBoxImage.Warning);

                    }

                    return;
                }
            }

        }

        public void SaveConfig(AppConfig config)
        {

            string tempPath = ((App)System.Windows.Application.Current).configPath;
            // Creates the config folder if it is missing, so File.Create does not fail.
            Directory.CreateDirectory(Path.GetDirectoryName(tempPath));

            // File.Create truncates an existing file, so the old config is fully replaced.
            using (FileStream fs = File.Create(tempPath))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(AppConfig));
                serializer.Serialize(fs, config);
            }
        }

        private void RestartApp()
        {
            // The new process starts before Shutdown, so the app reopens with the saved language.
            System.Diagnostics.Process.Start(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName);
            System.Windows.Application.Current.Shutdown();
        }


    }
}
