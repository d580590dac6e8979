/*
 * Checks two things: that screens opened through GameScreenManager's static calls open and close
 * as pushes, behind-pushes, replaces and pops change the stack, and that a Request sent through
 * DataContractSerializer comes back with only some of its fields.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using VelvaVel.Server;
using Xunit;
using static GameScreenManager;

public class JobTests
{
    /// <summary>
    /// Turns each screen into its Unity-style bool, which becomes false once the screen's
    /// GameObject is destroyed.
    /// </summary>
    private static bool[] Open(params UI.Screen[] screens) => Array.ConvertAll(screens, s => (bool)s);

    [Fact]
    public void ScreensPushBehindReplaceAndPop()
    {
        UI.Screen start = PushScreen(ScreenID.START_SCREEN);
        UI.Screen select = PushScreen(ScreenID.LEVEL_SELECT, true);
        // Worked trace: the stack [select, start] gains game on top, then start, the old top, is
        // closed, leaving [select, game].
        UI.Screen game = ReplaceScreen(ScreenID.GAMEPLAY_SCREEN);
        Assert.Equal(new[] { "StartScreen", "LevelSelectScreen", "GameScreen" }, new[] { start.name, select.name, game.name });
        Assert.Equal(new[] { false, true, true }, Open(start, select, game));
        // Closes game, the top, so select alone stays open.
        PopScreen();
        Assert.Equal(new[] { false, true, false }, Open(start, select, game));
        PopScreen();
        PopScreen();
        Assert.Equal(new[] { false, true }, Open(select, ReplaceScreen(ScreenID.GAME_OVER)));
        Assert.Throws<IndexOutOfRangeException>(() => PushScreen((ScreenID)6));
    }

    [Fact]
    public void RequestRoundTripLeavesNonSerializedFieldsAtDefaults()
    {
        var request = new Request { endpoint = "levels", method = "POST", utcOffset = 3600, cacheObjectIDs = new[] { "a" }, hitCacheSearch = new CacheSearchCriteria() };
        var serializer = new DataContractSerializer(typeof(Request));
        var stream = new MemoryStream();
        serializer.WriteObject(stream, request);
        // Rewinds the stream so that ReadObject starts at the written data, not at its end.
        stream.Position = 0;
        var copy = (Request)serializer.ReadObject(stream);
        Assert.Equal(("levels", "POST", 3600L), (copy.endpoint, copy.method, copy.utcOffset));
        Assert.NotNull(copy.requestData);
        Assert.False(copy.requireCacheDependencies);
        // These two were set before writing but come back null, so the serializer does not carry
        // them.
        Assert.Null(copy.cacheObjectIDs);
        Assert.Null(copy.hitCacheSearch);
    }
}
