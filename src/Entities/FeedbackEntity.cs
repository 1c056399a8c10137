/*
 * Feedback record with an application Id and three DateTime values; the tests check that
 * CreatedOnDate reads back as UTC.
 */
using System;

namespace GALREVAN.ContentService.Entities
{
    public class FeedbackEntity
    {
        public int Id { get; set; }
        public int ApplicationId { get; set; }
        public DateTime CreatedOnDate { get; set; }
        public DateTime LastModifiedOnDate { get; set; }
        public DateTime DueDate { get; set; }
    }
}
