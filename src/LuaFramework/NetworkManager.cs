/*
 * Keeps a list of TCP channels keyed by a string tag and drives them from Unity's frame loop.
 * Start creates the list, so the other methods need Start to have run first. Update ticks every
 * channel, and OnDestroy closes them all. CreateChannel returns the existing channel for a tag or
 * adds a new one, which keeps tags unique in the list. Connect and Close find a channel by tag and
 * do nothing when none matches.
 */
using System.Collections.Generic;
using UnityEngine;
using Network;
namespace LuaFramework {
    public class NetworkManager : Manager {
        //网络连接（长连接）
        List<TcpChannel> tcpChannels;

        protected override void Start()
        {
            tcpChannels = new List<TcpChannel>();
        }

        protected override void Update()
        {
            Tick();
        }

        private void OnDestroy()
        {
            CloseAll();
        }

        public void Tick() {
            int i = 0;
            while (i < tcpChannels.Count) {
                // Unscaled delta time keeps channel ticks at real-time speed even when
                // Time.timeScale is slowed or zero.
                tcpChannels[i].Tick(Time.unscaledDeltaTime);
                i++;
            }
        }

        public TcpChannel CreateChannel(string host, int port, string tag) {
            int i = 0;
            while (i < tcpChannels.Count) {
                TcpChannel channel = tcpChannels[i];
                // A match returns the existing channel untouched, so a second call with the same
                // tag but another host and port still gets the old channel.
                if (tag == channel.tag) {
                    return channel;
                }
                i++;
            }
            TcpChannel newChannel = new TcpChannel(host, port, tag);
            tcpChannels.Add(newChannel);
            return newChannel;
        }

        /// <summary>
        /// 连接服务器
        /// </summary>
        /// <param name="host">主机</param>
        /// <param name="port">端口</param>
        /// <param name="tag">自定义连接标签</param>
        public void Connect(string host, int port, string tag) {
            int i = 0;
            while (i < tcpChannels.Count) {
                TcpChannel channel = tcpChannels[i];
                if (tag == channel.tag) {
                    // The host and port given here are passed to the channel found, whatever it
                    // was created with.
                    channel.Connect(host, port);
                    return;
                }
                i++;
            }
        }

        /// <summary>
        /// 关闭连接
        /// </summary>
        /// <param name="tag"></param>
        public void Close(string tag) {
            int i = 0;
            while (i < tcpChannels.Count) {
                TcpChannel channel = tcpChannels[i];
                if (tag == channel.tag) {
                    channel.Close();
                    // The return right after RemoveAt stops the loop, so the indices shifted by
                    // the removal are never visited.
                    tcpChannels.RemoveAt(i);
                    return;
                }
                i++;
            }
        }

        /// <summary>
        /// 关闭所有连接
        /// </summary>
        public void CloseAll() {
            // The list is null if Start never ran, for example when the object is destroyed before
            // its first frame.
            if (tcpChannels == null) {
                return;
            }
            for (int channelIndex = 0; channelIndex < tcpChannels.Count; channelIndex++)
            {
                tcpChannels[channelIndex].Close();
            }
            // After the clear, CreateChannel builds fresh channels even for previously used tags.
            tcpChannels.Clear();
        }
    }
}
