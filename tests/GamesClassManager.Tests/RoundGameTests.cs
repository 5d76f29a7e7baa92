/*
 * Checks the round-based game BLLs (each game table, its per-user money table, config and rank)
 * against the DbTest database, plus Tool.SaveGamesRank, whose rows are read back through the rank
 * BLL. Most tests run Records on a siteid of their own, then delete the first id and expect
 * GetModel to give null. The user-table tests also compare GetListCount_Money with the myMoney of
 * the two rows Records leaves, which hold the seed 3 and seed 2 values.
 */
using BralaRia.ClassManager.BLL;
using BralaRia.ClassManager.Model;
using Xunit;

namespace GamesClassManager.Tests
{
    public class RoundGameTests : DbTest
    {
        [Fact]
        public void SaveGamesRank()
        {
            // User 31 gets two results: flag "1" with 300, then flag "0" with -100 under a new
            // nickname. The rank row is expected to show 2 plays, 200 money and the latest
            // nickname, with rankTimes at 0 because +1 and -1 cancel.
            Tool.SaveGamesRank(215, 31, "王五", "Shoot", "1", 300);
            Tool.SaveGamesRank(215, 31, "王五改", "Shoot", "0", -100);
            var rank = new wap2_games_rank_BLL(BralaRia.ClassManager.Tool.WapTool._InstanceName).GetModel("siteid=215 and userid=31");
            Assert.Equal("射门", rank.gameCn);
            Assert.Equal("王五改", rank.nickName);
            Assert.Equal(2, rank.TimesTotal);
            Assert.Equal(200, rank.moneyTotal);
            Assert.Equal(0, rank.rankTimes);
            Assert.Equal(200, rank.rankMoney);
            // This game code has no known name and contains an apostrophe, so it should get the
            // same fallback name GetGameCN gives unknown codes; its single "0" result gives
            // rankTimes -1.
            Tool.SaveGamesRank(215, 32, "赵六", "o'war", "0", -50);
            rank = new wap2_games_rank_BLL(Instance).GetModel("siteid=215 and userid=32");
            Assert.Equal("当前", rank.gameCn);
            Assert.Equal(-1, rank.rankTimes);
            Assert.Equal(-50, rank.rankMoney);
        }

        [Fact]
        public void Apple()
        {
            var bll = new wap2_games_apple_BLL(Instance);
            // The default key "id" works here because Records looks it up with case-sensitive
            // GetProperty and these models name their key in lower case.
            long id = Records<wap2_games_apple_Model>(bll, 201);
            bll.Delete(id);
            Assert.Null(bll.GetModel(id));
        }

        [Fact]
        public void AppleUser()
        {
            var bll = new wap2_games_appleUser_BLL(Instance);
            long id = Records<wap2_games_appleUser_Model>(bll, 202);
            // The expected money is the seed 3 value plus the seed 2 value, matching the updated
            // first row and the untouched second row.
            Assert.Equal(Fill<wap2_games_appleUser_Model>(202, 3).myMoney + Fill<wap2_games_appleUser_Model>(202, 2).myMoney, bll.GetListCount_Money("siteid=202"));
            bll.Delete(id);
            Assert.Null(bll.GetModel(id));
        }

        [Fact]
        public void Horse()
        {
            var bll = new wap2_games_horse_BLL(Instance);
            long id = Records<wap2_games_horse_Model>(bll, 203);
            bll.Delete(id);
            Assert.Null(bll.GetModel(id));
        }

        [Fact]
        public void HorseUser()
        {
            var bll = new wap2_games_horseUser_BLL(Instance);
            long id = Records<wap2_games_horseUser_Model>(bll, 204);
            // The same sum check as for the apple users, here on the horse money table.
            Assert.Equal(Fill<wap2_games_horseUser_Model>(204, 3).myMoney + Fill<wap2_games_horseUser_Model>(204, 2).myMoney, bll.GetListCount_Money("siteid=204"));
            bll.Delete(id);
            Assert.Null(bll.GetModel(id));
        }

