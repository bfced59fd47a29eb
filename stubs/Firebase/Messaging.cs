// Stand-in for Firebase Cloud Messaging (Firebase.Messaging) on a device with no push service: the
// permission is granted, GetTokenAsync issues this install's token, topics are kept in a set
// (a name outside [a-zA-Z0-9-_.~%] fails as Firebase does), and the events are raised by the host or
// a test through RaiseMessageReceived / RaiseTokenReceived.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace Firebase.Messaging
{
    public enum Error
    {
        None = 0,
        Unknown = 1,
        InvalidTopicName = 2,
    }

    public class FirebaseNotification
    {
        public string Title { get; set; }
        public string Body { get; set; }
        public string TitleLocalizationKey { get; set; }
        public string BodyLocalizationKey { get; set; }
    }

    public class FirebaseMessage
    {
        public FirebaseNotification Notification { get; set; }
        public string From { get; set; } = "";
        public Uri Link { get; set; }
        public IDictionary<string, string> Data { get; set; } = new Dictionary<string, string>();
    }

    public sealed class MessageReceivedEventArgs : EventArgs
    {
        public MessageReceivedEventArgs(FirebaseMessage msg)
        {
            Message = msg;
        }

        public FirebaseMessage Message { get; }
    }

    public sealed class TokenReceivedEventArgs : EventArgs
    {
        public TokenReceivedEventArgs(string token)
        {
            Token = token;
        }

        public string Token { get; }
    }

    public static class FirebaseMessaging
    {
        static string token = Guid.NewGuid().ToString("N");

        /// <summary>The topics this install is subscribed to.</summary>
        public static readonly HashSet<string> topics = new HashSet<string>();

        public static event EventHandler<MessageReceivedEventArgs> MessageReceived;

        public static event EventHandler<TokenReceivedEventArgs> TokenReceived;

        public static Task RequestPermissionAsync()
        {
            return Task.CompletedTask;
        }

        public static Task<string> GetTokenAsync()
        {
            return Task.FromResult(token);
        }

        public static Task SubscribeAsync(string topic)
        {
            return Topic(topic, true);
        }

        public static Task UnsubscribeAsync(string topic)
        {
            return Topic(topic, false);
        }

        static Task Topic(string topic, bool subscribe)
        {
            if (topic == null || !Regex.IsMatch(topic, "^[a-zA-Z0-9_.~%-]{1,900}$"))
                return Task.FromException(new FirebaseException((int)Error.InvalidTopicName, "Invalid topic name: " + topic));
            lock (topics)
            {
                if (subscribe)
                    topics.Add(topic);
                else
                    topics.Remove(topic);
            }
            return Task.CompletedTask;
        }

        /// <summary>Host or test control: a push message arrives.</summary>
        public static void RaiseMessageReceived(FirebaseMessage message)
        {
            MessageReceived?.Invoke(null, new MessageReceivedEventArgs(message));
        }

        /// <summary>Host or test control: the token is refreshed.</summary>
        public static void RaiseTokenReceived(string newToken)
        {
            token = newToken;
            TokenReceived?.Invoke(null, new TokenReceivedEventArgs(newToken));
        }
    }
}
