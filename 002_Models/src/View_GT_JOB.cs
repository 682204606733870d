/*
 * Holds one job title for display with its department name.
 */
namespace Models
{
    public class View_GT_JOB
    {
        public int id { get; set; }
        public string Job_Name { get; set; }
        public string DepartMent_Name { get; set; }

    }
}
