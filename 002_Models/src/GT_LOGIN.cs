/*
 * Holds one login account with its name, password string, Other_ID, department number, state and
 * role id; the role id is kept as a string here.
 */
using System;

namespace Models
{
    [Serializable]
    public class GT_LOGIN
    {
        public int id { get; set; }
        public string Login_Name { get; set; }
        public string Login_Password { get; set; }
        public int Other_ID { get; set; }
        public string DepartMent_Number { get; set; }
        public string Login_State { get; set; }
        public string Role_ID { get; set; }
    }
}
