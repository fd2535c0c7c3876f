using System.Reflection;
using System.Windows;
using Xunit;

namespace ActLibrary.Tests
{
    /// <summary>
    /// Tentative selection of the table, guide, stopper, rotary and gripper actuators on the
    /// shipped sample tables.
    /// </summary>
    public class ProductCalculationTests
    {
        private static IEnumerable<object[]> Rows(List<List<object>> calcList) => calcList.Select(row => row.ToArray());

        [Fact]
        public void TableSelectionGivesOneRowPerLeadAlsoForALightLoad()
        {
            // As 001's Table screen sets it: stroke 100 reads the "100" tables of option 標準.
            CalculationForTable.StrokeForData = 100;
            CalculationForTable.Stroke = 100;
            CalculationForTable.PayLoad = 8;
            CalculationForTable.Time_Position = 0.65;
            CalculationForTable.IDirection = 1;
            CalculationForTable.IController = 1;
            CalculationForTable.IOption = 1;
            CalculationForTable.initialize_datatable();
            CalculationForTable.calc("Table");

            // Three of the six payload columns never drop below 8 kg and offer their last row. Lead
            // 08 at 0.1 G cannot reach 700 mm/s in 100 mm and re-reads its payload at 313 mm/s.
            Assert.Equal(new[]
            {
                new object[] { "FLCR", "16", "02", 0.6, 0.2, 200.0, 10.0, "OK" },
                new object[] { "FLCR", "16", "08", 0.64, 0.1, 313.0, 10.0, "OK" },
            }, Rows(CalcValueForTable.CalcList));
        }

        [Fact]
        public void GuideSelectionJudgesTimeAndImpactPerSize()
        {
            CalculationForGuide.StrokeForData = 50;
            CalculationForGuide.Stroke = 50;
            CalculationForGuide.PayLoad = 9;
            CalculationForGuide.Time_Position = 0.4;
            CalculationForGuide.IUse = 2;
            CalculationForGuide.WorkWeight = 5;
            CalculationForGuide.WorkSpeed = 60;
            CalculationForGuide.IDirection = 1;
            CalculationForGuide.IController = 1;
            CalculationForGuide.IOption = 1;
            CalculationForGuide.initialize_datatable();
            CalculationForGuide.calc("Guide");

            // 5 kg at 1 m/s exceeds the impact limit of size 20 (2.76 kg), not that of size 32.
            Assert.Equal(new[]
            {
                new object[] { "GSTG", "20", "ストレート", "06", 0.39, 0.3, 150.0, 10.0, "OK", "NG" },
                new object[] { "GSTG", "32", "ストレート", "06", 0.32, 0.2, 300.0, 15.0, "OK", "OK" },
            }, Rows(CalcValueForGuide.CalcList));

            // Below 0.25 m/s the fixed limit of the size applies.
            Assert.True(CalculationForGuide.JudgeImpactLoad("20", 50, 10));
            Assert.False(CalculationForGuide.JudgeImpactLoad("20", 51, 10));
            // A work speed of 0 is the slowest, so the fixed limit applies too.
            Assert.True(CalculationForGuide.JudgeImpactLoad("20", 50, 0));
        }

        [Fact]
        public void StopperSelectionReportsThePassingRowOfTheLowestSpeed()
        {
            CalculationForStopper.StrokeForData = 100;
            CalculationForStopper.Stroke = 100;
            CalculationForStopper.PayLoad = 5;
            CalculationForStopper.Time_Position = 0.5;
            CalculationForStopper.WorkWeight = 20;
            CalculationForStopper.WorkSpeed = 10;
            CalculationForStopper.IDirection = 1;
            CalculationForStopper.IController = 1;
            CalculationForStopper.IOption = 1;
            CalculationForStopper.initialize_datatable();
            CalculationForStopper.calc("Stopper");

            // All three accelerations run at 300 mm/s; 0.1 G takes 0.64 s and fails, so 0.2 G
            // (0.49 s) is the passing row reported. 20 kg exceeds the impact limit of size 20 only.
            Assert.Equal(new[]
            {
                new object[] { "GSTK", "20", "ストレート", "06", 0.49, 0.2, 300.0, "OK", "NG" },
                new object[] { "GSTK", "32", "ストレート", "06", 0.49, 0.2, 300.0, "OK", "OK" },
            }, Rows(CalculationForStopper.CalcValueForStopper.CalcList));
        }

