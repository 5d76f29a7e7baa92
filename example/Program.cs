// A host page in miniature: stores a chat message, a round of stone and a rank, and reads them back.
using System;
using BralaRia.ClassManager.BLL;
using BralaRia.ClassManager.Model;

public static class Program
{
    public static void Main()
    {
        const string instance = "kelinkWAP_Check";
        // The one instance name is handed to every business object built below, so each of them is
        // set up from the same setting.
        var chat = new wap2_games_chat_BLL(instance);
        long chatId = chat.Add(new wap2_games_chat_Model { siteid = 1, gameEn = "stone", gameCn = GamesClassManager.Tool.GetGameCN("stone"), userid = 1000, nickName = "张三", content = "[b]开局了[/b]", addtime = DateTime.Now });
        // The id returned by Add is the key for this read-back, so the printed message is the row
        // just inserted.
        var message = chat.GetModel(chatId);
        Console.WriteLine("chat #" + message.id + " " + message.nickName + ": " + message.content);

        var stone = new wap2_games_stone_BLL(instance);
        long stoneId = stone.Add(new wap2_games_stone_Model { siteid = 1, userid = 1000, nickName = "张三", myMoney = 100, myStone = 1, state = 0, addtime = DateTime.Now, winTime = DateTime.Now });
        var round = stone.GetModel(stoneId);
        Console.WriteLine("stone #" + round.id + " " + round.nickName + " bets " + round.myMoney + " on " + GamesClassManager.Tool.GetStoneType(round.myStone.ToString()));

        // These two calls use the same site, user and game and differ only in the fifth argument
        // and the amount, so the rank row read next is whatever both calls left behind.
        GamesClassManager.Tool.SaveGamesRank(1, 1000, "张三", "stone", "1", 100);
        GamesClassManager.Tool.SaveGamesRank(1, 1000, "张三", "stone", "0", 40);
        // This GetModel overload takes a raw where-clause string instead of an id; the leading
        // space keeps it apart from the SQL text it is appended to.
        var rank = new wap2_games_rank_BLL(instance).GetModel(" siteid=1 and gameen='stone' and userid=1000");
        Console.WriteLine("rank of " + rank.nickName + " in " + rank.gameCn + ": rounds " + rank.TimesTotal + ", rankTimes " + rank.rankTimes + ", rankMoney " + rank.rankMoney);
        // The count uses a bare filter text, with no "where" keyword, which the count method adds
        // itself.
        Console.WriteLine("chat messages on site 1: " + chat.GetListCount("siteid=1"));
    }
}
