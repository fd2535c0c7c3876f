/*
 * Acts as the application's main shell: one ContentControl whose Content is replaced by whichever
 * page a ribbon or menu button selects, starting with a Home page. Most selection pages are
 * created fresh on each click and given App.Env through Initialize before being shown; the address
 * allocation, home and current calculator pages are created without it. Help menu items either
 * open modal windows owned by this one or open web pages chosen by the current App.Language.
 * Closing this window also closes the visible windows listed in
 * Application.Current.Properties["OpenWindows"].
 */
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using ACT_Selection.Table;
using ACT_Selection.Stopper;
using Common;
using ACT_Selection.Slider;
using ACT_Selection.Rod;
using ACT_Selection.Gripper;
using ACT_Selection.Rotary;
using ACT_Selection.Guide1;
using SelvaTia.Apl.AdressAllocation;
using Alarm_Details;
using ECMG_Current_Calculator;

namespace SelvaTia
{
    /// <summary>
    /// MainWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class MainWindow : Window
    {

        public AdressAllocation adressAllocation
        {
            get;
            set;
        }
        public Home home
        {
            get;
            set;
        }
        public Slider_Selection sliderSelection
        {
            get;
            set;
        }
        /// <summary>
        /// Static handle to the main content host, readable anywhere but set only in the
        /// constructor. It stays null until the first MainWindow is built, and a second MainWindow
        /// would replace it.
        /// </summary>
        public static ContentControl MainContentControlInstance { get; private set; }
        public MainWindow()
        {
            InitializeComponent();

            adressAllocation = new AdressAllocation();
            home = new Home();
            sliderSelection = new Slider_Selection();
            mainContentControl.Content = new Home();
            MainContentControlInstance = mainContentControl;
        }

        private void AAl_Button_Click(object sender, RoutedEventArgs e)
        {
            mainContentControl.Content = new AdressAllocation();
        }

        private void homeButton_Click(object sender, RoutedEventArgs e)
        {
            mainContentControl.Content = new Home();
        }

        private void Click_AdressAllocation(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Each click builds a new page, so input from a previously shown instance is not kept.
        /// Initialize receives the shared App.Env before the page becomes visible. The rod, guide,
        /// gripper, rotary, table and stopper handlers below follow the same order.
        /// </summary>
        private void SliderRibbonButton_Click(object sender, RoutedEventArgs e)
        {
            Slider_Selection slider_Selection = new Slider_Selection();
            slider_Selection.Initialize(App.Env);
            mainContentControl.Content = slider_Selection;
        }

        private void RodRibbonButton_Click(object sender, RoutedEventArgs e)
        {
            Rod_Selection rod_Selection = new Rod_Selection();
            rod_Selection.Initialize(App.Env);
            mainContentControl.Content = rod_Selection;
        }
        private void GuideRibbonButton_Click(object sender, RoutedEventArgs e)
        {
            Guide_Selection guide_Selection = new Guide_Selection();
            guide_Selection.Initialize(App.Env);
            mainContentControl.Content = guide_Selection;
        }

        private void GripperRibbonButton_Click(object sender, RoutedEventArgs e)
        {
            Gripper_Selection gripper_Selection = new Gripper_Selection();
            gripper_Selection.Initialize(App.Env);
            mainContentControl.Content = gripper_Selection;
        }

        private void RotaryRibbonButton_Click(object sender, RoutedEventArgs e)
        {
            Rotary_Selection rotary_Selection = new Rotary_Selection();
            rotary_Selection.Initialize(App.Env);
            mainContentControl.Content = rotary_Selection;
        }

        private void TableRibbonButton_Click(object sender, RoutedEventArgs e)
        {
            Table_Selection table_Selection = new Table_Selection();
            table_Selection.Initialize(App.Env);
            mainContentControl.Content = table_Selection;
        }

        private void StopperRibbonButton_Click(object sender, RoutedEventArgs e)
        {
            Stopper_Selection stopper_Selection = new Stopper_Selection();
            stopper_Selection.Initialize(App.Env);
            mainContentControl.Content = stopper_Selection;
        }

        /// <summary>
        /// Picks a localized selector page from App.Language. "ja", "en" and "zh-Hans" each map to
        /// their own page; any other value, including null, keeps the English default assigned
        /// first.
        /// </summary>
        private void MoterlessRibbonButton_Click(object sender, RoutedEventArgs e)
        {
            string url = "https://selector.vendor.example/electric/en/";
            string selectedLanguage = ((App)Application.Current).Language;
            switch (selectedLanguage)
            {
                case "ja":
                    url = "https://selector.vendor.example/electric/ja/";
                    break;
                case "en":
                    url = "https://selector.vendor.example/electric/en/";
                    break;
                case "zh-Hans":
                    url = "https://selector.vendor.example/electric/cn/";
                    break;
                default:
                    break;
            }
            // UseShellExecute = true hands the address to the operating system shell, which opens
            // it in the default browser. With false, Process.Start would try to run the address as
            // an executable.
            Process.Start(new ProcessStartInfo
            {
                FileName = url,
                UseShellExecute = true
            });
        }

        /// <summary>
        /// Opens the button's own context menu on a normal left click. The cast assumes this
        /// handler is attached only to Button elements; a button without a ContextMenu does
        /// nothing.
        /// </summary>
        private void Help_Button_Click(object sender, RoutedEventArgs e)
        {
            if (((Button)sender).ContextMenu != null)
            {
                ((Button)sender).ContextMenu.IsOpen = true;
            }
        }

        /// <summary>
        /// Owner = this keeps the dialog above the main window, and ShowDialog blocks here until
        /// the dialog closes. The version and product license handlers work the same way.
        /// </summary>
        private void LicenseInfomation_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            LicenseInfoWindow win = new LicenseInfoWindow();
            win.Owner = this;
            win.ShowDialog();
        }

        private void VersionInfomation_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            VersionInfoWindow win = new VersionInfoWindow();
            win.Owner = this;
            win.ShowDialog();
        }

