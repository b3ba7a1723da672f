/*
 * Holds chart data: a Rythem with heart rate text, a category name and start and end times, plus
 * RythemItem points with X, Y and a State flag. Both derive from ObservableObject, but their
 * auto-properties raise no change events.
 */
using System;
using System.Collections.Generic;
using MvvmHelpers;

namespace LUMISOFT.MyWellnessPortal
{
    public class Rythem : ObservableObject
    {
        public Rythem(string heartrate, string category, DateTime start, DateTime end)
        {
            HeartRate = heartrate;
            CategoryName = category;
            StartTime = start;
            EndTime = end;
        }

        public string CategoryName { get; set; }
        public string HeartRate { get; set; }
        /// <summary>
        /// The constructor leaves RythemItems null until a caller assigns a list.
        /// </summary>
        public List<RythemItem> RythemItems { get; set; }
        public DateTime EndTime { get; set; }
        public DateTime StartTime { get; set; }
    }

    public class RythemItem : ObservableObject
    {
        public double X { get; set; }
        public double Y { get; set; }
        public bool State { get; set; }

        public RythemItem(double xValue, double yValue)
        {
            X = xValue;
            Y = yValue;
        }
    }
}
