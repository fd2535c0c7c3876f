/*
 * Exercises CheckCondition one check at a time. Each check method reads a
 * CheckConditionArgumentValue (the rotary checks also a rotary argument), while the gripper checks
 * read a gripper argument alone. Each writes its Spec, Set and Judge texts into properties of the
 * same CheckCondition, and several also return true or false. The rod and table cases load speed
 * tables by dotted resource names and press data from the Pressure CSVs, so their expected values
 * depend on those shipped files. The guide, stopper, rotary and gripper cases pass literal lists
 * instead.
 */
using System.Collections.ObjectModel;
using ActLibrary.DetailSelection;
using Xunit;

namespace ActLibrary.Tests
{
    /// <summary>
    /// Detailed checks of a chosen model. The Rod and Table cases read the shipped tables under the
    /// names 001's detail screens build; the chart lists are what CalcChart makes of those tables.
    /// </summary>
    public class CheckConditionTests
    {
        /// <summary>
        /// Passed as MoveMethod wherever a case sets one, so every such case checks a pressing
        /// move.
        /// </summary>
        private const string Pressing = "押付け動作";

        // Rows of the payload grid: 0 masses, then offsets (Rod) or the A, B and C lengths (Table).
        private static ObservableCollection<DataGrid_Payload> Payloads(params double?[][] rows) =>
            new(rows.Select(row => new DataGrid_Payload { Column2 = row[0], Column3 = row[1] }));

        // As 001's CheckPressRate reads it: a leading 0, then the cells of the model's row.
        private static List<int> Pressdata(string model, string key) =>
            new[] { 0 }.Concat(CsvReaderBasic.ReadCsv("ActLibrary.Pressure." + model + ".Pressure.csv")
                .First(row => row[0] == key).Skip(1).Select(int.Parse)).ToList();

        /// <summary>
        /// Orders the three texts as spec, set, judge, the same order in which each assertion lists
        /// the result properties.
        /// </summary>
        private static string[] Result(string spec, string set, string judge) => new[] { spec, set, judge };

        // The checks of 001's Rod CheckItems, for a pressing move 10 mm past Position at 10 mm/s.
        private static CheckCondition CheckRod(string act, string size, string tables, string pressKey, double stroke,
            double position, string posture, List<double> xSpeed, List<double> yPayload, ObservableCollection<DataGrid_Payload> payloads, double velocity = 150)
        {
            // A new CheckCondition per call, since every check stores its results on the instance.
            var check = new CheckCondition();
            // Model is act and size joined without a separator, e.g. "EBR04", the key the moment
            // comment names; Speeddata's name is the tables prefix plus "Stroke_Speed.csv".
            var arg = new CheckCondition.CheckConditionArgumentValue
            {
                Payloads = payloads,
                Model = act + size,
                Act = act,
                Size = size,
                Stroke = stroke,
                Posture = posture,
                MoveMethod = Pressing,
                Position = position,
                Velocity = velocity,
                PressDistance = 10,
                PressSpeed = 10,
                X_speed = xSpeed,
                Y_payload = yPayload,
                Speeddata = CsvReaderBasic.ReadCsv(tables + "Stroke_Speed.csv"),
                Pressdata = Pressdata(act, pressKey),
            };
            // Runs the six rod checks in this sequence on one argument; each fills only its own
            // result properties.
            check.CheckPayload(arg);
            check.CheckStroke(arg);
            check.CheckDistance(arg);
            check.CheckSpeed(arg);
            check.CheckPressSpeed(arg);
            check.CheckMomentEBR(arg);
            return check;
        }

