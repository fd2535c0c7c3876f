/*
 * Builds the rod actuator's order codes from the user's choices and sends the whole selection to a
 * PDF report. The button handler picks the series and controller, fills that pair's parent data
 * and opens its modal options dialog. On confirmation it stores the dialog's returned selections
 * back into the subWin fields and composes the actuator code with CreateFullModelEBR or
 * CreateFullModelGSSD2. It builds the cable, accessory and controller codes with
 * Slider_Selection's builders. The PDF handler later reads those same fields and the displayed
 * texts, so it reflects the last confirmed dialog. A row-loading handler colors each judgment cell
 * by its OK/NG value.
 */
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using OxyPlot;
using static ActLibrary.DetailSelection.DataGrid_Result;
using ActLibrary.DetailSelection;
using OxyPlot.Wpf;

namespace ACT_Selection.Rod
{
    /// <summary>
    /// Rod_Selection.xaml の相互作用ロジック
    /// </summary>
    public partial class Rod_Selection : UserControl
    {
        /// <summary>
        /// Chooses one of four series/controller dialog pairs (EBR or GSSD2 with ECMG or ECG) from
        /// the combo texts. A series other than EBR or GSSD2 does nothing at all.
        /// </summary>
        private void BottunSelectFullModel_Rod_Click(object sender, RoutedEventArgs e)
        {
            if (View_cmb_RodCondition_Model.Text == "EBR")
            {
                if (View_cmb_RodConditions_Ctrl.Text == "ECMG")
                {
                    // The EBR branches refresh the parent data and the flange model from the
                    // current screen before opening the dialog, so it opens with the present
                    // stroke, motor set, size and option. The flange code comes from the flange
                    // confirmed last time.
                    subWinAttachDataEBR_ECMGA.FlangeModel = CreateModelFlange(subWinCombDataEBR_ECMGA.Flange, View_cmb_RodCondition_Size.Text);
                    subWinParentDataEBR_ECMGA.Stroke = View_text_RodCondition_Stroke.Text;
                    subWinParentDataEBR_ECMGA.MotSet = View_cmb_RodCondition_MotSet.Text;
                    subWinParentDataEBR_ECMGA.Size = View_cmb_RodCondition_Size.Text;
                    subWinParentDataEBR_ECMGA.Option = View_cmb_RodConditions_Option.Text;
                    // The dialog receives the currently held selections, so reopening it starts
                    // from the previous confirmed choices.
                    var dialog = new EBR_ECMG_A_ModelWindow(subWinCombDataEBR_ECMGA, subWinAttachDataEBR_ECMGA, subWinParentDataEBR_ECMGA);
                    // Setting the owner keeps the modal dialog tied to the window that hosts this
                    // control.
                    dialog.Owner = Window.GetWindow(this);
                    dialog.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                    // Only an accepted dialog returns true; on cancel the stored selections and
                    // all displayed codes stay as they were.
                    if (dialog.ShowDialog() == true)
                    {
                        // The returned objects replace the fields, so later calls and the PDF
                        // export see the confirmed choices.
                        subWinCombDataEBR_ECMGA = dialog.CmbSelectedItems;
                        subWinAttachDataEBR_ECMGA = dialog.AttachmentModel;

                        // ECMG has no fitting choice, so an empty fitting is passed; with the P4
                        // option the code then ends in "-*-P4".
                        Text_SelectActModel_Rod.Text = CreateFullModelEBR(View_cmb_RodCondition_Model.Text, View_cmb_RodCondition_Size.Text, subWinCombDataEBR_ECMGA.MotSet, subWinCombDataEBR_ECMGA.Flange, View_cmb_RodConditions_Lead.Text, View_text_RodCondition_Stroke.Text, subWinCombDataEBR_ECMGA.Brake, subWinCombDataEBR_ECMGA.Encoder, subWinCombDataEBR_ECMGA.Cable, "", View_cmb_RodConditions_Option.Text);
                        // A Slider_Selection instance is created only to reuse its code builders;
                        // the cable builders take the series name as their first argument.
                        Slider.Slider_Selection slider_Selection = new Slider.Slider_Selection();
                        Text_SelectMotCableModel_Rod.Text = slider_Selection.CreateModelMotCable("EBR", subWinCombDataEBR_ECMGA.Cable, View_cmb_RodConditions_Option.Text);
                        Text_SelectEncCableModel_Rod.Text = slider_Selection.CreateModelEncCable("EBR", subWinCombDataEBR_ECMGA.Cable, View_cmb_RodConditions_Option.Text);
                        // For ECMG, the flange code goes in accessory slot 1 and slot 2 is "-".
                        // ECG below puts the I/O cable in slot 1 and the flange in slot 2.
                        Text_SelectAccessoryModel1_Rod.Text = CreateModelFlange(subWinCombDataEBR_ECMGA.Flange, View_cmb_RodCondition_Size.Text);
                        Text_SelectAccessoryModel2_Rod.Text = "-";
                        // ECMG needs two controller codes: one from end unit, interface and
                        // connector, and one from the axis count.
                        Text_SelectCtrlModel_1_Rod.Text = slider_Selection.CreateModelECMG_CModel(subWinCombDataEBR_ECMGA.EndUnit, subWinCombDataEBR_ECMGA.If, subWinCombDataEBR_ECMGA.CclkConnector);
                        Text_SelectCtrlModel_2_Rod.Text = slider_Selection.CreateModelECMG_DModel("A", subWinCombDataEBR_ECMGA.AxisNum);
                    }
                }
                else if (View_cmb_RodConditions_Ctrl.Text == "ECG")
                {
                    subWinAttachDataEBR_ECGA.FlangeModel = CreateModelFlange(subWinCombDataEBR_ECGA.Flange, View_cmb_RodCondition_Size.Text);
                    subWinParentDataEBR_ECGA.Stroke = View_text_RodCondition_Stroke.Text;
                    subWinParentDataEBR_ECGA.MotSet = View_cmb_RodCondition_MotSet.Text;
                    subWinParentDataEBR_ECGA.Size = View_cmb_RodCondition_Size.Text;
                    subWinParentDataEBR_ECGA.Option = View_cmb_RodConditions_Option.Text;
                    var dialog = new EBR_ECG_A_ModelWindow(subWinCombDataEBR_ECGA, subWinAttachDataEBR_ECGA, subWinParentDataEBR_ECGA);
                    dialog.Owner = Window.GetWindow(this);
                    dialog.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                    if (dialog.ShowDialog() == true)
                    {
                        subWinCombDataEBR_ECGA = dialog.CmbSelectedItems;
                        subWinAttachDataEBR_ECGA = dialog.AttachmentModel;

                        // Unlike ECMG, the ECG dialog's fitting is passed on, so the P4 suffix can
                        // carry a real fitting letter.
                        Text_SelectActModel_Rod.Text = CreateFullModelEBR(View_cmb_RodCondition_Model.Text, View_cmb_RodCondition_Size.Text, subWinCombDataEBR_ECGA.MotSet, subWinCombDataEBR_ECGA.Flange, View_cmb_RodConditions_Lead.Text, View_text_RodCondition_Stroke.Text, subWinCombDataEBR_ECGA.Brake, subWinCombDataEBR_ECGA.Encoder, subWinCombDataEBR_ECGA.Cable, subWinCombDataEBR_ECGA.Fitting, View_cmb_RodConditions_Option.Text);
                        Slider.Slider_Selection slider_Selection = new Slider.Slider_Selection();
                        Text_SelectMotCableModel_Rod.Text = slider_Selection.CreateModelMotCable("EBR", subWinCombDataEBR_ECGA.Cable, View_cmb_RodConditions_Option.Text);
                        Text_SelectEncCableModel_Rod.Text = slider_Selection.CreateModelEncCable("EBR", subWinCombDataEBR_ECGA.Cable, View_cmb_RodConditions_Option.Text);
                        Text_SelectAccessoryModel1_Rod.Text = slider_Selection.CreateModelIoCable(subWinCombDataEBR_ECGA.IoCable);
                        Text_SelectAccessoryModel2_Rod.Text = CreateModelFlange(subWinCombDataEBR_ECGA.Flange, View_cmb_RodCondition_Size.Text);
                        // ECG is described by a single controller code, so the second controller
                        // slot is "-".
                        Text_SelectCtrlModel_1_Rod.Text = slider_Selection.CreateModelECG("A", subWinCombDataEBR_ECGA.If, subWinCombDataEBR_ECGA.Dinrail, subWinCombDataEBR_ECGA.Cable);
                        Text_SelectCtrlModel_2_Rod.Text = "-";
                    }
                }
                else
                {
                    // With any other controller, only these four boxes are set to "-". The
                    // accessory boxes and the second controller box keep their earlier text.
                    Text_SelectActModel_Rod.Text = "-";
                    Text_SelectCtrlModel_1_Rod.Text = "-";
                    Text_SelectMotCableModel_Rod.Text = "-";
                    Text_SelectEncCableModel_Rod.Text = "-";
                }
            }
            else if (View_cmb_RodCondition_Model.Text == "GSSD2")
            {
                if (View_cmb_RodConditions_Ctrl.Text == "ECMG")
                {
                    // Unlike the EBR branches, no parent data or flange model is refreshed here;
                    // the GSSD2 dialog gets its held objects as they are.
                    var dialog = new GSSD2_ECMG_A_ModelWindow(subWinCombDataGSSD2_ECMGA, subWinAttachDataGSSD2_ECMGA, subWinParentDataGSSD2_ECMGA);
                    dialog.Owner = Window.GetWindow(this);
                    dialog.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                    if (dialog.ShowDialog() == true)
                    {
                        subWinCombDataGSSD2_ECMGA = dialog.CmbSelectedItems;
                        subWinAttachDataGSSD2_ECMGA = dialog.AttachmentModel;

                        // GSSD2's code takes no series or motor-set argument; the builder
                        // hardcodes the series prefix and motor letters.
                        Text_SelectActModel_Rod.Text = CreateFullModelGSSD2( View_cmb_RodCondition_Size.Text, View_cmb_RodConditions_Lead.Text, View_text_RodCondition_Stroke.Text, subWinCombDataGSSD2_ECMGA.Brake, subWinCombDataGSSD2_ECMGA.Encoder, subWinCombDataGSSD2_ECMGA.Cable, subWinCombDataGSSD2_ECMGA.Option, subWinCombDataGSSD2_ECMGA.Flange, subWinCombDataGSSD2_ECMGA.Accessory);
                        Slider.Slider_Selection slider_Selection = new Slider.Slider_Selection();
                        Text_SelectMotCableModel_Rod.Text = slider_Selection.CreateModelMotCable("GSSD2", subWinCombDataGSSD2_ECMGA.Cable, View_cmb_RodConditions_Option.Text);
                        Text_SelectEncCableModel_Rod.Text = slider_Selection.CreateModelEncCable("GSSD2", subWinCombDataGSSD2_ECMGA.Cable, View_cmb_RodConditions_Option.Text);
                        Text_SelectAccessoryModel1_Rod.Text = "-";
                        Text_SelectAccessoryModel2_Rod.Text = "-";
                        Text_SelectCtrlModel_1_Rod.Text = slider_Selection.CreateModelECMG_CModel(subWinCombDataGSSD2_ECMGA.EndUnit, subWinCombDataGSSD2_ECMGA.If, subWinCombDataGSSD2_ECMGA.CclkConnector);
                        Text_SelectCtrlModel_2_Rod.Text = slider_Selection.CreateModelECMG_DModel("A", subWinCombDataGSSD2_ECMGA.AxisNum);
                    }
                }
                else if (View_cmb_RodConditions_Ctrl.Text == "ECG")
                {
                    var dialog = new GSSD2_ECG_A_ModelWindow(subWinCombDataGSSD2_ECGA, subWinAttachDataGSSD2_ECGA, subWinParentDataGSSD2_ECGA);
                    dialog.Owner = Window.GetWindow(this);
                    dialog.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                    if (dialog.ShowDialog() == true)
                    {
                        subWinCombDataGSSD2_ECGA = dialog.CmbSelectedItems;
                        subWinAttachDataGSSD2_ECGA = dialog.AttachmentModel;

                        Text_SelectActModel_Rod.Text = CreateFullModelGSSD2(View_cmb_RodCondition_Size.Text, View_cmb_RodConditions_Lead.Text, View_text_RodCondition_Stroke.Text, subWinCombDataGSSD2_ECGA.Brake, subWinCombDataGSSD2_ECGA.Encoder, subWinCombDataGSSD2_ECGA.Cable, subWinCombDataGSSD2_ECGA.Option, subWinCombDataGSSD2_ECGA.Flange, subWinCombDataGSSD2_ECGA.Accessory);
                        Slider.Slider_Selection slider_Selection = new Slider.Slider_Selection();
                        Text_SelectMotCableModel_Rod.Text = slider_Selection.CreateModelMotCable("GSSD2", subWinCombDataGSSD2_ECGA.Cable, View_cmb_RodConditions_Option.Text);
                        Text_SelectEncCableModel_Rod.Text = slider_Selection.CreateModelEncCable("GSSD2", subWinCombDataGSSD2_ECGA.Cable, View_cmb_RodConditions_Option.Text);
                        // The GSSD2 I/O cable code comes from the dialog's IOCable property and
                        // fills accessory slot 1.
                        Text_SelectAccessoryModel1_Rod.Text = slider_Selection.CreateModelIoCable(subWinCombDataGSSD2_ECGA.IOCable);
                        Text_SelectAccessoryModel2_Rod.Text = "-";
                        Text_SelectCtrlModel_1_Rod.Text = slider_Selection.CreateModelECG("A", subWinCombDataGSSD2_ECGA.If, subWinCombDataGSSD2_ECGA.Dinrail, subWinCombDataGSSD2_ECGA.Cable);
                        Text_SelectCtrlModel_2_Rod.Text = "-";
                    }
                }
                else
                {
                    Text_SelectActModel_Rod.Text = "-";
                    Text_SelectCtrlModel_1_Rod.Text = "-";
                    Text_SelectMotCableModel_Rod.Text = "-";
                    Text_SelectEncCableModel_Rod.Text = "-";
                }
            }
        }

