/*
 * Starts the WPF application and sets up the state its pages share. It shows a splash window for
 * about a second. Meanwhile, on the UI thread, it reads the saved settings, applies their language
 * to resources and thread cultures, initializes the shared App.Env, installs a PDFsharp font
 * resolver and loads alarm data. LoadConfig supplies the settings either from an XML file or from
 * the current UI culture. The nested FontResolver reads the Language chosen here through
 * App.Current, so its font choice depends on OnStartup having set it first.
 */
using Common;
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Xml.Serialization;

namespace SelvaTia
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : System.Windows.Application
    {
        /// <summary>
        /// Culture name chosen at startup, such as "ja", "zh-Hans" or "en". The font resolver and
        /// the Home page read it later to pick a font or a localized web page.
        /// </summary>
        public string Language { get; set; } = string.Empty;
        /// <summary>
        /// Environment shared across the whole process. OnStartup initializes it with the loaded
        /// settings, and pages receive it through their Initialize methods.
        /// </summary>
        public static Common.AppEnvironment Env { get; private set; } = new Common.AppEnvironment();

        protected override void OnStartup(StartupEventArgs e)
        {
            //Splash処理
            base.OnStartup(e);
            Splashy splashScreen = new Splashy();
            this.MainWindow = splashScreen;
            splashScreen.Show();
            // The one-second wait runs on a background task, so the startup steps below continue
            // at once. The close goes back through the Dispatcher because a WPF window may only be
            // touched from the thread that created it.
            Task.Factory.StartNew(() =>
            {
                Thread.Sleep(1000);
                this.Dispatcher.Invoke(() =>
                {
                    splashScreen.Close();
                });
            });

            //初期設定を読み込み
            var loaded = LoadConfig();
            this.Language = loaded.Language;

            // The same culture goes to the generated resource class and to both culture settings
            // of the UI thread. From here on, localized strings and number or date formatting
            // follow the configured language.
            SelvaTia.Properties.Resources.Culture = new System.Globalization.CultureInfo(Language);
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(Language);
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Language);


            // Env receives the whole loaded configuration, not just the language, and only after
            // the cultures above are in place.
            App.Env.Initialize(loaded);

            //---PDFsharpのフォントプロバイダ設定と同梱フォントの登録---
            //PDFsharpにカスタムフォント解決を教える
            if (PdfSharp.Fonts.GlobalFontSettings.FontResolver == null ||
                !(PdfSharp.Fonts.GlobalFontSettings.FontResolver is FontResolver))
            {
                PdfSharp.Fonts.GlobalFontSettings.FontResolver = new FontResolver();
            }

            Alarm_Details.Alarm_Details.AlarmDataStore.Load();
        }

        /// <summary>
        /// With no config file, returns a language derived from the current UI culture. Otherwise
        /// it deserializes the file and falls back to a fresh AppConfig if the result is null or
        /// reading throws. Example: no file and UI culture "zh-CN" gives Language "zh-Hans";
        /// "zh-TW" matches no case and gives "en"; "ja-JP" gives "ja".
        /// </summary>
        public AppConfig LoadConfig()
        {
            if (!File.Exists(configPath))
            {
                string name = System.Globalization.CultureInfo.CurrentUICulture.Name;
                switch (name)
                {
                    case "ja-JP":
                    case "ja":
                        return new AppConfig { Language = "ja" };

                    case "zh-Hans":
                    case "zh-CN":
                    case "zh-SG":
                    case "zh-CHS":
                        return new AppConfig { Language = "zh-Hans" };

                    default:
                        return new AppConfig { Language = "en" };
                }
            }
            try
            {
                using FileStream fs = File.OpenRead(configPath);
                XmlSerializer xml = new XmlSerializer(typeof(AppConfig));
                return xml.Deserialize(fs) as AppConfig ?? new AppConfig();
            }
            catch
            {
                return new AppConfig(); //読み込みに失敗した場合もデフォルト値
            }
        }


        /// <summary>
        /// Per-user settings file in a SelvaTia subfolder of the local application data folder. As
        /// a field initializer it is already set when OnStartup calls LoadConfig.
        /// </summary>
        public string configPath = System.IO.Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            "SelvaTia", "config.xml");

        //-----フォントプロバイダ-----
        public class FontResolver : PdfSharp.Fonts.IFontResolver
        {
            /// <summary>
            /// The requested family name is replaced by one chosen from the app language: "zh-Hans"
            /// selects NotoSansSC and every other language selects NotoSansJP. Bold and italic
            /// flags pass through unchanged. The face name returned here is what PDFsharp later
            /// hands to GetFont.
            /// </summary>
            public PdfSharp.Fonts.FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
            {
                //PDF表示ダイアログの言語を判定する。
                var langCode = ((App)App.Current).Language;

                if (langCode == "zh-Hans")
                {
                    familyName = "NotoSansSC";
                }
                else
                {
                    familyName = "NotoSansJP";
                }

                if (familyName.Equals("NotoSansJP", StringComparison.OrdinalIgnoreCase))
                {
                    return new PdfSharp.Fonts.FontResolverInfo("NotoSansJP", isBold, isItalic);
                }

                if (familyName.Equals("NotoSansSC", StringComparison.OrdinalIgnoreCase))
                {
                    return new PdfSharp.Fonts.FontResolverInfo("NotoSansSC", isBold, isItalic);
                }

                // 見つからなければフォールバック
                return new PdfSharp.Fonts.FontResolverInfo("NotoSansJP", isBold, isItalic);
            }

            /// <summary>
            /// Loads the font bytes for a face name from the Fonts folder next to the executable. A
            /// missing file raises FileNotFoundException with its full path, and any face name
            /// other than the two that ResolveTypeface produces raises ArgumentException.
            /// </summary>
            public byte[] GetFont(string faceName)
            {
                if (faceName == "NotoSansJP")
                {
                    string fontPath = System.IO.Path.Combine(
                        AppDomain.CurrentDomain.BaseDirectory, "Fonts", "NotoSansJP-Regular.ttf"
                    );
                    if (File.Exists(fontPath))
                    {
                        return File.ReadAllBytes(fontPath);
                    }
                    throw new FileNotFoundException(SelvaTia.Properties.Resources.RXT_CS_00011 + " " + fontPath);
                }

                if (faceName == "NotoSansSC")
                {
                    string fontPath = System.IO.Path.Combine(
                        AppDomain.CurrentDomain.BaseDirectory, "Fonts", "NotoSansSC-Regular.ttf"
                    );
                    if (File.Exists(fontPath))
                    {
                        return File.ReadAllBytes(fontPath);
                    }
                    throw new FileNotFoundException(SelvaTia.Properties.Resources.RXT_CS_00011 + " " + fontPath);
                }


                throw new ArgumentException(SelvaTia.Properties.Resources.RXT_CS_00012 + " " + faceName, nameof(faceName));
            }
        }
    }
}
