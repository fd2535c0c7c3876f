// Test-side shim: the linked ActLibrary files call System.Windows.MessageBox, which is WPF.
// It records the last message instead of showing it.
using System.Globalization;
using System.Runtime.CompilerServices;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace System.Windows
{
    public enum MessageBoxButton { OK = 0, OKCancel = 1, YesNoCancel = 3, YesNo = 4 }

    public enum MessageBoxImage { None = 0, Error = 16, Warning = 48, Exclamation = 48, Information = 64 }

    public enum MessageBoxResult { None = 0, OK = 1, Cancel = 2, Yes = 6, No = 7 }

    public static class MessageBox
    {
        public static string LastText;

        public static MessageBoxResult Show(string text) => Show(text, "");

        public static MessageBoxResult Show(string text, string caption) => Show(text, caption, MessageBoxButton.OK, MessageBoxImage.None);

        public static MessageBoxResult Show(string text, string caption, MessageBoxButton button, MessageBoxImage image)
        {
            LastText = text;
            return MessageBoxResult.OK;
        }
    }

    internal static class TestCulture
    {
        // Numbers in the tables are parsed with the current culture.
        [ModuleInitializer]
        internal static void Pin()
        {
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
            CultureInfo.DefaultThreadCurrentUICulture = CultureInfo.InvariantCulture;
        }
    }
}

// Namespaces named by unused using lines of CalculationForGripper.cs.
namespace System.Windows.Documents.DocumentStructures { }

namespace System.Windows.Media.Animation { }

// Namespaces named by unused using lines of the PDF pages.
namespace OxyPlot.Wpf { }

namespace System.Windows.Controls { }

namespace System.Windows.Media.Media3D { }

namespace System.Windows.Media.TextFormatting { }

// The WPF imaging types the PDF pages name. No test hands a bitmap, so nothing is encoded.
namespace System.Windows.Media.Imaging
{
    public class BitmapSource { }

    public class RenderTargetBitmap : BitmapSource { }

    public class BitmapFrame : BitmapSource
    {
        public static BitmapFrame Create(BitmapSource source) => throw new NotSupportedException("WPF imaging");
    }

    public class PngBitmapEncoder
    {
        public List<BitmapFrame> Frames { get; } = new List<BitmapFrame>();

        public void Save(IO.Stream stream) => throw new NotSupportedException("WPF imaging");
    }
}

// The save dialog: it answers with the file a test chose.
namespace Microsoft.Win32
{
    public class SaveFileDialog
    {
        public static string Choice;

        public string InitialDirectory { get; set; }

        public string Filter { get; set; }

        public string FileName { get; set; }

        public bool? ShowDialog()
        {
            FileName = Choice;
            return Choice != null;
        }
    }
}
