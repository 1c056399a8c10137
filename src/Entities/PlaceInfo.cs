/*
 * Entity holding only an integer Id; the tests save it through the PlaceInfos set.
 */
namespace GALREVAN.ContentService.Entities
{
    public class PlaceInfo
    {
        public int Id { get; set; }
    }
}
