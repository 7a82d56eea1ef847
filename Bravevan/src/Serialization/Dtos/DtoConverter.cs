/*
 * Copies matching properties between a DTO and an entity in either direction. It builds one
 * PropertyPopulator per pair of runtime types and keeps it in a static list for reuse. Both
 * directions share this cache, with the DTO type as master and the entity type as other, so a
 * populator built for one direction also serves the other.
 */
using System.Collections.Generic;
using Bravevan.Serialization.Entities;
using Bravevan.TypeConversion;

namespace Bravevan.Serialization.Dtos
{
    public static class DtoConverter
    {
        /// <summary>
        /// Searched linearly on each call and only ever grows, by one entry per distinct pair of
        /// DTO and entity types.
        /// </summary>
        private static readonly List<PropertyPopulator> CachedPropertyPopulators = new List<PropertyPopulator>();
        private static PropertyMatcher[] DefaultPropertyMatchers = {ConversionUtil.CamelCaseMatcher, ConversionUtil.NameMatcher};

        public static void PopulateDtoWithEntity(BaseDto dto, BaseEntity entity)
        {
            // Matches on runtime types rather than declared types, so two subclasses of the same
            // entity each get their own populator.
            var cachedPopulator = CachedPropertyPopulators.Find(p => p.MasterType == dto.GetType() && p.OtherType == entity.GetType());
            if (cachedPopulator == null) {
                cachedPopulator = new PropertyPopulator(dto.GetType(), entity.GetType(), DefaultPropertyMatchers);
                CachedPropertyPopulators.Add(cachedPopulator);
            }

            cachedPopulator.PopulateMasterWithOther(dto, entity);
        }
        public static void PopulateEntityWithDto(BaseDto dto, BaseEntity entity)
        {
            var cachedPopulator = CachedPropertyPopulators.Find(p => p.MasterType == dto.GetType() && p.OtherType == entity.GetType());
            if (cachedPopulator == null) {
                cachedPopulator = new PropertyPopulator(dto.GetType(), entity.GetType(), DefaultPropertyMatchers);
                CachedPropertyPopulators.Add(cachedPopulator);
            }

            cachedPopulator.PopulateOtherWithMaster(dto, entity);
        }
    }
}
