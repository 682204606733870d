/*
 * Holds one line for display with its place count and department name.
 */
namespace Models
{
    public class View_GT_LINE
    {
        public int id { get; set; }
        public string Line_Name { get; set; }
        public int Place_Count { get; set; }
        public string DepartMent_Name { get; set; }
    }
}