        [Fact]
        public void Quankun()
        {
            var bll = new wap2_games_quankun_BLL(Instance);
            long id = Records<wap2_games_quankun_Model>(bll, 205);
            bll.Delete(id);
            Assert.Null(bll.GetModel(id));
        }

        [Fact]
        public void QuankunUser()
        {
            var bll = new wap2_games_quankunUser_BLL(Instance);
            long id = Records<wap2_games_quankunUser_Model>(bll, 206);
            // The same sum check as for the apple users, here on the quankun money table.
            Assert.Equal(Fill<wap2_games_quankunUser_Model>(206, 3).myMoney + Fill<wap2_games_quankunUser_Model>(206, 2).myMoney, bll.GetListCount_Money("siteid=206"));
            bll.Delete(id);
            Assert.Null(bll.GetModel(id));
        }

        [Fact]
        public void Touzi()
        {
            var bll = new wap2_games_touzi_BLL(Instance);
            long id = Records<wap2_games_touzi_Model>(bll, 207);
            bll.Delete(id);
            Assert.Null(bll.GetModel(id));
        }

        [Fact]
        public void TouziUser()
        {
            var bll = new wap2_games_touziUser_BLL(Instance);
            long id = Records<wap2_games_touziUser_Model>(bll, 208);
            // The same sum check as for the apple users, here on the touzi money table.
            Assert.Equal(Fill<wap2_games_touziUser_Model>(208, 3).myMoney + Fill<wap2_games_touziUser_Model>(208, 2).myMoney, bll.GetListCount_Money("siteid=208"));
            bll.Delete(id);
            Assert.Null(bll.GetModel(id));
        }

        [Fact]
        public void Chuiniu()
        {
            var bll = new wap2_games_chuiniu_BLL(Instance);
            long id = Records<wap2_games_chuiniu_Model>(bll, 209);
            bll.Delete(id);
            Assert.Null(bll.GetModel(id));
        }

        [Fact]
        public void Shoot()
        {
            var bll = new wap2_games_shoot_BLL(Instance);
            long id = Records<wap2_games_shoot_Model>(bll, 210);
            bll.Delete(id);
            Assert.Null(bll.GetModel(id));
        }

        [Fact]
        public void Stone()
        {
            var bll = new wap2_games_stone_BLL(Instance);
            long id = Records<wap2_games_stone_Model>(bll, 211);
            bll.Delete(id);
            Assert.Null(bll.GetModel(id));
        }

        [Fact]
        public void War()
        {
            var bll = new wap2_games_war_BLL(Instance);
            long id = Records<wap2_games_war_Model>(bll, 212);
            bll.Delete(id);
            Assert.Null(bll.GetModel(id));
        }

        [Fact]
        public void Config()
        {
            var bll = new wap2_games_config_BLL(Instance);
            // The config table goes through the same record job as the game tables, with its own
            // siteid.
            long id = Records<wap2_games_config_Model>(bll, 213);
            bll.Delete(id);
            Assert.Null(bll.GetModel(id));
        }

        [Fact]
        public void Rank()
        {
            var bll = new wap2_games_rank_BLL(Instance);
            long id = Records<wap2_games_rank_Model>(bll, 214);
            // The where string carries its own order by. With top 1 the row with the larger
            // rankMoney is expected, and that is the first id, because its seed 3 update gives
            // larger filled numbers than seed 2.
            var best = bll.GetListVo("siteid=214 order by rankMoney desc", 1);
            Assert.Single(best);
            Assert.Equal(id, best[0].id);
            // Top 0 is expected to return every row; a condition with no match gives null.
            Assert.Equal(2, bll.GetListVo("siteid=214", 0).Count);
            Assert.Null(bll.GetListVo("siteid=-214", 0));
            bll.Delete(id);
            Assert.Null(bll.GetModel(id));
        }
    }
}
