namespace SharedObjects
{
    using System;
    using System.Collections.Concurrent;

    /// <summary>
    /// Keeps one remote object reference for each URL, so every wrapper of a process talks to the
    /// same proxy.
    /// </summary>
    public static class JTRemotingHelper
    {
        private static readonly ConcurrentDictionary<string, object> RemoteObjects = new ConcurrentDictionary<string, object>();

        public static object GetObject(string url)
        {
            return RemoteObjects.GetOrAdd(url, u => Activator.GetObject(typeof(ICommunicationManager), u));
        }
    }
}
