// Stand-in for the Steam client library (the game's Steam connection). Init succeeds and records the
// app id; achievements triggered and cleared are kept in memory; StoreStats answers true. Owning
// another app is a purchase check: it answers not owned, and only a test may mark an app owned.
using System;
using System.Collections.Generic;

namespace Steamworks
{
    public struct AppId
    {
        public uint Value;
        public static implicit operator AppId(uint value) { return new AppId { Value = value }; }
        public static implicit operator AppId(int value) { return new AppId { Value = (uint)value }; }
    }

    public static class SteamClient
    {
        public static bool IsValid { get; private set; }
        public static AppId AppId { get; private set; }
        public static int CallbacksRun { get; private set; }

        static SteamClient() { UnityEngine.Engine.Resetting += () => { IsValid = false; CallbacksRun = 0; SteamUserStats.Reset(); SteamApps.Reset(); }; }

        public static void Init(uint appid, bool asyncCallbacks = true)
        {
            AppId = appid;
            IsValid = true;
        }

        public static void RunCallbacks()
        {
            if (IsValid) CallbacksRun++;
        }

        public static void Shutdown()
        {
            IsValid = false;
        }
    }

    public static class SteamUserStats
    {
        internal static readonly HashSet<string> Unlocked = new HashSet<string>();
        public static int StoresRequested { get; private set; }

        internal static void Reset() { Unlocked.Clear(); StoresRequested = 0; }

        /// <summary>The achievements unlocked on this client.</summary>
        public static IEnumerable<string> UnlockedAchievements { get { return Unlocked; } }

        public static bool StoreStats()
        {
            if (!SteamClient.IsValid) return false;
            StoresRequested++;
            return true;
        }
    }

    public static class SteamApps
    {
        static readonly HashSet<uint> owned = new HashSet<uint>();

        public static bool IsSubscribedToApp(AppId appid) { return SteamClient.IsValid && owned.Contains(appid.Value); }

        /// <summary>For tests only: marks an app as bought on this client.</summary>
        public static void MarkOwnedForTest(AppId appid) { owned.Add(appid.Value); }

        internal static void Reset() { owned.Clear(); }
    }
}

namespace Steamworks.Data
{
    public struct Achievement
    {
        readonly string id;

        public Achievement(string name) { id = name; }

        public string Identifier { get { return id; } }
        public bool State { get { return SteamUserStats.Unlocked.Contains(id); } }

        public bool Trigger(bool apply = true)
        {
            if (!SteamClient.IsValid) return false;
            SteamUserStats.Unlocked.Add(id);
            return true;
        }

        public bool Clear()
        {
            if (!SteamClient.IsValid) return false;
            return SteamUserStats.Unlocked.Remove(id);
        }
    }
}
