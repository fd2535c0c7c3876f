using System.Windows.Controls;

namespace ACT_Selection.Slider
{
    /// <summary>
    /// Slider_Selection.xaml の相互作用ロジック
    /// The Rod and Table screens and the model dialogs create this control only to reach the
    /// order-code builders below, so the constructor does nothing else.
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

        /// <summary>
        /// モータケーブルの型式作成
        /// "固定用ケーブル 3m(S03)" gives EA-CBLM4-S03, with -P4 for the 二次電池仕様(P4) option.
        /// 無し(N00) and an empty choice give "-". Series and any other option ("" included) do not
        /// change the code.
        /// </summary>
        public string CreateModelMotCable(string series, string cableItem, string option)
        {
            return CreateModelCable("EA-CBLM4-", cableItem, option);
        }

        /// <summary>
        /// エンコーダケーブルの型式作成
        /// The same as the motor cable with EA-CBLE4-, e.g. EA-CBLE4-R10.
        /// </summary>
        public string CreateModelEncCable(string series, string cableItem, string option)
        {
            return CreateModelCable("EA-CBLE4-", cableItem, option);
        }

        /// <summary>
        /// I/Oケーブルの型式作成
        /// "3m(03)" gives EA-CBLIO-03. 無し(00) and an empty choice give "-".
        /// </summary>
        public string CreateModelIoCable(string ioCableItem)
        {
            string code = ItemCode(ioCableItem);
            if (code == null || code == "00")
            {
                return "-";
            }
            return "EA-CBLIO-" + code;
        }

        /// <summary>
        /// ECMGコントローラ(通信ユニット)の型式作成
        /// ECMG-C-{end unit}{I/F}{CC-Link connector}, e.g. ECMG-C-ACL1N or ECMG-C-NECNN. A field not
        /// chosen is written as "*".
        /// </summary>
        public string CreateModelECMG_CModel(string endUnit, string ifItem, string cclkConnector)
        {
            return "ECMG-C-" + (ItemCode(endUnit) ?? "*") + (ItemCode(ifItem) ?? "*") + (ItemCode(cclkConnector) ?? "*");
        }

        /// <summary>
        /// ECMGコントローラ(ドライバユニット)の型式作成
        /// ECMG-D-{axis code}, e.g. "Aタイプ 2軸(A2)" gives ECMG-D-A2. Without an axis choice the type
        /// ("A" or "B") is followed by "*".
        /// </summary>
        public string CreateModelECMG_DModel(string type, string axisNum)
        {
            return "ECMG-D-" + (ItemCode(axisNum) ?? type + "*");
        }

        /// <summary>
        /// ECGコントローラの型式作成
        /// ECG-{type}{I/F}{mounting}-{actuator cable}, e.g. ECG-ANPA-S03 or ECG-BCLD-N00. A field not
        /// chosen is written as "*".
        /// </summary>
        public string CreateModelECG(string type, string ifItem, string dinrail, string cableItem)
        {
            return "ECG-" + type + (ItemCode(ifItem) ?? "*") + (ItemCode(dinrail) ?? "*") + "-" + (ItemCode(cableItem) ?? "*");
        }

        private static string CreateModelCable(string prefix, string cableItem, string option)
        {
            string code = ItemCode(cableItem);
            if (code == null || code == "N00")
            {
                return "-";
            }
            return prefix + code + (option == "二次電池仕様(P4)" ? "-P4" : "");
        }

        /// <summary>
        /// The code in the closing brackets of an item text: "CC-Link(CL)" gives CL and
        /// "添付(標準エンドユニット)(A)" gives A. Null for an empty text or one without a code.
        /// </summary>
        private static string ItemCode(string item)
        {
            if (string.IsNullOrEmpty(item) || !item.EndsWith(")"))
            {
                return null;
            }
            int open = item.LastIndexOf('(');
            return item.Substring(open + 1, item.Length - open - 2);
        }
    }
}
