/*
 * Round-trip tests for ContentServiceDbContext on a SQLite file: SaveAndReopen rebuilds the
 * database, saves the given entities and returns a fresh context, so assertions read stored rows
 * instead of tracked instances.
 */
using GALREVAN.ContentService.Entities;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace GALREVAN.ContentService.DB.Tests
{
    public class ContentServiceDbContextTests
    {
        /// <summary>
        /// The caller owns and must dispose the returned context; the context that writes is
        /// disposed when the method returns.
        /// </summary>
        private static ContentServiceDbContext SaveAndReopen(params object[] items)
        {
            var options = new DbContextOptionsBuilder<ContentServiceDbContext>().UseSqlite("Data Source=test.db").Options;
            using var db = new ContentServiceDbContext(options);
            // Deleting and then recreating the database gives each test an empty schema in
            // test.db, so the single-row asserts hold.
            db.Database.EnsureDeleted();
            db.Database.EnsureCreated();
            db.AddRange(items);
            db.SaveChanges();
            return new ContentServiceDbContext(options);
        }

        [Fact]
        public void SavesEachEntity()
        {
            using var db = SaveAndReopen(new Img360Info(), new PlaceInfo(), new ArticleEntity(),
                new ArticleObjectRelation(), new FeedbackEntity());
            Assert.Single(db.ContentImg360Info);
            Assert.Single(db.PlaceInfos);
            Assert.Single(db.Articles);
            Assert.Single(db.ArticleObjectRelations);
            Assert.Single(db.Feedbacks);
        }

        [Fact]
        public void StoresFeedbackDatesAsUtc()
        {
            // DateTime.Now has Local kind, so the stored value must come back as the same instant
            // in UTC; for example, 10:00 at UTC+2 reads back as 08:00Z.
            var local = DateTime.Now;
            using var db = SaveAndReopen(new FeedbackEntity { ApplicationId = 7, CreatedOnDate = local });
            var date = db.Feedbacks.Single(f => f.ApplicationId == 7).CreatedOnDate;
            // Comparing the "o" strings checks both the instant and the Kind, because a Utc value
            // formats with a trailing Z and a Local value with an offset.
            Assert.Equal(local.ToUniversalTime().ToString("o"), date.ToString("o"));
        }
    }
}
