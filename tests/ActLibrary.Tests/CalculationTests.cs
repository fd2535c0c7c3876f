/*
 * Drives the static Calculation class end to end. SetRod writes the inputs into its static
 * properties, initialize_datatable loads the tables, and calc takes the series kind ("Rod" or
 * "Slider"). The rows it selects are then read back from the static CalcValue.CalcList. Because
 * inputs and results are all static, each case sets every input again and reloads the tables
 * before each calc. By the assertions, row entry 0 is the series, 4 the time, 5 the acceleration
 * in G, 6 the speed and 8 the OK/NG judge.
 */
using Xunit;

namespace ActLibrary.Tests
{
    public class CalculationTests
    {
        /// <summary>
        /// Stroke goes into both StrokeForData and Stroke, and IOption is always 1; the controller
        /// defaults to 1, which the slider case calls ECMG.
        /// </summary>
        private static void SetRod(int stroke, double payload, double time, int direction, int controller = 1)
        {
            Calculation.StrokeForData = stroke;
            Calculation.Stroke = stroke;
            Calculation.PayLoad = payload;
            Calculation.Time_Position = time;
            Calculation.IDirection = direction;
            Calculation.IController = controller;
            Calculation.IOption = 1;
        }

        [Fact]
        public void RodSelectionPicksTheSlowestPassingAccelerationOfTheEbrTable()
        {
            // Stroke 100, payload 5, a 1.0 s time target, direction 1, controller 1.
            SetRod(100, 5, 1.0, 1);
            Calculation.initialize_datatable();
            Calculation.calc("Rod");

            // 0.1 G and 0.2 G meet 1.0 s; of those the lower speed (200 mm/s at 0.2 G) is
            // reported, its time (0.602 s) rounded up to 0.61.
            var row = Assert.Single(CalcValue.CalcList);
            Assert.Equal(new object[] { "EBR", "04", "ストレート", "06", 0.61, 0.2, 200.0, 6.0, "OK" }, row.ToArray());
        }

        [Fact]
        public void RodSelectionReportsTheFastestRowAsNgWhenNoneMeetsTheTime()
        {
            // A 0.5 s target, which no row of the table reaches.
            SetRod(100, 5, 0.5, 1);
            Calculation.initialize_datatable();
            Calculation.calc("Rod");

            var row = Assert.Single(CalcValue.CalcList);
            Assert.Equal(0.6, row[4]);
            Assert.Equal("NG", row[8]);
        }

        [Fact]
        public void RodSelectionGivesNoRowWithoutATable()
        {
            // Direction 2 has no table for this case, so calc leaves CalcList empty.
            SetRod(100, 5, 1.0, 2);
            Calculation.initialize_datatable();
            Calculation.calc("Rod");

            Assert.Empty(CalcValue.CalcList);
        }
    
        [Fact]
        public void SliderSelectionSearchesEjsgAndEbsOnEcgAndEcmgAndLrxeBsOnLrx()
        {
            // Controller 2 with a 0.6 s target yields one row per series, EJSG first, then EBS.
            SetRod(100, 5, 0.6, 1, controller: 2);
            Calculation.initialize_datatable();
            Calculation.calc("Slider");

            // The payload tables have fewer speed rows than acceleration columns.
            Assert.Equal(new[]
            {
                new object[] { "EJSG", "04", "ストレート", "06", 0.57, 0.3, 200.0, 6.0, "OK" },
                new object[] { "EBS", "04", "ストレート", "06", 0.49, 0.2, 300.0, 8.0, "OK" },
            }, CalcValue.CalcList.Select(row => row.ToArray()));

            // ECMG, the screen's default controller, reads its own EJSG and EBS tables.
            Calculation.IController = 1;
            // The tables are reloaded after IController changes, before calc runs again.
            Calculation.initialize_datatable();
            Calculation.calc("Slider");

            Assert.Equal(new[] { "EJSG", "EBS" }, CalcValue.CalcList.Select(row => (string)row[0]));

            // Controller 3 yields a single row, from LRXE-BS.
            Calculation.IController = 3;
            Calculation.initialize_datatable();
            Calculation.calc("Slider");

            var row = Assert.Single(CalcValue.CalcList);
            Assert.Equal(new object[] { "LRXE-BS", "04", "ストレート", "06", 0.53, 0.2, 250.0, 5.0, "OK" }, row.ToArray());
        }

        [Fact]
        public void RodSelectionReadsTheGssd2TableOfTheStrokeGroup()
        {
            // Strokes up to 50 read the "050" tables, longer ones the "100" tables.
            SetRod(50, 2.5, 0.6, 1, controller: 2);
            Calculation.initialize_datatable();
            Calculation.calc("Rod");

            var row = Assert.Single(CalcValue.CalcList);
            Assert.Equal(new object[] { "GSSD2", "20", "ストレート", "06", 0.56, 0.2, 100.0, 3.0, "OK" }, row.ToArray());

            // Stroke 75 is above 50, so the "100" tables are read; their reported row is at 0.1 G
            // and 180 mm/s, judged NG.
            SetRod(75, 2.5, 0.6, 1, controller: 2);
            Calculation.initialize_datatable();
            Calculation.calc("Rod");

            row = Assert.Single(CalcValue.CalcList);
            Assert.Equal(new object[] { "GSSD2", "20", "ストレート", "06", 0.6, 0.1, 180.0, 3.0, "NG" }, row.ToArray());
        }
    }
}
