/*
 * Code-behind of the splash window, which only loads its XAML layout.
 */
using System.Windows;

namespace SelvaTia
{
    /// <summary>
    /// Splashy.xaml の相互作用ロジック
    /// </summary>
    public partial class Splashy : Window
    {
        public Splashy()
        {
            InitializeComponent();
        }
    }
}
