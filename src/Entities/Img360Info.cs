/*
 * Entity holding only an integer Id; the tests save it through the ContentImg360Info set.
 */
namespace GALREVAN.ContentService.Entities
{
    public class Img360Info
    {
        public int Id { get; set; }
    }
}
