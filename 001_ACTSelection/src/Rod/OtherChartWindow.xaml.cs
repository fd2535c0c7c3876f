/*
 * Shows moment charts and a posture illustration for a selection input in a separate window. The
 * constructor only stores the condition data and the offset, overhang and payload values, and
 * chart building waits for ContentRendered. For the vertical posture one offset chart is built.
 * For any other posture the horizontal calculation runs once and its series is plotted twice,
 * marked at the offset and at the overhang. A posture-specific image is then read from the
 * ActLibrary assembly's embedded resources.
 */
using static ActLibrary.DetailSelection.CheckCondition;
using ActLibrary.DetailSelection;
using System;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace ACT_Selection.Rod
{
    /// <summary>
    /// OtherChartWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class OtherChartWindow : Window
    {
        //グラフ用画像データ
        public RenderTargetBitmap RtbOffset { get; set; } = new RenderTargetBitmap(1, 1, 96, 96, PixelFormats.Pbgra32);
        public RenderTargetBitmap RtbOverhung { get; set; } = new RenderTargetBitmap(1, 1, 96, 96, PixelFormats.Pbgra32);

        //チャート用変数

        CheckConditionArgumentValue Data = new CheckConditionArgumentValue();

        /// <summary>
        /// Point values marked on the charts; they come from the constructor and are not recomputed
        /// here.
        /// </summary>
        private double Overhung;
        private double Offset;
        private double PayloadSet;

        public OtherChartWindow(CheckConditionArgumentValue data, double offset, double overhung, double payloadSet)
        {
            InitializeComponent();
            // Chart building is deferred until the window's content has been rendered once.
            ContentRendered += SubWindow_ContentRendered;

            Data = data;

            Overhung = overhung;
            Offset = offset;
            PayloadSet = payloadSet;
        }

        private void SubWindow_ContentRendered(object? sender, EventArgs e)
        {
            CalcChart calcChart = new CalcChart();

            //Momentチャート
            if (Data.Posture == "垂直")
            {
                // The vertical calculation takes only the condition data; offset and overhang are
                // not passed to it, and only the offset chart panel is filled.
                calcChart.CalcChartEBRMomentVertical(Data);
                calcChart.CrateChartEBRMoment(calcChart.x_offset, calcChart.y_payload_offset, Offset, PayloadSet, "オフセット量(X)");
                ChartOffset.Children.Add(calcChart.ChartPlotView);
                if (calcChart.ChartPlotModel != null)
                {
                    calcChart.ChartPlotModel.InvalidatePlot(true);
                }
            }
            else
            {
                // The horizontal calculation uses both Offset and Overhung; any posture string
                // other than the vertical value lands here, including wall-mount.
                calcChart.CalcChartEBRMomentHorizon(Data, Offset, Overhung);
                calcChart.CrateChartEBRMoment(calcChart.x_offset, calcChart.y_payload_offset, Offset, PayloadSet, "オフセット量(X)");
                ChartOffset.Children.Add(calcChart.ChartPlotView);
                if (calcChart.ChartPlotModel != null)
                {
                    calcChart.ChartPlotModel.InvalidatePlot(true);
                }

                // Plots the same x and y series as the offset chart; only the marked point and the
                // axis label change.
                calcChart.CrateChartEBRMoment(calcChart.x_offset, calcChart.y_payload_offset, Overhung, PayloadSet, "張出距離(Z)");
                ChartOverhung.Children.Add(calcChart.ChartPlotView);
                if (calcChart.ChartPlotModel != null)
                {
                    calcChart.ChartPlotModel.InvalidatePlot(true);
                }
            }

            // 画像内の埋め込みリソースを絶対パスで指定
            string imageSource;
            switch (Data.Posture)
            {
                case "水平":
                    imageSource = "ActLibrary.images.Moment_Horizontal.png";
                    break;
                case "壁掛け":
                    imageSource = "ActLibrary.images.Moment_Wall-mout.png";
                    break;
                case "垂直":
                    imageSource = "ActLibrary.images.Moment_Vertical.png";
                    break;
                default:
                    // Unknown posture values fall back to the horizontal image.
                    imageSource = "ActLibrary.images.Moment_Horizontal.png";
                    break;
            }

            // 指定した画像ファイルのストリームを取得
            var assembly = Assembly.Load("ActLibrary");
            using (Stream? myStream = assembly.GetManifestResourceStream(imageSource))
            {
                // If the resource name is not found, the stream is null and MomentImage keeps its
                // previous source.
                if (myStream != null)
                {
                    var bi_temp = new BitmapImage();
                    bi_temp.BeginInit();
                    // OnLoad decodes the whole image at EndInit, so the bitmap stays usable after
                    // the using block disposes the stream.
                    bi_temp.CacheOption = BitmapCacheOption.OnLoad;
                    bi_temp.StreamSource = myStream;
                    bi_temp.EndInit();
                    MomentImage.Source = bi_temp;
                }
            }
        }

        /// <summary>
        /// Back button handler; it closes only this window.
        /// </summary>
        private void BottunTempSelectBack_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
