using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Services.Authentication.Dto;
using RenveRio.Mobile.Business.Services.Headers;
using Refit;

namespace RenveRio.Mobile.Business.Services.Notifica;

/// <summary>
/// Every device route keys on clientAppUId, which is written into the path in hyphenated Guid form.
/// PushLang values go into the path by name, so GetTopics requests a path ending in /de for German.
/// Bodies marked Body(true) are serialized in full before sending rather than streamed. topicName
/// in DeleteSubscriptions is escaped as a single path segment, so a slash inside it is sent as %2F
/// instead of adding another segment. Deactivating takes a PushChannelOnlyPayload while activating
/// takes a PushChannelPayload, so the two bodies are not interchangeable. All calls use a
/// client-credentials token.
/// </summary>
[RequiresAuthentication(TokenAuthType.ClientCredentials)]
[PostApiHeaders("Notifica")]
public interface INotificaServiceApi
{

    /// <summary>
    ///  Retrieves the topics available for subscription.
    /// </summary>
    [Get("/topics/{appName}/{language}")]
    Task<IEnumerable<PushTopic>> GetTopics(string appName, PushLang language);

    /// <summary>
    /// Deletes the device.
    /// </summary>
    /// <param name="clientAppUId">The client application u identifier.</param>
    [Delete("/clients/{clientAppUId}")]
    Task DeleteDevice(Guid clientAppUId);

    /// <summary>
    /// Registers a new device.
    /// </summary>
    /// <param name="clientAppUId">The client application u identifier.</param>
    /// <param name="devicePayload">The device payload.</param>
    [Put("/clients/{clientAppUId}")]
    Task PutDevice(Guid clientAppUId, [Body(true)] PushDevicePayload devicePayload);

    /// <summary>
    /// Retrieves the topics the specified device is subscribed to, filtered by the language.
    /// </summary>
    /// <param name="clientAppUId">The client application u identifier.</param>
    /// <param name="language">The language.</param>
    [Get("/clients/{clientAppUId}/subscriptions/{language}")]
    Task<IEnumerable<PushTopic>> GetSubscriptions(Guid clientAppUId, PushLang language);

    /// <summary>
    /// Subscribes the specified device for a list of topics.
    /// </summary>
    /// <param name="clientAppUId">The client application u identifier.</param>
    /// <param name="subscriptionPayload">The subscription payload.</param>
    [Post("/clients/{clientAppUId}/subscriptions")]
    Task PostSubscriptions(Guid clientAppUId, [Body(true)] PushSubscriptionPayload subscriptionPayload);

    /// <summary>
    /// Changes the language.
    /// </summary>
    /// <param name="clientAppUId">The client application u identifier.</param>
    /// <param name="languagePayload">The language payload.</param>
    [Put("/clients/{clientAppUId}/subscriptions")]
    Task PutSubscriptions(Guid clientAppUId, [Body(true)] PushLanguagePayload languagePayload);

    /// <summary>
    /// Subscribes the specified device for all topics of type public for the given channels.
    /// </summary>
    /// <param name="clientAppUId">The client application u identifier.</param>
    /// <param name="channelPayload">The channel payload.</param>
    [Post("/clients/{clientAppUId}/subscriptions/all")]
    Task PostSubscriptionsAll(Guid clientAppUId, [Body(true)] PushChannelPayload channelPayload);

    /// <summary>
    /// Subscribes the specified device for all topics already permitted for a number of channels.
    /// </summary>
    /// <param name="clientAppUId">The client application u identifier.</param>
    /// <param name="channelPayload">The channel payload.</param>
    [Post("/clients/{clientAppUId}/subscriptions/secured/all/activate")]
    Task PostSubscriptionsActivateAll(Guid clientAppUId, [Body(true)] PushChannelPayload channelPayload);

    /// <summary>
    /// Unsubscribes the specified device for all topics permitted for a number of channels.
    /// </summary>
    /// <param name="clientAppUId">The client application u identifier.</param>
    /// <param name="channelPayload">The channel payload.</param>
    [Post("/clients/{clientAppUId}/subscriptions/secured/all/deactivate")]
    Task PostSubscriptionsDeactivateAll(Guid clientAppUId, [Body(true)] PushChannelOnlyPayload channelPayload);

    /// <summary>
    /// Unsubscribes the specified device from the given topic.
    /// </summary>
    /// <param name="clientAppUId">The client application u identifier.</param>
    /// <param name="topicName">Name of the topic.</param>
    [Delete("/clients/{clientAppUId}/subscriptions/{topicName}")]
    Task DeleteSubscriptions(Guid clientAppUId, string topicName);
}
