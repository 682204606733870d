/*
 * Holds one picture as raw bytes, tied to patrol data by Data_ID and Info_ID.
 */
namespace Models
{
    public class GT_PATROL_PIC
    {
        public int id { get; set; }
        public string Data_ID { get; set; }
        public string Info_ID { get; set; }
        public byte[] Data_Pic { get; set; }
    }
}
