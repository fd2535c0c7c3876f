/*
 * Holds part of the Rod selection control's state in static fields: strings that start empty and a
 * bool that starts false. Because they are static, every instance of the control shares one copy
 * of each value instead of keeping its own.
 */
using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Annotations;
using OxyPlot.Legends;
using OxyPlot.Series;
using OxyPlot.Wpf;
using System.Reflection.Metadata;
using System.Reflection.PortableExecutable;
using System.Runtime.Intrinsics.Arm;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using OxyPlot.Series;
using ActLibrary;
using System.Data.Common;
using System.ComponentModel.Design;

namespace ACT_Selection.Rod
{
    /// <summary>
    /// Rod_Selection.xaml の相互作用ロジック
    /// </summary>
    public partial class Rod_Selection : System.Windows.Controls.UserControl
    {
        #region 変数定義
        //Rodタイプの初期値
        private static string initialTiype = "Rod";
        //入力変数
        private static string pre_stroke_textBox = "";
        /// <summary>
        /// Like pre_stroke_textBox, each of these fields starts as an empty string.
        /// </summary>
        private static string pre_motionstroke_textBox = "";
        private static string pre_tacttime_textBox = "";
        private static string pre_payload_textBox = "";
        private static string pre_option_comboBox = "";
        #endregion

        /// <summary>
        /// Starts false and is shared by all instances of the control.
        /// </summary>
        private static bool Flag_textcolor = false;

    }
}
