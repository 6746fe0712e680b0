using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.Application.Database.Repositories.Contracts;
using DravaLix.Mobile.Application.Services.Dtos;
using DravaLix.Mobile.Application.Services.Mappers.Contracts;
using DravaLix.Framework.Abstractions.Localization;
using DravaLix.Sdk.Gateway.Services.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DravaLix.Mobile.Application.Services.Implementations
{
    /// <summary>
    /// Service layer for Master Data.
    /// </summary>
    public class MasterDataAppService : IMasterDataAppService
    {
        /// <summary>
        /// Interface of localization service.
        /// </summary>
        private readonly ILocalization iLocalization;

        /// <summary>
        /// Interface of Rest service for master data.
        /// </summary>
        private readonly IMasterDataRest iMasterDataRest;

        /// <summary>
        /// Interface of tag mapper.
        /// </summary>
        private readonly ITagMapper iTagMapper;

        /// <summary>
        /// Interface of tag repository.
        /// </summary>
        private readonly ITagRepository iTagRepository;

        /// <summary>
        /// Constructor of <see cref="MasterDataAppService"/>.
        /// </summary>
        /// <param name="iLocalization">Interface of localization service.</param>
        /// <param name="iMasterDataRest">Interface of Rest service for master data.</param>
        /// <param name="iTagMapper">Interface of tag mapper.</param>
        /// <param name="iTagRepository">Interface of tag repository.</param>
        public MasterDataAppService(ILocalization iLocalization, IMasterDataRest iMasterDataRest, ITagMapper iTagMapper, ITagRepository iTagRepository)
        {
            this.iLocalization = iLocalization ?? throw new ArgumentNullException(nameof(iLocalization));
            this.iMasterDataRest = iMasterDataRest ?? throw new ArgumentNullException(nameof(iMasterDataRest));
            this.iTagMapper = iTagMapper ?? throw new ArgumentNullException(nameof(iTagMapper));
            this.iTagRepository = iTagRepository ?? throw new ArgumentNullException(nameof(iTagRepository));
        }

        /// <summary>
        /// Get tag.
        /// </summary>
        /// <param name="cultureName">CultureName</param>
        /// <returns>Tags list</returns>
        public async Task<IEnumerable<Tag>> GetTagAsync(string cultureName = null)
        {
            // A null cultureName falls back to the current UI culture; an empty string is passed
            // through unchanged as the cache key.
            string currentCulture = cultureName ?? iLocalization.Current.CultureName;

            CachedItem<IEnumerable<Tag>> cachedTags = await iTagRepository.GetAsync(currentCulture);

            IEnumerable<Tag> result;

            // A missing cache entry and an empty one are treated alike, so the first call for a
            // culture waits on the network.
            if (cachedTags == null || cachedTags.Data.IsNullOrEmpty())
            {
                result = await LoadFromWebAsync();

                // Saving runs in the background, so the caller gets the web result without waiting
                // for the database write, and a failed save is not observed here.
                _ = Task.Run(async () => await SaveAsync(result));
            }
            else
            {
                result = cachedTags.Data;

                // Refresh the data when it's expired
                if (cachedTags.Expired)
                {
                    _ = Task.Run(async () =>
                    {
                        IEnumerable<Tag> webTags = await LoadFromWebAsync();

                        await SaveAsync(webTags);
                    });
                }
            }

            return result;

            async Task SaveAsync(IEnumerable<Tag> tags)
            {
                // An empty or null web result never overwrites the cache, so a failed fetch keeps
                // whatever was stored before.
                if (!tags.IsNullOrEmpty())
                {
                    // Other cultures are cleared before saving, so at most one culture stays
                    // cached and switching language forces a fresh web load.
                    await iTagRepository.ClearOtherCulturesAsync(currentCulture);
                    await iTagRepository.SaveAsync(tags, currentCulture);
                }
            }

            async Task<IEnumerable<Tag>> LoadFromWebAsync()
            {
                var response = await iMasterDataRest.GetTagAsync(currentCulture);

                // A null response yields a null result, which the caller of GetTagAsync then
                // receives on a cold cache.
                return response?.Select(x => iTagMapper.Convert(x));
            }
        }
    }
}
