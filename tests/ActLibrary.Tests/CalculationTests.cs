using Xunit;

namespace ActLibrary.Tests
{
    public class CalculationTests
    {
        private static void SetRod(int stroke, double payload, double time, int direction)
        {
            Calculation.StrokeForData = stroke;
            Calculation.Stroke = stroke;
            Calculation.PayLoad = payload;
            Calculation.Time_Position = time;
            Calculation.IDirection = direction;
            Calculation.IController = 1;
            Calculation.IOption = 1;
        }

        [Fact]
        public void RodSelectionPicksTheSlowestPassingAccelerationOfTheEbrTable()
        {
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
            SetRod(100, 5, 1.0, 2);
            Calculation.initialize_datatable();
            Calculation.calc("Rod");

            Assert.Empty(CalcValue.CalcList);
        }
    }
}
