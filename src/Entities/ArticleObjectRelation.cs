/*
 * Entity holding only an integer Id; the tests save it through the ArticleObjectRelations set.
 */
namespace GALREVAN.ContentService.Entities
{
    public class ArticleObjectRelation
    {
        public int Id { get; set; }
    }
}
