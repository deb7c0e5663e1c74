/*
 * Checks two helper extensions with xUnit, then runs a three-player game through Host.Play and
 * reads what the players print.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

public class Tests
{
    [Fact]
    public void ShuffleStrKeepsTheCharacters()
    {
        // Sorting the shuffled string must give back the sorted input, so no character is lost or
        // added.
        Assert.Equal("0001122", string.Concat("2010120".ShuffleStr().OrderBy(c => c)));
    }

    [Fact]
    public void PartitionPutsTheRestLast()
    {
        List<List<int>> chunks = new List<int> { 1, 2, 3, 4, 5 }.partition(2);
        Assert.Equal(new[] { "12", "34", "5" }, chunks.Select(c => string.Concat(c)));
    }

    [Fact]
    public void PlayersShowConnIdAndHostDealsRoles()
    {
        StringWriter log = new StringWriter();
        // Labels and Debug.Log write to Console, so this captures everything the players print.
        Console.SetOut(log);
        PlayerRol[] players = Host.Play(0, -1, 2);
        PlayerRol host = players[0];
        Assert.Equal("001", string.Concat(host.Code.OrderBy(c => c)));
        Assert.Equal(host.Code[0] == '1', host.IsHunter);
        Assert.NotEqual(host.IsHunter, host.IsProp);
        Assert.Contains("Cannot get connId...", log.ToString());
        Assert.Equal(new[] { "connID: 0", "connID: 2" }, log.ToString().Split('\n').Where(l => l.StartsWith("connID")));
        // With code "001", player 2 is expected to read its own position, '1', as hunter.
        players[1].Code = "001";
        players[2].Code = "001";
        Assert.True(players[2].IsHunter);
    }
}