        [Fact]
        public void RodDetailCheckUsesTheEbrAndGssd2Tables()
        {
            // EBR 04, lead 6, horizontal on ECMG, 0.3 G: the payload chart of that column.
            var ebr = CheckRod("EBR", "04", "ActLibrary.Horizontal.ECMG.EBR._04.GE._06.標準_G.", "EBR-04GE-06", 100, 80, "水平",
                new List<double> { 100, 101, 200, 201, 300 }, new List<double> { 6, 4, 4, 2, 2 },
                Payloads(new double?[] { 1.0, 0.25 }, new double?[] { 10, 20 }, new double?[] { 5, 0 }));

            // 1.0 + 0.25 = 1.25 against 4, the chart value at 150 mm/s, which lies between the
            // points 101 and 200, both 4.
            Assert.Equal(Result("4以下", "1.25", "OK"), new[] { ebr.CheckResultPayloadSpec, ebr.CheckResultPayloadSet, ebr.CheckResultPayloadJudge });
            Assert.Equal(Result("50～400", "100", "OK"), new[] { ebr.CheckResultStrokeSpec, ebr.CheckResultStrokeSet, ebr.CheckResultStrokeJudge });
            // Position 80 plus the 10 mm press distance gives 90, inside the 0 to 100 range of the
            // 100 mm stroke.
            Assert.Equal(Result("0～100", "90", "OK"), new[] { ebr.CheckResultDistSpec, ebr.CheckResultDistSet, ebr.CheckResultDistJudge });
            Assert.Equal(Result("100～300", "150", "OK"), new[] { ebr.CheckResultSpeedSpec, ebr.CheckResultSpeedSet, ebr.CheckResultSpeedJudge });
            Assert.Equal(Result("5～20", "10", "OK"), new[] { ebr.CheckResultPressSpeedSpec, ebr.CheckResultPressSpeedSet, ebr.CheckResultPressSpeedJudge });
            // Mass-weighted offset 12 and overhang 4 against MomentData.csv's EBR04 row.
            Assert.Equal(Result("1.42", "1.25", "OK"), new[] { ebr.CheckResultMomentSpec, ebr.CheckResultMomentSet, ebr.CheckResultMomentJudge });
            // Offset (1.0 × 10 + 0.25 × 20) / 1.25 = 12 and overhang (1.0 × 5 + 0.25 × 0) / 1.25 =
            // 4: payload-grid row 1 holds the first offsets, row 2 the second.
            Assert.Equal((12.0, 4.0), (ebr.OffsetEBR, ebr.OverhungEBR));

            // GSSD2 20, lead 6, vertical on ECG, stroke 50 (the "050" tables), 0.2 G.
            var gssd2 = CheckRod("GSSD2", "20", "ActLibrary.Horizontal.ECG.GSSD2._20.GE._06._050.", "GSSD2-20GE-06", 50, 40, "垂直",
                new List<double> { 100, 101, 200 }, new List<double> { 3, 2, 2 },
                Payloads(new double?[] { 1.0, 0.5 }, new double?[] { 10, 10 }, new double?[] { 0, 0 }));

            // For GSSD2 the stroke spec is a list of allowed strokes rather than a range, and 50
            // is one of them.
            Assert.Equal(Result("20, 50, 75, 100", "50", "OK"), new[] { gssd2.CheckResultStrokeSpec, gssd2.CheckResultStrokeSet, gssd2.CheckResultStrokeJudge });
            Assert.Equal(Result("100～200", "150", "OK"), new[] { gssd2.CheckResultSpeedSpec, gssd2.CheckResultSpeedSet, gssd2.CheckResultSpeedJudge });
            // Pressdata for GSSD2-20GE-06 gives a narrower press speed range than EBR's, and 10
            // still fits.
            Assert.Equal(Result("5～15", "10", "OK"), new[] { gssd2.CheckResultPressSpeedSpec, gssd2.CheckResultPressSpeedSet, gssd2.CheckResultPressSpeedJudge });
            // Vertically the payload chart (2 kg at 150 mm/s) is below the moment limit of offset 10.
            Assert.Equal(Result("2", "1.5", "OK"), new[] { gssd2.CheckResultMomentSpec, gssd2.CheckResultMomentSet, gssd2.CheckResultMomentJudge });
            // A velocity equal to the chart's last speed takes that speed's payload.
            var atLastSpeed = CheckRod("GSSD2", "20", "ActLibrary.Horizontal.ECG.GSSD2._20.GE._06._050.", "GSSD2-20GE-06", 50, 40, "垂直",
                new List<double> { 100, 101, 200 }, new List<double> { 3, 2, 2 },
                Payloads(new double?[] { 1.0, 0.5 }, new double?[] { 10, 10 }, new double?[] { 0, 0 }), 200);
            // Velocity 200 equals the last chart speed, whose payload is 2, so the spec and judge
            // are the same as at 150.
            Assert.Equal(Result("2", "1.5", "OK"), new[] { atLastSpeed.CheckResultMomentSpec, atLastSpeed.CheckResultMomentSet, atLastSpeed.CheckResultMomentJudge });
        }

