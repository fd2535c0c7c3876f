/*
 * Holds static result state for the table search; CalculationForTable appends one row per passing
 * combination to CalcList, and initialize_datatable replaces it.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using OxyPlot;
using OxyPlot.Wpf;

namespace ActLibrary
{
    public static class CalcValueForTable
    {
        public static string CalcType = "";
        public static string CalcSize = "";
        public static string CalcLead = "";
        public static double CalcTime = 0.0;
        public static double CalcAccDcc = 0.0;
        public static double CalcSpeed = 0.0;
        public static double CalcPayLoad = 0.0;
        public static int CalcJudge = 0;
        /// <summary>
        /// Each row holds type, size, lead, rounded time, acceleration, speed, payload and result
        /// text.
        /// </summary>
        public static List<List<Object>> CalcList = new List<List<Object>>();
    }
}
