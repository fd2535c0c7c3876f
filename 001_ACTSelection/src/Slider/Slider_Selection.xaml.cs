using System.Windows.Controls;

namespace ACT_Selection.Slider
{
    /// <summary>
    /// Slider_Selection.xaml の相互作用ロジック
    /// </summary>
    public partial class Slider_Selection : UserControl
    {
        private Common.AppEnvironment env;

        public Slider_Selection()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Called by the application after construction and before the screen is shown.
        /// </summary>
        public void Initialize(Common.AppEnvironment env)
        {
            this.env = env;
        }

        public string CreateModelMotCable(string series, string cableItem, string option)
        {
            return "";
        }

        public string CreateModelEncCable(string series, string cableItem, string option)
        {
            return "";
        }

        public string CreateModelIoCable(string ioCableItem)
        {
            return "";
        }

        public string CreateModelECMG_CModel(string endUnit, string ifItem, string cclkConnector)
        {
            return "";
        }

        public string CreateModelECMG_DModel(string type, string axisNum)
        {
            return "";
        }

        public string CreateModelECG(string type, string ifItem, string dinrail, string cableItem)
        {
            return "";
        }
    }
}
