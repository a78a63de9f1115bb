/*
 * Plain data carriers for push notifications: categories that group user actions (including reply
 * actions with a placeholder), and event-argument types for a new token, an error, incoming
 * payload data or a user's response. Each value is set once through a constructor, except
 * PushNotificationErrorEventArgs.Type, which is a public writable field. Optional arguments fall
 * back to the Default enum values, to empty strings or, for Result, to null.
 */
using System.Collections.Generic;

namespace RenveRio.Mobile.Business.Services.PushNotifications;

public class NotificationUserCategory
{
    public string Category { get; }
    /// <summary>
    /// The list passed in is stored by reference, so later changes the caller makes to it show up
    /// here.
    /// </summary>
    public List<NotificationUserAction> Actions { get; }
    public NotificationCategoryType Type { get; }

    public NotificationUserCategory(string category, List<NotificationUserAction> actions,
        NotificationCategoryType type = NotificationCategoryType.Default)
    {
        this.Category = category;
        this.Actions = actions;
        this.Type = type;
    }
}

public class NotificationUserAction
{
    public string Id { get; }
    public string Title { get; }
    public NotificationActionType Type { get; }
    public string Icon { get; }

    public NotificationUserAction(
        string id,
        string title,
        NotificationActionType type = NotificationActionType.Default,
        string icon = "")
    {
        this.Id = id;
        this.Title = title;
        this.Icon = icon;
        this.Type = type;
    }
}

public class NotificationUserReplyAction : NotificationUserAction
{
    public string Placeholder { get; }

    /// <summary>
    /// Forwards the shared values to NotificationUserAction and stores only the placeholder here,
    /// which defaults to an empty string.
    /// </summary>
    public NotificationUserReplyAction(string id, string title, NotificationActionType type = NotificationActionType.Default, string icon = "", string placeholder = "") : base(id, title, type, icon)
    {
        this.Placeholder = placeholder;
    }
}

public class PushNotificationTokenEventArgs : EventArgs
{
    public string Token { get; }

    public PushNotificationTokenEventArgs(string token)
    {
        this.Token = token;
    }
}

public class PushNotificationErrorEventArgs : EventArgs
{
    public string Message { get; }
    public PushNotificationErrorType Type;

    public PushNotificationErrorEventArgs(PushNotificationErrorType type, string message)
    {
        this.Type = type;
        this.Message = message;
    }
}

public class PushNotificationDataEventArgs : EventArgs
{
    public IDictionary<string, object> Data { get; }

    public PushNotificationDataEventArgs(IDictionary<string, object> data)
    {
        this.Data = data;
    }
}

public class PushNotificationResponseEventArgs : EventArgs
{
    public string Identifier { get; }
    public IDictionary<string, object> Data { get; }

    public NotificationCategoryType Type { get; }

    public string Result { get; }

    /// <summary>
    /// A response built without a result has a null Result, while a missing identifier becomes an
    /// empty string.
    /// </summary>
    public PushNotificationResponseEventArgs(IDictionary<string, object> data, string identifier = "", NotificationCategoryType type = NotificationCategoryType.Default, string result = null)
    {
        this.Identifier= identifier;
        this.Data = data;
        this.Type = type;
        this.Result = result;
    }
}

/// <summary>
/// Holds the same four values as PushNotificationResponseEventArgs with the same defaults, but does
/// not derive from EventArgs.
/// </summary>
public class NotificationResponse
{
    public string Identifier { get; }
    public IDictionary<string, object> Data { get; }

    public NotificationCategoryType Type { get; }

    public string Result { get; }

    public NotificationResponse(IDictionary<string, object> data, string identifier = "", NotificationCategoryType type = NotificationCategoryType.Default, string result = null)
    {
        this.Identifier= identifier;
        this.Data = data;
        this.Type = type;
        this.Result = result;
    }
}
