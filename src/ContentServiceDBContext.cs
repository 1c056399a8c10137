/*
 * Entity Framework Core context that exposes the content entity sets. Only the feedback entity
 * gets extra model configuration: an ApplicationId index and a shared converter on its three date
 * properties.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALREVAN.ContentService.Entities;
using GALREVAN.Framework.DBExtensions;

namespace GALREVAN.ContentService.DB
{
    public class ContentServiceDbContext: DbContext
    {
        public ContentServiceDbContext(DbContextOptions<ContentServiceDbContext> options) : base(options)
        {
        }

        public DbSet<Img360Info> ContentImg360Info { get; set; }
        public DbSet<PlaceInfo> PlaceInfos { get; set; }
        public DbSet<ArticleEntity> Articles { get; set; }
        public DbSet<FeedbackEntity> Feedbacks { get; set; }
        public DbSet<ArticleObjectRelation> ArticleObjectRelations { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Runs the base model setup before the feedback-specific configuration is added on
            // top.
            base.OnModelCreating(modelBuilder);
            modelBuilder.Entity<FeedbackEntity>(ConfigureFeedbackEntity);
        }

        private void ConfigureFeedbackEntity(EntityTypeBuilder<FeedbackEntity> builder)
        {
            // The index is non-unique because HasIndex is not followed by IsUnique, so repeated
            // ApplicationId values are allowed.
            builder.HasIndex(b => b.ApplicationId);

            // Convert date time to UTC before saving to db
            builder
                .Property(r => r.CreatedOnDate)
                .HasConversion(EntityConverter.DateTimeConversionToUtcKind);
            // The modification and due dates use the same converter as the creation date, so all
            // three columns are handled alike.
            builder.Property(r => r.LastModifiedOnDate)
                .HasConversion(EntityConverter.DateTimeConversionToUtcKind);
            builder.Property(r => r.DueDate)
                .HasConversion(EntityConverter.DateTimeConversionToUtcKind);
        }
    }
}
