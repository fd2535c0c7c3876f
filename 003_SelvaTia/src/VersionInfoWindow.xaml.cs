/*
 * Shows a window whose text block displays the informational version of the process's entry
 * assembly, or "*.*.*" when that assembly or its attribute is missing. The constructor builds the
 * XAML controls before filling them in, and the button closes the window.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Reflection;

namespace SelvaTia
{
    /// <summary>
    /// Interaction logic for VersionInfoWindow.xaml
    /// </summary>
    public partial class VersionInfoWindow : Window
    {
        public VersionInfoWindow()
        {
            InitializeComponent();

            // Must come after InitializeComponent, since it writes to VersionContentTextBlock,
            // which that call creates.
            SetVersionInfo();
        }

        private void SetVersionInfo()
        {
            Assembly asm = Assembly.GetExecutingAssembly();

            // Get the 'title' attribute
            string? title = asm.GetCustomAttributes<AssemblyTitleAttribute>().FirstOrDefault()?.Title;

            // Get the 'version' attribute
            string? version = asm.GetCustomAttributes<AssemblyFileVersionAttribute>().FirstOrDefault()?.Version;

            // Get version number
            string? informationalVersion = Assembly.GetEntryAssembly()?.GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion ?? "*.*.*";

            // This reads the entry assembly, not the executing assembly used above.
            VersionContentTextBlock.Text = informationalVersion;
        }

        private void Close_Button_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
