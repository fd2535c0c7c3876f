/*
 * Shows the product license agreement in a window. Right after the XAML loads, one text file
 * embedded in the executing assembly is read into a TextBlock. The reader never throws: a missing
 * resource or a read failure shows an error sentence instead. The close button closes the window.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;

namespace SelvaTia
{
    /// <summary>
    /// ProductLicenseAgreementWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class ProductLicenseAgreementWindow : Window
    {

        public ProductLicenseAgreementWindow()
        {
            InitializeComponent();

            // The resource name must match exactly, including case. Here no folder segment sits
            // between the namespace part and the file name.
            AgreementContentTextBlock.Text = GetLicenseTextFromFile("SelvaTia.ProductLicenseAgreement.txt");
        }

        private void Close_Button_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private string GetLicenseTextFromFile(string resourceName)
        {
            try
            {
                using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
                {
                    if (stream == null)
                    {
                        return "Error: License file not found as embedded resource.";
                    }
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        string text = reader.ReadToEnd();
                        return text;
                    }
                }
            }
            catch (Exception ex)
            {
                return $"Error loading license: {ex.Message}";
            }
        }
    }
}
