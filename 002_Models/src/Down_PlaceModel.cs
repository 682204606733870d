/*
 * Holds one check-in place's number, name and card, with its event list kept as a single string.
 */
namespace Models
{
    /// <summary>
    /// 打卡点信息
    /// </summary>
    public class Down_PlaceModel
    {
        public int PlaceNumber { get; set; }
        public string PlaceName { get; set; }
        public string PlaceCard { get; set; }
        public string PlaceEventList { get; set; }
    }
}
