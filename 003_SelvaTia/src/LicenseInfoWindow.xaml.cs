/*
 * Shows the license texts of bundled third-party libraries in one window. The constructor loads
 * the XAML, then fills 52 numbered TextBlocks one by one, each from a text file embedded in the
 * executing assembly. GetLicenseTextFromFile does all the reading and never throws. A missing
 * resource or a read failure puts an English error sentence in place of that license, so the
 * window still opens and the other blocks are still filled. The only other behavior is the close
 * button.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;

namespace SelvaTia
{
    /// <summary>
    /// LicenseInfoWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class LicenseInfoWindow : Window
    {

        /// <summary>
        /// Every block is filled synchronously before the window is shown, so reading all 52
        /// resources happens during construction, on the UI thread. Each call is independent: a
        /// failure for one resource changes only that one block's text.
        /// </summary>
        public LicenseInfoWindow()
        {
            // This must run first. The named TextBlock fields are assigned while the XAML loads
            // here and are null before this call, so an assignment moved above it would throw
            // NullReferenceException.
            InitializeComponent();

            // Each numbered TextBlock is paired with exactly one resource name, and that pairing
            // exists only in these lines. Adding a library means adding a named TextBlock in the
            // XAML and a matching line here. Names must match the embedded resource name exactly,
            // including case.
            LicenseContentTextBlock1.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.ClosedXML_LicenseInfomation.txt");
            LicenseContentTextBlock2.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.MaterialDesignThemes_LicenseInfomation.txt");
            LicenseContentTextBlock3.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.OxyPlot.Wpf_LicenseInfomation.txt");
            LicenseContentTextBlock4.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.PDFsharp_LicenseInfomation.txt");
            LicenseContentTextBlock5.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.ScottPlot.WPF_LicenseInfomation.txt");
            LicenseContentTextBlock6.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.ShowMeTheXAML.MSBuild_LicenseInfomation.txt");
            LicenseContentTextBlock7.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.ClosedXML.Parser_LicenseInfomation.txt");
            LicenseContentTextBlock8.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.DocumentFormat.OpenXml_LicenseInfomation.txt");
            LicenseContentTextBlock9.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.DocumentFormat.OpenXml.Framework_LicenseInfomation.txt");
            LicenseContentTextBlock10.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.Newtonsoft.Json_LicenseInfomation.txt");
            LicenseContentTextBlock11.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.StyleCopAnalyzers_LicenseInfomation.txt");
            LicenseContentTextBlock12.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.ExcelNumberFormat_LicenseInfomation.txt");
            LicenseContentTextBlock13.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.HarfBuzzSharp_LicenseInfomation.txt");
            LicenseContentTextBlock14.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.HarfBuzzSharp.NativeAssets.Linux_LicenseInfomation.txt");
            LicenseContentTextBlock15.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.HarfBuzzSharp.NativeAssets.macOS_LicenseInfomation.txt");
            LicenseContentTextBlock16.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.HarfBuzzSharp.NativeAssets.Win32_LicenseInfomation.txt");
            LicenseContentTextBlock17.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.MaterialDesignColors_LicenseInfomation.txt");
            LicenseContentTextBlock18.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.Microsoft.Extensions.DependencyInjection_LicenseInfomation.txt");
            LicenseContentTextBlock19.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.Microsoft.Extensions.DependencyInjection.Abstractions_LicenseInfomation.txt");
            LicenseContentTextBlock20.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.Microsoft.Extensions.Logging_LicenseInfomation.txt");
            LicenseContentTextBlock21.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.Microsoft.Extensions.Logging.Abstractions_LicenseInfomation.txt");
            LicenseContentTextBlock22.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.Microsoft.Extensions.Options_LicenseInfomation.txt");
            LicenseContentTextBlock23.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.Microsoft.Extensions.Primitives_LicenseInfomation.txt");
            LicenseContentTextBlock24.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.Microsoft.Xaml.Behaviors.Wpf_LicenseInfomation.txt");
            LicenseContentTextBlock25.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.OpenTK_LicenseInfomation.txt");
            LicenseContentTextBlock26.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.OpenTK.Audio.OpenAL_LicenseInfomation.txt");
            LicenseContentTextBlock27.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.OpenTK.Compute_LicenseInfomation.txt");
            LicenseContentTextBlock28.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.OpenTK.Core_LicenseInfomation.txt");
            LicenseContentTextBlock29.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.OpenTK.GLWpfControl_LicenseInfomation.txt");
            LicenseContentTextBlock30.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.OpenTK.Graphics_LicenseInfomation.txt");
            LicenseContentTextBlock31.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.OpenTK.Input_LicenseInfomation.txt");
            LicenseContentTextBlock32.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.OpenTK.Mathematics_LicenseInfomation.txt");
            LicenseContentTextBlock33.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.OpenTK.redist.glfw_LicenseInfomation.txt");
            LicenseContentTextBlock34.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.OpenTK.Windowing.Common_LicenseInfomation.txt");
            LicenseContentTextBlock35.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.OpenTK.Windowing.Desktop_LicenseInfomation.txt");
            LicenseContentTextBlock36.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.OpenTK.Windowing.GraphicsLibraryFramework_LicenseInfomation.txt");
            LicenseContentTextBlock37.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.OxyPlot.Core_LicenseInfomation.txt");
            LicenseContentTextBlock38.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.OxyPlot.Wpf.Shared.Wpf_LicenseInfomation.txt");
            LicenseContentTextBlock39.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.RBush.Signed_LicenseInfomation.txt");
            LicenseContentTextBlock40.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.ScottPlot_LicenseInfomation.txt");
            LicenseContentTextBlock41.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.ShowMeTheXAML_LicenseInfomation.txt");
            LicenseContentTextBlock42.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.SixLabors.Fonts_LicenseInfomation.txt");
            LicenseContentTextBlock43.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.SkiaSharp_LicenseInfomation.txt");
            LicenseContentTextBlock44.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.SkiaSharp.HarfBuzz_LicenseInfomation.txt");
            LicenseContentTextBlock45.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.SkiaSharp.NativeAssets.Linux.NoDependencies_LicenseInfomation.txt");
            LicenseContentTextBlock46.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.SkiaSharp.NativeAssets.macOS_LicenseInfomation.txt");
            LicenseContentTextBlock47.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.SkiaSharp.NativeAssets.Win32_LicenseInfomation.txt");
            LicenseContentTextBlock48.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.SkiaSharp.Views.Desktop.Common_LicenseInfomation.txt");
            LicenseContentTextBlock49.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.SkiaSharp.Views.WPF_LicenseInfomation.txt");
            LicenseContentTextBlock50.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.System.IO.Packaging_LicenseInfomation.txt");
            LicenseContentTextBlock51.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.System.Runtime.CompilerServices.Unsafe_LicenseInfomation.txt");
            LicenseContentTextBlock52.Text = GetLicenseTextFromFile("SelvaTia.LicenseInfo.System.Security.Cryptography.Pkcs_LicenseInfomation.txt");
        }

        /// <summary>
        /// Closes only this window. When it was opened with ShowDialog, the caller's ShowDialog
        /// call returns at this point.
        /// </summary>
        private void Close_Button_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Returns the whole text of one embedded resource, or an error sentence instead, so
        /// callers can assign the result straight to Text. Example: a file LicenseInfo/Foo.txt in a
        /// project whose root namespace is N is found as N.LicenseInfo.Foo.txt.
        /// </summary>
        private string GetLicenseTextFromFile(string resourceName)
        {
            try
            {
                // GetExecutingAssembly is the assembly that contains this class, so the files must
                // be embedded in this same project. The stream is disposed on both return paths.
                using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
                {
                    // GetManifestResourceStream returns null rather than throwing when no resource
                    // has the exact name. A misspelt name, or a file not marked as an embedded
                    // resource, ends up here.
                    if (stream == null)
                    {
                        return "Error: License file not found as embedded resource.";
                    }
                    // With no encoding argument, StreamReader reads UTF-8 unless a byte order mark
                    // says otherwise. Disposing the reader also disposes the stream, and the outer
                    // using's second Dispose has no effect.
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        // Loads the entire file into one string, keeping its line breaks as
                        // written.
                        string text = reader.ReadToEnd();
                        return text;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception while opening or reading becomes display text that carries its
                // message, so the constructor keeps going for the remaining blocks.
                return $"Error loading license: {ex.Message}";
            }
        }
    }
}
