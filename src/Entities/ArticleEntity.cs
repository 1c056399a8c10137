/*
 * Entity holding only an integer Id; the tests save it through the Articles set.
 */
namespace GALREVAN.ContentService.Entities
{
    public class ArticleEntity
    {
        public int Id { get; set; }
    }
}