        /// <summary>
        /// Composes the EBR order code by appending segments in a fixed order. An empty field
        /// becomes "*", and a single-letter choice is cut from the end of a label. Example with a
        /// stored three-row result grid: act "EBR", size "04", motor set "…(A)", flange "…(FA)",
        /// lead "6", stroke "100" judged OK, brake "…(B)", encoder "…(E)", cable "…(ABC)" gives
        /// "EBR-04GA-FA-060100BEN-CABC".
        /// </summary>
        private string CreateFullModelEBR(string act, string size, string motset, string flange, string lead, string stroke, string brake, string encoder, string cable, string fitting, string option)
        {
            string model;
           //アクチュエータ
            if (act != null && act != "")
            {
                model = act + "-";
            }
            else
            {
                // A missing series writes "*" without the hyphen that follows a real series.
                model = "*";
            }
            //サイズ
            if (size != null && size != "")
            {
                model = model + size;
            }
            else
            {
                model = model + "*";
            }
            //モータセット
            model = model + "G";
            // The character just before the last one is taken, so a label ending "(A)" contributes
            // "A". Labels of two characters or fewer give "*".
            if (motset != null && motset != "" && motset.Length > 2)
            {
                model = model + motset.Substring(motset.Length - 2, 1);
            }
            else
            {
                model = model + "*";
            }
            model = model + "-";
            //フランジ
            if (flange != null && flange != "" && flange.Length > 2)
            {
                // Two characters are taken, ending one before the last, so "(FA)" contributes
                // "FA".
                model = model + flange.Substring(flange.Length - 3, 2);
            }
            else
            {
                model = model + "*";
            }
            model = model + "-";
            //リード
            switch (lead)
            {
                case "6":
                    model = model + "06";
                    break;
                case "9":
                    model = model + "09";
                    break;
                case "12":
                    model = model + "12";
                    break;
                case "2":
                    model = model + "02";
                    break;
                case "5":
                    model = model + "05";
                    break;
                case "10":
                    model = model + "10";
                    break;
                case "20":
                    model = model + "20";
                    break;
                // Any lead not listed, including an empty one, is written as "06", so the lead
                // segment is always two digits.
                default:
                    model = model + "06";
                    break;
            }
            //ストローク
            if(dataGrid_Result_Rod[2].ResultColumn3 == "OK")
            {
                // The third result row (index 2) must exist; when its judgment is OK, the stroke
                // is left-padded with zeros to four digits, e.g. "100" becomes "0100". A stroke of
                // four or more digits gets no padding.
                for (int i = 4 - stroke.Length; i > 0; i--)
                {
                    model = model + "0";
                }
            }
            else
            {
                // When that judgment is not OK, "*" is written and the stroke is still appended
                // after it, e.g. "*100".
                model = model + "*";
            }
            model = model + stroke;
            //ブレーキ
            if (brake != null && brake != "" && brake.Length > 2)
            {
                // Brake and encoder use the same rule as the motor set: the character before the
                // last, or "*".
                model = model + brake.Substring(brake.Length - 2, 1);
            }
            else
            {
                model = model + "*";
            }
            //エンコーダ
            if (encoder != null && encoder != "" && encoder.Length > 2)
            {
                model = model + encoder.Substring(encoder.Length - 2, 1);
            }
            else
            {
                model = model + "*";
            }
            //N-Cケーブル
            model = model + "N-C";
            // After the fixed "N-C", three characters are taken ending one before the last, so
            // "(ABC)" contributes "ABC". Labels of four characters or fewer give "*".
            if (cable != null && cable != "" && cable.Length > 4)
            {
                model = model + cable.Substring(cable.Length - 4, 3);
            }
            else
            {
                model = model + "*";
            }

            //P4
            if (option == "二次電池仕様(P4)")
            {
                // Only the exact P4 option label adds the suffix: "-", the fitting letter (or
                // "*"), then "-P4". Every other option adds nothing.
                model = model + "-";
                //フィッティング
                if (fitting != null && fitting != "" && fitting.Length > 2)
                {
                    model = model + fitting.Substring(fitting.Length - 2, 1);
                }
                else
                {
                    model = model + "*";
                }
                model = model + "-P4";
            }

            return model;
        }

