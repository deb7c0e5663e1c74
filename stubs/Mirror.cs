// Stand-in for Mirror: each player object is one copy shared by host and clients,
// so a [Command] or [ClientRpc] method simply runs where it is called.
using System;
using System.Reflection;
using UnityEngine;

namespace Mirror
{
    public class SyncVarAttribute : Attribute
    {
        public string hook;
    }

    public class CommandAttribute : Attribute
    {
    }

    public class ClientRpcAttribute : Attribute
    {
    }

    public class NetworkConnection
    {
        public int connectionId;
    }

    public class NetworkManager
    {
        public static NetworkManager singleton;
        public int numPlayers;
    }

    public class NetworkBehaviour : MonoBehaviour
    {
        /// <summary>
        /// Settable fields here; in Mirror these are read-only properties Mirror sets itself.
        /// </summary>
        public bool isLocalPlayer;
        public bool isServer;
        public NetworkConnection connectionToClient;

        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
        object sent;

        public NetworkBehaviour()
        {
            sent = MemberwiseClone();
        }

        // As Mirror does: runs the hook of each changed SyncVar
        public void SendSyncVars()
        {
            foreach (FieldInfo field in GetType().GetFields(Private))
            {
                SyncVarAttribute syncVar = field.GetCustomAttribute<SyncVarAttribute>();
                object old = field.GetValue(sent), value = field.GetValue(this);
                if (syncVar?.hook != null && !Equals(old, value))
                    GetType().GetMethod(syncVar.hook, Private).Invoke(this, new[] { old, value });
            }
            sent = MemberwiseClone();
        }
    }
}