        [Fact]
        public void TableDetailCheckUsesTheFlcrTablesAndLifetimeData()
        {
            // FLCR 16, lead 2, stroke 100, horizontal on ECMG, as Table_Selection's CheckItems sets it.
            var check = new CheckCondition();
            // The same CheckCondition carries every table check below, so CheckMoment's second run
            // overwrites the first run's results.
            var arg = new CheckCondition.CheckConditionArgumentValue
            {
                Payloads = Payloads(new double?[] { 2, 1 }, new double?[] { 20, 0 }, new double?[] { 10, -5 }, new double?[] { 15, 30 }),
                ABuff = 13.5,
                // Speed and constant-speed time of the move, as CalcSpeedChart gives them.
                CalcChartLifetime = new List<double> { 0, 150, 0.05, 0.47 },
                Model = "FLCR-16G02075",
                Act = "FLCR",
                Size = "16",
                Stroke = 100,
                StrokeBuff = 50,
                Lead = 2,
                Posture = "水平",
                MoveMethod = Pressing,
                Position = 80,
                Velocity = 150,
                Acc = 0.3,
                Decc = 0.2,
                PressDistance = 10,
                PressSpeed = 10,
                X_speed = new List<double> { 100, 101, 200 },
                Y_payload = new List<double> { 10, 5, 5 },
                Speeddata = CsvReaderBasic.ReadCsv("ActLibrary.Horizontal.ECMG.FLCR._16._02._100.標準.Stroke_Speed.csv"),
                Pressdata = Pressdata("FLCR", "FLCR-16G02"),
            };

            // Masses 2 + 1 = 3 against 5, the chart value at 150 mm/s.
            Assert.True(check.CheckPayload(arg));
            // 80 + 10 = 90 within the 100 mm stroke.
            Assert.True(check.CheckDistance(arg));
            Assert.True(check.CheckSpeed(arg));
            Assert.Equal("100～200", check.CheckResultSpeedSpec);
            Assert.True(check.CheckPressSpeed(arg));
            Assert.Equal("5～20", check.CheckResultPressSpeedSpec);

            // CheckMoment returns nothing used here; its ABC length, moment and lifetime results
            // are read from the properties afterwards.
            check.CheckMoment(arg);
            // Here the set shown, 30 from the C row, is the length of largest magnitude among 20,
            // 0, 10, −5, 15 and 30.
            Assert.Equal(Result("-150～150", "30", "OK"), new[] { check.CheckResultABCLengthSpec, check.CheckResultABCLengthSet, check.CheckResultABCLengthJudge });
            Assert.Equal(("0.037", "OK"), (check.CheckResultMomentSet, check.CheckResultMomentJudge));
            Assert.Equal("OK", check.CheckResultGuideLifetimeJudge);
            // The deceleration segment takes its axial load at 0.2 G, not at the 0.3 G of acceleration.
            Assert.Equal("84712.6", check.CheckResultBallScrewLifetimeSet);

            // A length beyond the negative limit fails even though the other lengths are within it.
            arg.Payloads = Payloads(new double?[] { 2, 1 }, new double?[] { -200, 0 }, new double?[] { 10, -5 }, new double?[] { 15, 30 });
            // Only the A row changes, to −200, below −150.
            check.CheckMoment(arg);
            Assert.Equal(Result("-150～150", "-200", "NG"), new[] { check.CheckResultABCLengthSpec, check.CheckResultABCLengthSet, check.CheckResultABCLengthJudge });
        }