        [Theory]
        [InlineData(typeof(Calculation))]
        [InlineData(typeof(CalculationForTable))]
        [InlineData(typeof(CalculationForGuide))]
        [InlineData(typeof(CalculationForStopper))]
        [InlineData(typeof(CalculationForRotary))]
        public void AnEmptyPayloadTableIsReportedAndGivesNoEntries(Type calculator)
        {
            // The list indexing of an empty table throws ArgumentOutOfRangeException, which the
            // table reading catches and reports.
            MessageBox.LastText = null;
            var calcPayLoadSpeed = calculator.GetMethod("Calc_PayLoadSpeed", BindingFlags.NonPublic | BindingFlags.Static);
            var (_, entries) = ((bool, List<List<double>>))calcPayLoadSpeed.Invoke(null, new object[] { 5.0, "ActLibrary.EmptyTable.csv" });

            Assert.Empty(entries);
            Assert.StartsWith(Properties.Resources.ACTL_CS_00000, MessageBox.LastText);
        }

        [Fact]
        public void RotarySelectionTakesTheFastestColumnThatCarriesTheInertia()
        {
            CalculationForRotary.Stroke = 90;
            CalculationForRotary.IInertia = 0.035;
            CalculationForRotary.Time_Position = 0.9;
            CalculationForRotary.IDirection = 1;
            CalculationForRotary.IController = 1;
            CalculationForRotary.IOption = 1;
            CalculationForRotary.initialize_datatable();
            CalculationForRotary.calc("Rotary");

            // Size 10 carries 0.035 only at 0.2 G (checked at 0.17 G first); size 30 carries it
            // in every cell, so its 0.3 G column is used up to the last speed row.
            Assert.Equal(new[]
            {
                new object[] { "FGRC", "10", 0.96, 0.17, 100.0, 6.28, 3.06, "NG", "OK" },
                new object[] { "FGRC", "30", 0.52, 0.3, 200.0, 31.42, 5.39, "OK", "OK" },
            }, Rows(CalcValueForRotary.CalcList));
        }

        [Fact]
        public void GripperSelectionSearchesTheSeriesThatControllerAndFingersChoose()
        {
            CalculationForGripper.MoveStroke = 5;
            CalculationForGripper.IGrippingForce = 60;
            CalculationForGripper.Time_Position = 0.15;
            CalculationForGripper.IOption = 1;

            CalculationForGripper.initialize_datatable();
            CalculationForGripper.IController = 1;
            CalculationForGripper.IFingers = 0;
            CalculationForGripper.calc("Gripper");
            CalculationForGripper.IFingers = 2;
            CalculationForGripper.calc("Gripper");
            CalculationForGripper.IController = 3;
            CalculationForGripper.IFingers = 0;
            CalculationForGripper.calc("Gripper");

            // FLSH gives a row per stroke column; GCKW's 40 N fall short of 60 N.
            Assert.Equal(new[]
            {
                new object[] { "FLSH", "16", 10.0, 0.17, 0.3, 100.0, 100.0, "NG", "OK" },
                new object[] { "FLSH", "16", 20.0, 0.17, 0.3, 100.0, 100.0, "NG", "OK" },
                new object[] { "GCKW", "04", 6.0, 0.17, 0.3, 150.0, 40.0, "NG", "NG" },
                new object[] { "FFLD", "30", 15.0, 0.1, 0.5, 200.0, 300.0, "OK", "OK" },
            }, Rows(CalcValueForGripper.CalcList));
        }
    }
}
