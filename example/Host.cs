// The start: the host's part, as Unity and Mirror would do it.
using System;
using System.Reflection;
using Mirror;
using TMPro;

public static class Host
{
    const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

    /// <summary>
    /// Builds one player per connection id, in argument order, with the first as server. At least
    /// one id is needed, since players[0] is indexed.
    /// </summary>
    public static PlayerRol[] Play(params int[] connectionIds)
    {
        NetworkManager.singleton = new NetworkManager { numPlayers = connectionIds.Length };
        PlayerRol[] players = Array.ConvertAll(connectionIds, id => new PlayerRol
        {
            isLocalPlayer = true,
            connectionToClient = new NetworkConnection { connectionId = id }
        });
        players[0].isServer = true;
        foreach (PlayerRol player in players)
        {
            typeof(PlayerRol).GetField("text", Private).SetValue(player, new TextMeshProUGUI());
            typeof(PlayerRol).GetMethod("Start", Private).Invoke(player, null);
        }
        // Runs in a separate pass after every Start, so the hooks fire for SyncVars that differ
        // from their values at construction, whichever Start changed them.
        foreach (PlayerRol player in players)
            player.SendSyncVars();
        return players;
    }

    static void Main(string[] args)
    {
        Play(Array.ConvertAll(args, int.Parse));
    }
}
