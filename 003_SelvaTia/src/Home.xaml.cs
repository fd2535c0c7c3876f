/*
 * Home screen of the app. Each click handler swaps the content of the ContentControl hosting this
 * view for a newly created page, so navigation works only while Home sits directly inside a
 * ContentControl. Most selection pages and the alarm page receive the shared App.Env through
 * Initialize before being shown; the address allocation and current calculator pages are shown
 * without it. Handlers whose names end in _text open the same page as their counterparts without
 * the suffix. One handler instead opens a language-specific web page in the default browser.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace SelvaTia
{
    /// <summary>
    /// Home.xaml の相互作用ロジック
    /// </summary>
    public partial class Home : UserControl
    {
        public Home()
        {
            InitializeComponent();
        }

        /// <summary>
        /// If Parent is not a ContentControl, the cast yields null and the new page is created but
        /// never shown.
        /// </summary>
        private void Click_AdressAllocation(object sender, RoutedEventArgs e)
        {
            var parent = this.Parent as ContentControl;

            var pageA = new SelvaTia.Apl.AdressAllocation.AdressAllocation();
            if (parent != null)
            {
                parent.Content = pageA;
            }
        }

        /// <summary>
        /// Initialize runs before the page is placed in the visual tree, so Env is already set when
        /// the page loads.
        /// </summary>
        private void BottunSliderSelection_Click(object sender, RoutedEventArgs e)
        {
            var parent = this.Parent as ContentControl;

            var pageA = new ACT_Selection.Slider.Slider_Selection();
            pageA.Initialize(App.Env);

            if (parent != null)
            {
                parent.Content = pageA;
            }
        }

        /// <summary>
        /// Builds the same Slider_Selection page as BottunSliderSelection_Click.
        /// </summary>
        private void BottunSliderSelection_text_Click(object sender, RoutedEventArgs e)
        {
            var parent = this.Parent as ContentControl;

            var pageA = new ACT_Selection.Slider.Slider_Selection();
            pageA.Initialize(App.Env);

            if (parent != null)
            {
                parent.Content = pageA;
            }
        }


        /// <summary>
        /// A new page instance is created on every click, so the page itself keeps no state from an
        /// earlier visit.
        /// </summary>
        private void BottunRodSelection_Click(object sender, RoutedEventArgs e)
        {
            var parent = this.Parent as ContentControl;

            var pageA = new ACT_Selection.Rod.Rod_Selection();
            pageA.Initialize(App.Env);

            if (parent != null)
            {
                parent.Content = pageA;
            }
        }

        /// <summary>
        /// Builds the same Rod_Selection page as BottunRodSelection_Click.
        /// </summary>
        private void BottunRodSelection_text_Click(object sender, RoutedEventArgs e)
        {
            var parent = this.Parent as ContentControl;

            var pageA = new ACT_Selection.Rod.Rod_Selection();
            pageA.Initialize(App.Env);

            if (parent != null)
            {
                parent.Content = pageA;
            }
        }

        /// <summary>
        /// Opens Table_Selection, initialized with the shared environment like the other selection
        /// pages.
        /// </summary>
        private void ButtonTableSelection_Click(object sender, RoutedEventArgs e)
        {
            var parent = this.Parent as ContentControl;

            var pageA = new ACT_Selection.Table.Table_Selection();
            pageA.Initialize(App.Env);

            if (parent != null)
            {
                parent.Content = pageA;
            }
        }

        /// <summary>
        /// The guide page comes from the Guide1 namespace and is set up the same way.
        /// </summary>
        private void ButtonGuideSelection_Click(object sender, RoutedEventArgs e)
        {
            var parent = this.Parent as ContentControl;

            var pageA = new ACT_Selection.Guide1.Guide_Selection();
            pageA.Initialize(App.Env);

            if (parent != null)
            {
                parent.Content = pageA;
            }
        }

        /// <summary>
        /// Same page as ButtonGuideSelection_Click.
        /// </summary>
        private void ButtonGuideSelection_text_Click(object sender, RoutedEventArgs e)
        {
            var parent = this.Parent as ContentControl;

            var pageA = new ACT_Selection.Guide1.Guide_Selection();
            pageA.Initialize(App.Env);

            if (parent != null)
            {
                parent.Content = pageA;
            }
        }

        /// <summary>
        /// Same page as ButtonTableSelection_Click.
        /// </summary>
        private void ButtonTableSelection_text_Click(object sender, RoutedEventArgs e)
        {
            var parent = this.Parent as ContentControl;

            var pageA = new ACT_Selection.Table.Table_Selection();
            pageA.Initialize(App.Env);

            if (parent != null)
            {
                parent.Content = pageA;
            }
        }

        private void ButtonGripperSelection_Click(object sender, RoutedEventArgs e)
        {
            var parent = this.Parent as ContentControl;

            var pageA = new ACT_Selection.Gripper.Gripper_Selection();
            pageA.Initialize(App.Env);

            if (parent != null)
            {
                parent.Content = pageA;
            }
        }

        /// <summary>
        /// Same page as ButtonGripperSelection_Click.
        /// </summary>
        private void ButtonGripperSelection_text_Click(object sender, RoutedEventArgs e)
        {
            var parent = this.Parent as ContentControl;

            var pageA = new ACT_Selection.Gripper.Gripper_Selection();
            pageA.Initialize(App.Env);

            if (parent != null)
            {
                parent.Content = pageA;
            }
        }


        private void ButtonRotarySelection_Click(object sender, RoutedEventArgs e)
        {
            var parent = this.Parent as ContentControl;

            var pageA = new ACT_Selection.Rotary.Rotary_Selection();
            pageA.Initialize(App.Env);

            if (parent != null)
            {
                parent.Content = pageA;
            }
        }

        /// <summary>
        /// Same page as ButtonRotarySelection_Click.
        /// </summary>
        private void ButtonRotarySelection_text_Click(object sender, RoutedEventArgs e)
        {
            var parent = this.Parent as ContentControl;

            var pageA = new ACT_Selection.Rotary.Rotary_Selection();
            pageA.Initialize(App.Env);

            if (parent != null)
            {
                parent.Content = pageA;
            }
        }


        private void ButtonStopperSelection_Click(object sender, RoutedEventArgs e)
        {
            var parent = this.Parent as ContentControl;

            var pageA = new ACT_Selection.Stopper.Stopper_Selection();
            pageA.Initialize(App.Env);

            if (parent != null)
            {
                parent.Content = pageA;
            }
        }

        /// <summary>
        /// Chooses the web page from the app Language: "ja" and "zh-Hans" each get their own page.
        /// Any other value, including "en", uses the English page.
        /// </summary>
        private void ButtonMoterless_text_Click(object sender, RoutedEventArgs e)
        {
            string url = $"https://selection.example/electric/en/";

            var langCode = ((App)App.Current).Language;

            switch (langCode)
            {
                case "ja":
                    url = $"https://selection.example/electric/ja/";
                    break;
                case "zh-Hans":
                    url = $"https://selection.example/electric/cn/";
                    break;
                case "en":
                    url = $"https://selection.example/electric/en/";
                    break;
                default:
                    url = $"https://selection.example/electric/en/";
                    break;
            }


            // With UseShellExecute set to true, the operating system opens the URL in the default
            // browser. Without it, Process.Start would try to run the URL as an executable and
            // fail.
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
            {
                FileName = url,
                UseShellExecute = true
            });
        }

        /// <summary>
        /// Unlike the selection pages, the calculator page is not given App.Env before being shown.
        /// </summary>
        private void Click_ECMG_Current_Calculator(object sender, RoutedEventArgs e)
        {
            var parent = this.Parent as ContentControl;

            var pageA = new ECMG_Current_Calculator.ECMG_Current_Calculator();

            if (parent != null)
            {
                parent.Content = pageA;
            }
        }

        /// <summary>
        /// The alarm page gets App.Env. Its data store was already loaded once in App.OnStartup.
        /// </summary>
        private void Click_AlarmDetail(object sender, RoutedEventArgs e)
        {
            var parent = this.Parent as ContentControl;

            var pageA = new Alarm_Details.Alarm_Details();
            pageA.Initialize(App.Env);

            if (parent != null)
            {
                parent.Content = pageA;
            }
        }

    }
}
