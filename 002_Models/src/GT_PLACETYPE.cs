/*
 * Holds one place type's name and its picture as raw bytes.
 */
namespace Models
{
    public class GT_PLACETYPE
    {
        public int id { get; set; }
        public string Place_Type { get; set; }
        public byte[] Place_Pic { get; set; }
    }
}
