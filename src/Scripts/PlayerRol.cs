/*
 * Assigns each player the prop or hunter role from a shared role string. The host picks a template
 * of 0s (props) and 1s (hunters) by player count, shuffles it and broadcasts it. Each client
 * stores it through Code, whose setter reads the character at the client's synced connection id.
 * The connId must arrive before the code, or SetRol returns without setting a role.
 */
using System.Collections.Generic;
using UnityEngine;
using Mirror;
using TMPro;

public class PlayerRol : NetworkBehaviour
{
    List<int> props = new List<int>();
    List<int> hunters = new List<int>();

    [SerializeField] TextMeshProUGUI text;

    string code = string.Empty;
    public string Code
    {
        get { return code; }
        set 
        {
            code = value;
            // Each assignment re-derives the role.
            SetRol(value);
        }
    }

    [SyncVar(hook = nameof(ShareConnId))]
    int connId = -1;

    bool isHunter;
    public bool IsHunter { get { return isHunter; } }
    bool isProp;
    public bool IsProp { get { return isProp; } }

    void Start()
    {
        if (!isLocalPlayer)
            return;

        CmdGetConnId();

        if (isServer)
        {
            CmdGenerateCode();
        }
    }

    [ClientRpc]
    public void RpcSetCode(string _code)
    {
        Code = _code;
    }

    [Command]
    public void CmdGenerateCode()
    {
        List<string> codes = new List<string>();

        codes.Add("0");
        codes.Add("01");
        codes.Add("001");
        codes.Add("0011");
        codes.Add("00011");

        int n = NetworkManager.singleton.numPlayers;
        // Index n - 1 picks the template, e.g. 3 players use "001": two props, one hunter.
        string toShuffle = codes[n - 1];

        string _code = toShuffle.ShuffleStr();
        RpcSetCode(_code);
    }

    [Command]
    public void CmdGetConnId()
    {
        connId = connectionToClient.connectionId;
        if (connId == -1)
        {
            Debug.Log("Cannot get connId...");
            return;
        }
    }

    void SetRol(string _code)
    {
        // -1 means the id has not synced yet.
        if (connId < 0 || connId >= _code.Length)
            return;

        // E.g. shuffled "10" with connId 0 gives a hunter.
        char c = _code[connId];

        switch(c)
        {
            case '0':
                isProp = true;
                isHunter = false;
                Debug.Log("You are a prop!");
                break;
            case '1':
                isProp = false;
                isHunter = true;
                Debug.Log("You are a hunter!");
                break;
        }
    }

    void ShareConnId(int oldValue, int newValue)
    {
        Debug.Log($"Your connId is: {connId}");
        text.SetText("connID: " + connId, true);
    }
}
