/*
 * Holds numeric values, a method string and string series as settable properties with no logic of
 * its own.
 */
using System.Collections.Generic;

namespace ActLibrary.DetailSelection;

public class CalcChartArgumentValue
{
    public double Position { get; set; }
    public double Velocity { get; set; }
    public double Acc { get; set; }
    public double AccMin { get; set; }
    public double Dec { get; set; }
    public double DecMin { get; set; }
    /// <summary>
    /// Starts as an empty string, not null.
    /// </summary>
    public string MoveMethod { get; set; } = string.Empty;
    public double PressVelocity { get; set; }
    public double PressDistance { get; set; }
    /// <summary>
    /// Every list starts empty at construction, so a new instance has no null lists unless a caller
    /// assigns null.
    /// </summary>
    public List<List<string>> Payloaddata { get; set; } = new List<List<string>>();
    public List<List<string>> Speeddata { get; set; } = new List<List<string>>();
    public List<string> X_time { get; set; } = new List<string>();
    public List<string> Y_Speed { get; set; } = new List<string>();
    public List<string> Pressdata { get; set; } = new List<string>();
}
