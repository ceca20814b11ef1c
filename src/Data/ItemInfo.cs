/*
 * Holds one timetable entry: its start and end times, a text, and its color kept as four separate
 * integer channels instead of a Color.
 */
namespace BribeRen.Data
{
    using System;
    using System.Drawing;

    /// <summary>
    /// Modal class for Timetable Item (ColorTimetable).
    /// </summary>
    public class ItemInfo
    {
        public ItemInfo()
        {
            // Both times start at the current time and every channel starts at zero, which as a
            // color is fully transparent black.
            StartTime = DateTime.Now;
            EndTime = DateTime.Now;
            Text = string.Empty;
            A = 0;
            R = 0;
            G = 0;
            B = 0;
        }

        public ItemInfo(DateTime startTime, DateTime endTime, string text, Color color)
        {
            // Each channel is copied from color and lies in 0 to 255; text is stored as given,
            // even if it is null.
            StartTime = startTime;
            EndTime = endTime;
            Text = text;
            A = color.A;
            R = color.R;
            G = color.G;
            B = color.B;
        }

        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }

        public string Text { get; set; }

        public int A { get; set; }

        public int R { get; set; }

        public int G { get; set; }

        public int B { get; set; }
    }
}
