// Stand-in for the OxyPlot.Wpf package, which NuGet does not serve here.
// It is a renderer stand-in: PlotView holds its PlotModel and draws nothing.
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://oxyplot.org/wpf", "OxyPlot.Wpf")]

namespace OxyPlot.Wpf
{
    public class PlotView : Control
    {
        public PlotModel Model { get; set; }
    }
}
