/*
 * Holds one login together with its department and role: login fields, department name and number,
 * an int Role_ID, role name and Role_Page, where GT_LOGIN keeps Role_ID as a string.
 */
namespace Models
{
    public class View_GT_LOGIN
    {
        public int id { get; set; }
        public string Login_Name { get; set; }
        public string Login_Password { get; set; }
        public int Other_ID { get; set; }
        public string DepartMent_Name { get; set; }
        public string DepartMent_Number { get; set; }
        public string Login_State { get; set; }
        public int Role_ID { get; set; }
        public string Role_Name { get; set; }
        public string Role_Page { get; set; }

    }
}
