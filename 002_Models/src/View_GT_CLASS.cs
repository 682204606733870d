/*
 * Holds one shift for display, with the department name in place of its number.
 */
namespace Models
{
    public class View_GT_CLASS
    {
        public int id { get; set; }
        public string Class_Name { get; set; }
        public string DepartMent_Name { get; set; }

    }
}