        /// <summary>
        /// Composes the GSSD2 order code. The series and the "GE-" segment are fixed, lead and
        /// stroke are zero-padded, and the optional suffixes are added in a fixed order. Example:
        /// size "10", lead "5", stroke "50", brake "…(B)", encoder "…(E)", cable "…(ABC)", no
        /// extras gives "GSSD2-10GE-05050BEN-ABC".
        /// </summary>
        private string CreateFullModelGSSD2(string size, string lead, string stroke, string brake, string encoder, string cable, string option, string flange, string accessory)
        {
            string model = "GSSD2-";
            //サイズ
            if (size != "")
            {
                model = model + size;
            }
            else
            {
                model = model + "*";
            }
            model = model + "GE-";
            //リード
            if (lead.Length == 1)
            {
                // A one-digit lead gets a leading zero and a two-digit lead is kept. Any other
                // length becomes "*".
                model = model + "0" + lead;
            }
            else if (lead.Length == 2)
            {
                model = model + lead;
            }
            else
            {
                model = model + "*";
            }
            //ストローク
            if (stroke.Length == 2)
            {
                // A two-digit stroke is padded to three, e.g. "50" to "050". Unlike EBR, any
                // length other than two or three replaces the stroke with a single "*".
                model = model +"0" + stroke;
            }
            else if (stroke.Length == 3)
            {
                model = model + stroke;
            }
            else
            {
                model = model + "*";
            }

            //ブレーキ
            if (brake != null && brake != "" && brake.Length > 2)
            {
                model = model + brake.Substring(brake.Length - 2, 1);
            }
            else
            {
                model = model + "*";
            }
            //エンコーダ
            if (encoder != null && encoder != "" && encoder.Length > 2)
            {
                model = model + encoder.Substring(encoder.Length - 2, 1);
            }
            else
            {
                model = model + "*";
            }
            //N-Cケーブル
            model = model + "N-";
            if (cable != null && cable != "" && cable.Length > 4)
            {
                // As in the EBR code, three characters ending one before the last are used, but
                // after "N-" rather than "N-C".
                model = model + cable.Substring(cable.Length - 4, 3);
            }
            else
            {
                model = model + "*";
            }
            // Each suffix is added only when the label matches exactly, in the order -N, -FA, then
            // one knuckle letter.
            if (option != null && option != "" && option == "ロッド先端おねじ(N)")
            {
                model = model + "-N";
            }
            if (flange != null && flange != "" && flange == "ロッド側フランジ(FA)")
            {
                model = model + "-FA";
            }
            // An accessory label other than the two knuckle labels adds nothing.
            if (accessory != null && accessory != "")
            {
                if (accessory == "一山ナックル(I)")
                {
                    model = model + "-I";
                }
                else if (accessory == "二山ナックル(Y)")
                {
                    model = model + "-Y";
                }
            }

            return model;
        }

