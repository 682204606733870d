/*
 * Holds one line's on-time, miss and error counts and turns them into an on-time percentage
 * string.
 */
using System;
using System.Web;

namespace Models
{
    public class ChartModel
    {
        public string Line_Name { get; set; }
        public int OnTime_Count { get; set; }
        public int Miss_Count { get; set; }
        public int Error_Count { get; set; }

        public string Percent
        {
            get
            {
                try
                {
                    // A zero total returns a fixed 0.00% instead of dividing by zero.
                    if (this.OnTime_Count + this.Miss_Count + this.Error_Count == 0)
                    {
                        return "0.00%";
                    }
                    else
                    {
                        // Example: 3 on time, 1 miss and 0 errors give 3/4*100 = 75, shown as 75%;
                        // 1 of 3 gives 33.33%, since rounded values drop trailing zeros.
                        return Math.Round(Double.Parse(this.OnTime_Count.ToString()) / Double.Parse(Convert.ToString(this.OnTime_Count + this.Miss_Count + this.Error_Count)) * 100, 2) + "%";
                    }
                }
                catch
                {
                    return "0.00%";
                }
            }
        }
    }
}