        [Fact]
        public void GuideChecksComputeLoadsMomentsImpactAndThrust()
        {
            var check = new CheckCondition();
            // Guide case, vertical, moving at 100 mm/s over a 200 mm stroke.
            var arg = new CheckCondition.CheckConditionArgumentValue
            {
                Posture = "垂直",
                Stroke = 200,
                Velocity = 100,
                X_speed = new List<double> { 50, 51, 200 },
                Y_payload = new List<double> { 12, 10, 10 },
                Y_thrust = new List<double> { 20, 15, 15 },
                TotalWeightGuide = 3,
                LateralW_Max = 5,
                LateralW_L_offset = 0.05,
                MP_Max = 20,
                MR_Max = 10,
                MY_Max = 1.5,
                Impact_E = 1,
                Mass2_Set = 2,
                dist2_Set = 50,
                Mass3_Set = 1,
                dist3_Set = 60,
                Mass4_Set = 2,
                dist4_Set = 100,
                Mass5_Set = 3,
                velo5_Set = 60,
                Mass6_Set = 2,
                Num6_Set = 3,
                Coef1_Set = 0.5,
                Coef2_Set = 0.2,
            };

            // The chart gives 10 at 100 mm/s (between 51 and 200, both 10), and the total weight
            // of 3 is within it.
            Assert.True(check.CheckPayloadGuide(arg));
            Assert.Equal("10以下", check.CheckResultPayloadSpec);
            check.CalcGuideLateralLoad(arg);
            Assert.Equal(("4.0", "OK"), (check.CheckResultLateralLoadSet, check.CheckResultLateralLoadJudge));
            check.CalcGuideMP_MR(arg);
            // MT 0.55 matches 5.00 / 20 + 3.00 / 10, the MP and MR sets over MP_Max and MR_Max.
            Assert.Equal(("5.00", "3.00", "0.55", "OK"), (check.CheckResultMPSet, check.CheckResultMRSet, check.CheckResultMTSet, check.CheckResultMTJudge));
            check.CalcGuideMY(arg);
            // 2.0 exceeds MY_Max 1.5.
            Assert.Equal(("2.0", "NG"), (check.CheckResultMYSet, check.CheckResultMYJudge));
            // 1 m/s allows 1 J × 20 / 9.8 = 2.04 kg.
            check.CalcGuideImpact(arg);
            // Mass5_Set 3 exceeds the 2.04 allowed, hence NG.
            Assert.Equal(("2.04", "NG"), (check.CheckResultImpactSpec, check.CheckResultImpactJudge));
            check.CalcGuideThrust(arg);
            // The thrust spec 15.0 is Y_thrust read at 100 mm/s; the set 6.0 is below it.
            Assert.Equal(("15.0", "6.0", "OK"), (check.CheckResultThrustSpec, check.CheckResultThrustSet, check.CheckResultThrustJudge));
        }

        [Fact]
        public void StopperChecksComputeImpactLateralLoadThrustAndPressSpeed()
        {
            var check = new CheckCondition();
            // Stopper case; Size "32" selects the line the impact comment traces.
            var arg = new CheckCondition.CheckConditionArgumentValue
            {
                Size = "32",
                Velocity = 100,
                PressSpeed = 10,
                X_speed = new List<double> { 50, 51, 200 },
                Y_payload = new List<double> { 8, 5, 5 },
                Pressdata = new List<int> { 0, 100, 30, 70, 5, 20 },
                LateralW_Max = 25,
                Mass5_Set = 24,
                velo5_Set = 19.5,
                Mass6_Set = 2,
                Num6_Set = 3,
                Coef1_Set = 0.5,
                Coef2_Set = 0.2,
            };

            // Size 32 at 19.5 allows −2.43 × 19.5 + 71.5 = 24.1.
            check.CalcStopperImpact(arg);
            // Mass5_Set 24 is within the 24.1 allowed.
            Assert.Equal("OK", check.CheckResultImpactJudge);
            check.CalcStopperLateralLoad(arg);
            // 30.0 is above LateralW_Max 25.
            Assert.Equal(("30.0", "NG"), (check.CheckResultLateralLoadSet, check.CheckResultLateralLoadJudge));
            check.CalcStopperThrust(arg);
            // The spec 5.0 is Y_payload read at 100 mm/s, and the set 6.0 exceeds it.
            Assert.Equal(("5.0", "6.0", "NG"), (check.CheckResultThrustSpec, check.CheckResultThrustSet, check.CheckResultThrustJudge));
            Assert.True(check.CheckStopperPressSpeed(arg));
            // The range 5 to 20 matches the last two cells of Pressdata, and PressSpeed 10 falls
            // inside.
            Assert.Equal("5～20", check.CheckResultPressSpeedSpec);
        }