        /// <summary>
        /// Uses the same language mapping as the selector link; any unlisted language falls back to
        /// the English privacy page.
        /// </summary>
        private void PrivacyPolicy_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            string url = "https://www.vendor.example/en/privacy/";
            string selectedLanguage = ((App)Application.Current).Language;
            switch (selectedLanguage)
            {
                case "ja":
                    url = "https://www.vendor.example/privacy/";
                    break;
                case "en":
                    url = "https://www.vendor.example/en/privacy/";
                    break;
                case "zh-Hans":
                    url = "https://www.vendor.example/zh/privacy/";
                    break;
                default:
                    break;
            }
            Process.Start(new ProcessStartInfo
            {
                FileName = url,
                UseShellExecute = true
            });
        }

        private void ProductLicenseAgreement_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            ProductLicenseAgreementWindow win = new ProductLicenseAgreementWindow();
            win.Owner = this;
            win.ShowDialog();
        }

        private void ECMGRibbonButton_Click(object sender, RoutedEventArgs e)
        {
            mainContentControl.Content = new ECMG_Current_Calculator.ECMG_Current_Calculator();
        }
        /// <summary>
        /// Closes companion windows while the main window is closing. The "OpenWindows" entry is
        /// optional: if it is absent or not a List&lt;Window&gt;, the as cast yields null and
        /// nothing is closed.
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            List<Window> openWindows = Application.Current.Properties["OpenWindows"] as List<Window>;
            if (openWindows != null)
            {
                // Iterates a copy, so the loop is unaffected if closing a window changes the
                // original list.
                List<Window> windowsToClose = openWindows.ToList();

                foreach (Window win in windowsToClose)
                {
                    // Skips null entries and hidden windows; only visible windows are closed.
                    if (win != null && win.IsVisible)
                    {
                        win.Close();
                    }
                }
            }
        }

        private void RibbonButton_Click(object sender, RoutedEventArgs e)
        {
            // Shown modally, so this handler waits until the language window closes.
            var win = new SelvaTia.LanguageView();
            win.ShowDialog();
        }

        /// <summary>
        /// Follows the same create, Initialize with App.Env, then show sequence as the selection
        /// pages.
        /// </summary>
        private void ALMD_Button_Click(object sender, RoutedEventArgs e)
        {
            Alarm_Details.Alarm_Details alarm_Details_View = new Alarm_Details.Alarm_Details();
            alarm_Details_View.Initialize(App.Env);
            mainContentControl.Content = alarm_Details_View;
        }
    }
}
