/*
 * Plain settable properties carry a chosen actuator's conditions and judged results from a
 * selection screen into the PDF pages. Three row classes serve the resistance-load and inertia
 * tables, and an enum names the rotary result rows. Nothing here computes a value; the classes
 * only hold what a caller sets. The condition texts at the top start as empty strings. The guide,
 * stopper, gripper and rotary strings (other than the two Purpose fields), the lists and the
 * images start as null, so a field a screen leaves unfilled reads as null rather than empty text.
 */
using System.Collections.ObjectModel;
using System.Windows.Media.Imaging;

namespace ActLibrary.DetailSelection
{
    /// <summary>
    /// What a selection screen hands to CreatePdf.CreatePdfStart: the chosen model, its conditions
    /// and the judged results, as the pages of CreatePdf read them.
    /// </summary>
    public class PdfData
    {
        /// <summary>
        /// Each condition text from here down to Language defaults to an empty string, so an unset
        /// one is empty rather than null.
        /// </summary>
        public string ActType { get; set; } = "";
        public string ActSeries { get; set; } = "";
        public string ActSize { get; set; } = "";
        public string Motset { get; set; } = "";
        public string Lead { get; set; } = "";
        public string Stroke { get; set; } = "";
        public string PressForceSet { get; set; } = "";
        public string PressForceSpec { get; set; } = "";
        public string Brake { get; set; } = "";
        public string Encoder { get; set; } = "";
        public string Cable { get; set; } = "";
        public string Option { get; set; } = "";
        public string Posture { get; set; } = "";
        public string Flange { get; set; } = "";
        public string Fitting { get; set; } = "";
        public string GSSD2Option { get; set; } = "";
        public string Accessory { get; set; } = "";
        public string CableOutput { get; set; } = "";
        public string ActModel { get; set; } = "";
        public string CtrlModel1 { get; set; } = "";
        public string CtrlModel2 { get; set; } = "";
        public string Acc { get; set; } = "";
        public string Dec { get; set; } = "";
        public string OpeMethod { get; set; } = "";
        public string BearingType { get; set; } = "";
        public string ConnectorOut { get; set; } = "";
        public string RubCover { get; set; } = "";
        public string Language { get; set; } = "";
        /// <summary>
        /// Nullable, so null (nothing set) stays distinct from an explicit false.
        /// </summary>
        public bool? EBRGuideCheckbox { get; set; }

        /// <summary>
        /// The report test passes rows with a label in Column0, a letter or empty text in Column1
        /// and the number in Column2.
        /// </summary>
        public ObservableCollection<DataGrid_Payload> DataGridPayloads { get; set; }
        /// <summary>
        /// Judge, Spec and Set are read by the same row index, so the three lists must line up
        /// entry by entry; for rotary rows the index is a DatailSelectFGRC2 value.
        /// </summary>
        public List<string> Judge { get; set; }
        public List<string> Spec { get; set; }
        public List<string> Set { get; set; }
        public List<double> MoveChart { get; set; }
        /// <summary>
        /// RtbOffset and RtbOverhung are typed as RenderTargetBitmap, a BitmapSource subclass,
        /// whereas the gripper and rotary images below accept any BitmapSource.
        /// </summary>
        public RenderTargetBitmap RtbOffset { get; set; }
        public RenderTargetBitmap RtbOverhung { get; set; }

        // Guide load conditions
        public string PurposeGuide { get; set; } = "";
        /// <summary>
        /// No initializer, so these stay null until a guide screen sets them; only PurposeGuide
        /// starts as an empty string.
        /// </summary>
        public string Mass2Guide { get; set; }
        public string Dist2Guide { get; set; }
        public string Mass3Guide { get; set; }
        public string Dist3Guide { get; set; }
        public string Mass4Guide { get; set; }
        public string Dist4Guide { get; set; }
        public string Mass5Guide { get; set; }
        public string Velo5Guide { get; set; }
        public string Coef1Guide { get; set; }
        public string Coef2Guide { get; set; }
        public string Mass6Guide { get; set; }
        public string Num6Guide { get; set; }

        // Stopper load conditions
        public string PurposeStopper { get; set; } = "";
        public string WorkWeightStopper { get; set; }
        public string WorkSpeedStopper { get; set; }
        public string Fric1Stopper { get; set; }
        public string Fric2Stopper { get; set; }
        public string WorkWeight2Stopper { get; set; }
        public string WorkCountStopper { get; set; }

        // Gripper work and results
        public string NumOfFinger { get; set; }
        public string WorkMass { get; set; }
        public string ConvFactor { get; set; }
        public string MPW1 { get; set; }
        public string MPDist { get; set; }
        public string MRW2 { get; set; }
        public string MRDist { get; set; }
        public string MYW3 { get; set; }
        public string MYDist { get; set; }
        /// <summary>
        /// Numeric results default to 0 when a screen does not set them.
        /// </summary>
        public double GripDist_H { get; set; }
        public double GripDist_L { get; set; }
        public BitmapSource RtbIGripDist { get; set; }
        public BitmapSource RtbPressForce { get; set; }

        // Rotary results
        public string StatLoad { get; set; }
        public string NecForce { get; set; }
        public string DistAct { get; set; }
        public string ResiLoad { get; set; }
        public string InertiaTorque { get; set; }
        public double ThrustLoad { get; set; }
        public double RadialLoad { get; set; }
        public double MomentLoad { get; set; }
        public BitmapSource RtbInertiaFGRC { get; set; }
        public BitmapSource RtbTorqueFGRC { get; set; }
        /// <summary>
        /// Declared as List&lt;object&gt;, so one list can hold rows of different classes.
        /// </summary>
        public List<object> ResiLoadDG { get; set; }
        public List<LoadRowAL> InetiaDG { get; set; }
    }

    /// <summary>A row of the resistance-load table (CreateRasiLoadTable).</summary>
    public class ResiLoadItem
    {
        /// <summary>
        /// Values are stored exactly as given; the class derives nothing from them.
        /// </summary>
        public string Name { get; set; }
        public double ExForce { get; set; }
        public double Dist { get; set; }
        public double ResiLoad { get; set; }
    }

    /// <summary>The total row of the resistance-load table.</summary>
    public class TotalRow
    {
        public double Total { get; set; }
    }

    /// <summary>A row of the load-inertia tables (CreateInertiaTable).</summary>
    public class LoadRowAL
    {
        /// <summary>
        /// Shape, solid/hollow and material are texts, while every size and result field is a
        /// double, QuantityAL and PostureIdAL included.
        /// </summary>
        public string ShapeIdAL { get; set; }
        public string SolidHollowIdAL { get; set; }
        public string MaterialAL { get; set; }
        public double QuantityAL { get; set; }
        public double PostureIdAL { get; set; }
        public double OffsetAL { get; set; }
        public double DensityAL { get; set; }
        public double L1AL { get; set; }
        public double L2AL { get; set; }
        public double L3AL { get; set; }
        public double MassAL { get; set; }
        public double InertiaAL { get; set; }
    }

    /// <summary>Indexes of the FGRC rows in PdfData.Spec, Set and Judge.</summary>
    public enum DatailSelectFGRC2
    {
        /// <summary>
        /// Members take the implicit values 0 to 7 in declaration order, so DirConTime_time reads
        /// entry 0 and RequiredTorque_torque entry 7; inserting or reordering a member shifts which
        /// list entry each name reads.
        /// </summary>
        DirConTime_time,
        ReduGear_speed,
        LoadRate_speed,
        PushForce_speed,
        AngControl_speed,
        AngTole_speed,
        MaxRequired_speed,
        RequiredTorque_torque
    }
}