        /// <summary>
        /// Gathers the result grid, the screen entries and the selections from the last confirmed
        /// dialog into one PdfData and starts the PDF generation.
        /// </summary>
        private void CreatePdf_Rod_Click(object sender, RoutedEventArgs e)
        {
            List<string> Judge = new List<string>();
            List<string> Spec = new List<string>();
            List<string> Set = new List<string>();

            // The three lists stay index-aligned with the grid rows; a null cell is written as "-"
            // so no row shifts.
            for (int i = 0; i < dataGrid_Result_Rod.Count; i++)
            {
                Spec.Add(dataGrid_Result_Rod[i].ResultColumn1 ?? "-");
                Set.Add(dataGrid_Result_Rod[i].ResultColumn2 ?? "-");
                Judge.Add(dataGrid_Result_Rod[i].ResultColumn3 ?? "-");
            }

            string Brake, Encoder, Cable, Motset;
            string CtrlModel1, CtrlModel2;
            string Flange, Fitting, option, accessory;
            
            // Only EBR is tested explicitly; any other series takes the GSSD2 fields.
            if (View_cmb_RodCondition_Model.Text == "EBR")
            {
                if (View_cmb_RodConditions_Ctrl.Text == "ECMG")
                {
                    Brake = subWinCombDataEBR_ECMGA.Brake;
                    Encoder = subWinCombDataEBR_ECMGA.Encoder;
                    Cable = subWinCombDataEBR_ECMGA.Cable;
                    Motset = subWinCombDataEBR_ECMGA.MotSet;
                    CtrlModel1 = Text_SelectCtrlModel_1_Rod.Text;
                    CtrlModel2 = Text_SelectCtrlModel_2_Rod.Text;
                    Flange = subWinCombDataEBR_ECMGA.Flange;
                    Fitting = "";
                    option = "";
                    accessory = "";
                }
                else
                {
                    // Any controller other than ECMG falls into the ECG fields here, and the
                    // second controller is left empty.
                    Brake = subWinCombDataEBR_ECGA.Brake;
                    Encoder = subWinCombDataEBR_ECGA.Encoder;
                    Cable = subWinCombDataEBR_ECGA.Cable;
                    Motset = subWinCombDataEBR_ECGA.MotSet;
                    CtrlModel1 = Text_SelectCtrlModel_1_Rod.Text;
                    CtrlModel2 = "";
                    Flange = subWinCombDataEBR_ECGA.Flange;
                    Fitting = subWinCombDataEBR_ECGA.Fitting;
                    option = "";
                    accessory = "";
                }
            }
            else
            {
                if (View_cmb_RodConditions_Ctrl.Text == "ECMG")
                {
                    Brake = subWinCombDataGSSD2_ECMGA.Brake;
                    Encoder = subWinCombDataGSSD2_ECMGA.Encoder;
                    Cable = subWinCombDataGSSD2_ECMGA.Cable;
                    // For GSSD2 the motor set comes from the screen's combo rather than the dialog
                    // data.
                    Motset = View_cmb_RodCondition_MotSet.Text;
                    CtrlModel1 = Text_SelectCtrlModel_1_Rod.Text;
                    CtrlModel2 = Text_SelectCtrlModel_2_Rod.Text;
                    Flange = subWinCombDataGSSD2_ECMGA.Flange;
                    Fitting = "";
                    // The GSSD2 option and accessory go to their own report fields. The shared
                    // Option field below always takes the screen's option combo.
                    option = subWinCombDataGSSD2_ECMGA.Option;
                    accessory = subWinCombDataGSSD2_ECMGA.Accessory;
                }
                else
                {
                    Brake = subWinCombDataGSSD2_ECGA.Brake;
                    Encoder = subWinCombDataGSSD2_ECGA.Encoder;
                    Cable = subWinCombDataGSSD2_ECGA.Cable;
                    Motset = View_cmb_RodCondition_MotSet.Text;
                    CtrlModel1 = Text_SelectCtrlModel_1_Rod.Text;
                    CtrlModel2 = "";
                    Flange = subWinCombDataGSSD2_ECGA.Flange;
                    Fitting = "";
                    option = subWinCombDataGSSD2_ECGA.Option;
                    accessory = subWinCombDataGSSD2_ECGA.Accessory;
                }
            }

            CreatePdf createPdf = new CreatePdf();
            // The report's code fields are copied from the texts the button handler last wrote, so
            // exporting before any confirmed dialog uses whatever those boxes hold.
            PdfData pdfData = new PdfData()
            {
                ActType = "ロッドタイプ",
                ActSeries = View_cmb_RodCondition_Model.Text + "シリーズ",
                ActSize = View_cmb_RodCondition_Size.Text,
                Motset = Motset,
                Lead = View_cmb_RodConditions_Lead.Text,
                Stroke = View_text_RodCondition_Stroke.Text,
                PressForceSet = View_text_RodCondition_PressForce.Text,
                PressForceSpec = Press_Max.ToString(),
                Brake = Brake,
                Encoder = Encoder,
                Cable = Cable,
                Option = View_cmb_RodConditions_Option.Text,
                Posture = View_cmb_RodConditions_Posture.Text,
                Flange = Flange,
                Fitting = Fitting,
                GSSD2Option = option,
                Accessory = accessory,
                ActModel = Text_SelectActModel_Rod.Text,
                CtrlModel1 = CtrlModel1,
                CtrlModel2 = CtrlModel2,
                Acc = View_text_RodConditions_Acc.Text,
                Dec = View_text_RodConditions_Decc.Text,
                OpeMethod = View_cmb_RodCondition_OpeMethod.Text,
                DataGridPayloads = dataGrid_Payloads_Rod,
                Judge = Judge,
                Spec = Spec,
                Set = Set,
                MoveChart = calcChartLifetime,
                RtbOffset = RtbitmapOffset,
                RtbOverhung = RtbitmapOverhung,
                EBRGuideCheckbox = GuideCheckBox.IsChecked
            };
            // The PdfData object carries everything the report needs, including the chart and the
            // offset and overhang bitmaps, so CreatePdfStart needs no further input.
            createPdf.CreatePdfStart(pdfData);
        }
        /// <summary>
        /// Colors the judgment cell of each row as it is loaded: blue for "OK", red for "NG", black
        /// otherwise. The row's item is expected to be a DataGrid_Result.
        /// </summary>
        private void View_dgrd_result_Rod_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            DataGridRow row = e.Row;
            DataGrid_Result dataItem = (DataGrid_Result)row.Item;

            // The lookup is queued on the dispatcher so it runs after the row has built its cells.
            // If the content still is not a realized cell, the null check skips coloring.
            Dispatcher.InvokeAsync(() =>
            {
                // Column index 3 is the fourth column, which is taken to show ResultColumn3, and
                // its content is cast to a TextBlock.
                TextBlock textBlock = (TextBlock)View_dgrd_result_Rod.Columns[3].GetCellContent(row);

                if (textBlock != null)
                {
                    if (dataItem.ResultColumn3 == "OK")
                    {
                        textBlock.Foreground = new SolidColorBrush(Colors.Blue);
                    }
                    else if (dataItem.ResultColumn3 == "NG")
                    {
                        textBlock.Foreground = new SolidColorBrush(Colors.Red);
                    }
                    else
                    {
                        // The black fallback matters because rows can be loaded again for new
                        // items; without it a reused cell could keep a previous red or blue.
                        textBlock.Foreground = new SolidColorBrush(Colors.Black);
                    }
                }
            });
        }
    }
}
