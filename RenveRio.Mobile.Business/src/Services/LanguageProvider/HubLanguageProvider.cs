/*
 * Fetches the hub's app configuration and returns its translations only when their tag differs
 * from the tag kept in settings, storing the new tag when it does. An unchanged tag, a response
 * without translations, or any exception (which is logged) all give an empty sequence, so callers
 * treat empty as nothing new to apply.
 */
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.Hub.Dto.Translation;
using System.Linq;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;

namespace RenveRio.Mobile.Business.Services.LanguageProvider;

public class HubLanguageProvider(
    IHubServiceModel hubServiceModel,
    ILogger<HubLanguageProvider> logger,
    ISettingsService settingsService)
    : IHubLanguageProvider
{
    public async Task<IEnumerable<TranslationItem>> GetTranslations()
    {
        try
        {
            var response = await hubServiceModel.GetAppConfig();

            if (settingsService.TranslationTag.Equals(response.TranslationResponse.TranslationTag))
            {
                return Enumerable.Empty<TranslationItem>();
            }
            
            if (response.TranslationResponse.Translations is not null)
            {
                var translations = response.TranslationResponse.Translations;
                // The tag is saved only once translations are in hand, so a later call tries again
                // after a response that lacked them.
                settingsService.TranslationTag = response.TranslationResponse.TranslationTag;
                return translations;
            }
        }
        catch (Exception exception)
        {
            logger.LogError(exception, "Error while fetching translations from hub");
        }

        return [];
    }
}
