/*
 * Holds a static, settable IPushNotification instance and several small immutable carriers for
 * push data: a notification category with its actions, event arguments for a token, a data payload
 * or a user response, and a response record. Each type stores the references its constructor
 * receives as given, with no checks.
 */
using System;
using System.Collections.Generic;
using RenveRio.Mobile.Business.Services.PushNotifications;

namespace Plugin.PushNotification
{

    public class CrossPushNotification
    {
        /// <summary>
        /// Static slot with a public setter and no initial value. It stays null until some code
        /// assigns an implementation, and every reader shares that one instance.
        /// </summary>
        public static IPushNotification Current { get; set; }

        public CrossPushNotification() { }
    }

    public class NotificationUserCategory
    {
        public string Category { get; }
        public List<NotificationUserAction> Actions { get; }
        public NotificationCategoryType Type { get; }

        /// <summary>
        /// Type defaults to NotificationCategoryType.Default. The actions list is kept by
        /// reference, so later changes to the caller's list show through Actions.
        /// </summary>
        public NotificationUserCategory(string category, List<NotificationUserAction> actions,
            NotificationCategoryType type = NotificationCategoryType.Default)
        {
            Category = category;
            Actions = actions;
            Type = type;
        }
    }

    public class PushNotificationTokenEventArgs : EventArgs
    {
        public string Token { get; }

        public PushNotificationTokenEventArgs(string token)
        {
            Token = token;
        }
    }

    public class PushNotificationDataEventArgs : EventArgs
    {
        public IDictionary<string, object> Data { get; }

        public PushNotificationDataEventArgs(IDictionary<string, object> data)
        {
            Data = data;
        }
    }

    public class PushNotificationResponseEventArgs : EventArgs
    {
        public string Identifier { get; }
        public IDictionary<string, object> Data { get; }
        public NotificationCategoryType Type { get; }
        public string Result { get; }


        /// <summary>
        /// Identifier defaults to an empty string, while Result defaults to null.
        /// </summary>
        public PushNotificationResponseEventArgs(IDictionary<string, object> data, string identifier = "",
            NotificationCategoryType type = NotificationCategoryType.Default, string result = null)
        {
            Identifier = identifier;
            Data = data;
            Type = type;
            Result = result;
        }
    }

    public class NotificationResponse
    {
        public string Identifier { get; }

        public IDictionary<string, object> Data { get; }

        public NotificationCategoryType Type { get; }

        public string Result { get; }

        /// <summary>
        /// Takes the same arguments, with the same defaults, as PushNotificationResponseEventArgs
        /// above.
        /// </summary>
        public NotificationResponse(IDictionary<string, object> data, string identifier = "",
            NotificationCategoryType type = NotificationCategoryType.Default, string result = null)
        {
            Identifier = identifier;
            Data = data;
            Type = type;
            Result = result;
        }
    }

}
