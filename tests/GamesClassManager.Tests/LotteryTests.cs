/*
 * Checks the lottery BLLs (draw tables, bet tables and the lucky28 tables) against the DbTest
 * database, each test on its own siteid. The MarkSix, happyTen and waBao BLLs read and delete by
 * siteid and id, so their tests give Records a get delegate that calls GetModel(siteid, id). The
 * three bet tables share BetRecords. After the common record job it checks the stake sum and the
 * full list, then uses AssertWinList to check the win list joined to the host's user table.
 */
using System;
using BralaRia.ClassManager.BLL;
using BralaRia.ClassManager.Model;
using Xunit;

namespace GamesClassManager.Tests
{
    public class LotteryTests : DbTest
    {
        [Fact]
        public void MarkSix()
        {
            var bll = new wap2_games_MarkSix_BLL(Instance);
            long id = Records<wap2_games_MarkSix_Model>(bll, 301, get: x => bll.GetModel(301, x));
            bll.Delete(301, id);
            Assert.Null(bll.GetModel(301, id));
        }

        [Fact]
        public void MarkSixBet()
        {
            BetRecords<wap2_games_MarkSix_bet_Model>(new wap2_games_MarkSix_bet_BLL(Instance), 302);
        }

        [Fact]
        public void HappyTen()
        {
            var bll = new wap2_games_happyTen_BLL(Instance);
            long id = Records<wap2_games_happyTen_Model>(bll, 303, get: x => bll.GetModel(303, x));
            bll.Delete(303, id);
            Assert.Null(bll.GetModel(303, id));
        }

        [Fact]
        public void HappyTenBet()
        {
            BetRecords<wap2_games_happyTen_bet_Model>(new wap2_games_happyTen_bet_BLL(Instance), 304);
        }

        [Fact]
        public void WaBao()
        {
            var bll = new wap2_games_waBao_BLL(Instance);
            long id = Records<wap2_games_waBao_Model>(bll, 305, get: x => bll.GetModel(305, x));
            // No marked draw exists yet, so the pass count starts at 0.
            Assert.Equal(0, bll.GetPassCount("305"));
            // This draw is marked through ball8 and opened 90 minutes back, and the seed 5 and
            // seed 6 draws are added after it.
            var draw = Fill<wap2_games_waBao_Model>(305, 4);
            draw.ball8 = "豹";
            draw.OpenTime = DateTime.Now.AddMinutes(-90);
            bll.Add(draw);
            bll.Add(Fill<wap2_games_waBao_Model>(305, 5));
            bll.Add(Fill<wap2_games_waBao_Model>(305, 6));
            // GetPassTime is expected near 90, the age of that OpenTime; the 89 to 91 range leaves
            // room for rounding and the clock moving during the test.
            Assert.InRange(bll.GetPassTime("305"), 89, 91);
            Assert.Equal(2, bll.GetPassCount("305"));
            bll.Delete(305, id);
            Assert.Null(bll.GetModel(305, id));
        }

        [Fact]
        public void WaBaoBet()
        {
            BetRecords<wap2_games_waBao_bet_Model>(new wap2_games_waBao_bet_BLL(Instance), 306);
        }

        [Fact]
        public void Lucky28()
        {
            var bll = new wap2_games_lucky28_BLL(Instance);
            long id = Records<wap2_games_lucky28_Model>(bll, 307);
            bll.Delete(id);
            Assert.Null(bll.GetModel(id));
        }

        [Fact]
        public void Lucky28User()
        {
            var bll = new wap2_games_lucky28User_BLL(Instance);
            long id = Records<wap2_games_lucky28User_Model>(bll, 308);
            // The expected sum takes the seed 3 row (updated by Records) and the seed 2 row; for a
            // long myMoney at position i = 5, Fill gives 35 and 25, so 60.
            long money = Fill<wap2_games_lucky28User_Model>(308, 3).myMoney + Fill<wap2_games_lucky28User_Model>(308, 2).myMoney;
            Assert.Equal(money, bll.GetListCount_Money("siteid=308"));
            Assert.Equal(money, bll.GetTotalMoneyCount("siteid=308"));
            // A condition matching no rows is expected to give 0 rather than null.
            Assert.Equal(0, bll.GetTotalMoneyCount("siteid=-308"));
            bll.Delete(id);
            Assert.Null(bll.GetModel(id));
        }

        /// <summary>A bet table's record job, its stake sum (betMoney * num), its full list and its win list.</summary>
        static void BetRecords<T>(dynamic bll, long siteid) where T : new()
        {
            // bll is cast to object because a call with a dynamic argument is bound at run time,
            // and C# allows no lambda such as get in such a call.
            long id = Records<T>((object)bll, siteid, get: x => bll.GetModel(siteid, x));
            // After Records' update, record 1 holds the seed 3 values and record 2 the seed 2
            // values, so these two models match what is stored.
            dynamic changed = Fill<T>(siteid, 3), second = Fill<T>(siteid, 2);
            Assert.Equal(changed.betMoney * changed.num + second.betMoney * second.num, bll.GetListCount_Money("siteid=" + siteid));
            Assert.Equal(2, bll.GetListVo_ALL("siteid=" + siteid).Count);
            // The seed 2 row is fetched through the list and compared, skipping id and idname,
            // which Fill leaves unset.
            AssertFields(second, bll.GetListVo_ALL("siteid=" + siteid + " and HangBiaoShi=2")[0], "id", "idname");
            AssertWinList(bll, siteid, id, "hangbiaoshi");
            bll.Delete(siteid, id);
            Assert.Null(bll.GetModel(siteid, id));
        }

        /// <summary>The win list holds the paid-out bets (state 2) with the player's idname from the host's user table.</summary>
        static void AssertWinList(dynamic bll, long siteid, long id, string order)
        {
            // No filled bet has state 2, because Fill gives seeds 2 and 3 larger numbers, so a
            // state 2 filter is expected to give null.
            Assert.Null(bll.GetListVo_Win(10, 1, "siteid=" + siteid + " and state=2", "*", order, 0, 0));
            dynamic bet = bll.GetModel(siteid, id);
            bet.state = 2;
            // The userid comes from the siteid so each bet table gets its own user row; for
            // example, siteid 302 gives 30201 and the idname "id30201".
            bet.userid = siteid * 100 + 1;
            bll.Update(bet);
            AddUser(bet.userid, "用户" + siteid, "id" + bet.userid);
            // This call filters by siteid alone yet expects a single row, the bet just set to
            // state 2, with the idname taken from the user row added above.
            var wins = bll.GetListVo_Win(10, 1, "siteid=" + siteid, "*", order, 0, 0);
            Assert.Single(wins);
            Assert.Equal("id" + bet.userid, wins[0].idname);
            Assert.Equal(bet.nickname, wins[0].nickname);
            Assert.Equal(bet.num, wins[0].num);
        }
    }
}
