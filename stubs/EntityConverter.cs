// Stands in for the shared framework library.
using System;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace GALREVAN.Framework.DBExtensions
{
    public static class EntityConverter
    {
        public static readonly ValueConverter<DateTime, DateTime> DateTimeConversionToUtcKind =
            new(v => v.ToUniversalTime(), v => DateTime.SpecifyKind(v, DateTimeKind.Utc));
    }
}
