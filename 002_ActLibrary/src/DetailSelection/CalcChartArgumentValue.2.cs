/*
 * Carries the inputs for a chart calculation: raw payload and speed tables as rows of strings, a
 * drive-method string, and numeric stroke, speed, acceleration, deceleration and press values.
 */
using System.Collections.Generic;

namespace ActLibrary.DetailSelection
{
    /// <summary>
    /// Both tables and the method string start empty rather than null unless a caller assigns null,
    /// and every double starts at zero.
    /// </summary>
    public class CalcChartArgumentValue
    {

        //원하중 
        public List<List<string>> Payloaddata { get; set; } = new List<List<string>>();

        //원속도
        public List<List<string>> Speeddata { get; set; } = new List<List<string>>();

        //구동방법
        public string MoveMethod { get; set; } = string.Empty;


        //스트로크
        public double Position { get; set; }

        //이송속도
        public double Velocity { get; set; }

        //가속도
        public double Acc { get; set; }

        //최소가속도
        public double AccMin { get; set; }

        //감속도
        public double Dec { get; set; }

        //최소감속도
        public double DecMin { get; set; }

        //누름속도
        public double PressVelocity { get; set; }

        //누름거리
        public double PressDistance { get; set; }






    }
}