        [Fact]
        public void RotaryChecksInertiaTorqueAndTheAllowableLoadOfMomentData()
        {
            var check = new CheckCondition();
            var arg = new CheckCondition.CheckConditionArgumentValue
            {
                Act = "FGRC",
                Size = "10",
                Velocity = 50,
                Acc = 0.2,
                Decc = 0.3,
                X_speed = new List<double> { 0, 100 },
                Y_payload = new List<double> { 0.02, 0.01 },
            };
            // Rotary inputs beside the common argument: total inertia, required torque, distance,
            // resistance load and the three allowable-load components.
            var rotary = new CheckCondition.CheckConditionArgumentValueRotary
            {
                TotalInertia = 0.01,
                ReqTorque = 10,
                DistToAct = 50,
                TotalResiLoad = 0.2,
                Thrust = 50,
                Radial = 30,
                Moment = 1,
            };

            // 0.0150 is read at 50, halfway between 0.02 at 0 and 0.01 at 100, and TotalInertia
            // 0.01 is within it.
            Assert.True(check.CheckInertia(arg, rotary));
            Assert.Equal("0.0150", check.CheckResultInertiaSpec);
            // 0.5 static + 0.2 + 0.01 at the larger 0.3 G × 9800 × 3π/180, against 0.0150 × 50π.
            Assert.True(check.CheckReqTorque(arg, rotary));
            Assert.Equal(("2.356", "2.239"), (check.CheckResultReqTorqueSpec, check.CheckResultReqTorqueSet));
            // 50/200 + 30/100 + 1/4 with the FGRC-10 row of MomentData.csv.
            Assert.True(check.CheckAllowLoad(arg, rotary));
            // 0.25 + 0.3 + 0.25 = 0.8, shown as the moment set.
            Assert.Equal("0.8", check.CheckResultMomentSet);
        }

        [Fact]
        public void GripperChecksGripForcePressRateFingerAndMoments()
        {
            // The gripper checks take only the gripper argument, not a
            // CheckConditionArgumentValue.
            var check = new CheckCondition();
            var gripper = new CheckCondition.CheckConditionArgumentValueGripper
            {
                MoveMethod = Pressing,
                // Finger length, then the open limits x and the forces y of the grip-force line.
                Pressdata = new List<double> { 0, 100, 30, 100, 5, 10, 10, 100, 0.1, 0.3, 60, 20, 80, 50, 100 },
                GripDistL = 30,
                GripDistH = 20,
                WorkMass = 1,
                ConverFactor = 4,
                NumOfFinger = 2,
                PressRate = 80,
                PressRateMin = 30,
                PressRateMax = 100,
                GripDistdata = new List<List<double>>
                {
                    new() { 100, 0, 100, 50, 0 },
                    new() { 70, 0, 100, 80, 0 },
                    new() { 40, 0, 100, 100, 0 },
                },
                FingerMass = 0.3,
                ActMass = 1.2,
                Momentdata = new List<double> { 0, 50, 0.4, 0.4, 0.4 },
                MPW1 = 10,
                MPDist = 50,
            };

            // The line through (80, 50) and (20, 100) gives 87 N at √(30² + 20²) = 36 mm; 1 kg × 9.8 × 4 / 2
            // fingers = 19.6 N are needed.
            Assert.True(check.CheckRequreGripForce(gripper));
            Assert.Equal("87", check.CheckResultReqForceSet);
            // Rate 80 uses the 100 % row: 50 − 0.5 × 30 = 35 ≥ 20.
            Assert.True(check.CheckPressRateGrippingDist(gripper));
            // The spec is PressRateMin to PressRateMax, 30 to 100, and the rate 80 lies inside.
            Assert.Equal("30～100", check.CheckResultPressRateSpec);
            // A finger must weigh less than a quarter of the actuator.
            Assert.False(check.CheckFingerWeight(gripper));
            // The finger check above fails since 0.3 is not below 1.2 / 4 = 0.3; the MP check
            // fails with a set of 0.5 against the 0.4 cells of Momentdata.
            Assert.False(check.CheckMPGripper(gripper));
            Assert.Equal("0.5", check.CheckResultMPSet);
        }
    }
}
