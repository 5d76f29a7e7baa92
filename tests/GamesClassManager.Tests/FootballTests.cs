/*
 * Runs the football BLLs (match list, orders, bets, temp odds and super bets) against the database
 * started by DbTest. Each test uses its own siteid, and every check filters by it. Most tests hand
 * a BLL to Records, which adds two filled rows, reads, lists, pages and updates them. They then
 * delete the first id and expect GetModel to return null. The other tests add rows with chosen
 * fields and check the grouped counts, sums and lists the BLL builds from them.
 */
using System;
using System.Linq;
using BralaRia.ClassManager.BLL;
using BralaRia.ClassManager.Model;
using Xunit;

namespace GamesClassManager.Tests
{
    public class FootballTests : DbTest
    {
        [Fact]
        public void Matches()
        {
            var bll = new wap2_games_TBaList_BLL(Instance);
            // The key is passed as "ID" because Records finds it with GetProperty, which is
            // case-sensitive, so the default "id" would not match this model's key property.
            long id = Records<wap2_games_TBaList_Model>(bll, 401, key: "ID");
            bll.Delete(id);
            Assert.Null(bll.GetModel(id));
        }

        [Fact]
        public void MatchLeagues()
        {
            var bll = new wap2_games_TBaList_BLL(Instance);
            // Four matches are all filled from seed 1, so only the title and the deleted flag
            // differ: two share a title and one is flagged deleted.
            foreach (var (title, deleted) in new[] { ("英超", 0), ("英超", 0), ("西甲", 1), ("意甲", 0) })
            {
                var match = Fill<wap2_games_TBaList_Model>(409, 1);
                match.p_title = title;
                match.p_del = deleted;
                bll.Add(match);
            }
            // The expected counts equal the distinct titles: undeleted rows hold 英超 twice and 意甲
            // once, giving 2, and adding the deleted 西甲 gives 3.
            Assert.Equal(2, bll.GetListCount_Big_Class("siteid=409"));
            Assert.Equal(3, bll.GetListCount_Big_Class_ALL("siteid=409"));
            Assert.Equal(new[] { "英超", "意甲" }, bll.GetListVo_Big_Class(10, 1, "siteid=409", "*", "ID", 0, 0).Select(m => m.p_title));
            Assert.Equal(new[] { "英超", "西甲", "意甲" }, bll.GetListVo_Big_Class_ALL(10, 1, "siteid=409", "*", "ID", 0, 0).Select(m => m.p_title));
            // A filter that leaves no undeleted row is expected to give null, not an empty list.
            Assert.Null(bll.GetListVo_Big_Class(10, 1, "siteid=409 and p_title='西甲'", "*", "ID", 0, 0));
        }

        [Fact]
        public void Orders()
        {
            var bll = new wap2_games_TBaOrder_BLL(Instance);
            long id = Records<wap2_games_TBaOrder_Model>(bll, 402, key: "ID");
            bll.Delete(id);
            Assert.Null(bll.GetModel(id));
        }

        [Fact]
        public void Bets()
        {
            var bll = new wap2_games_TBaPay_BLL(Instance);
            long id = Records<wap2_games_TBaPay_Model>(bll, 403, key: "ID");
            // After Records the stored rows hold the seed 3 values (the updated first row) and the
            // seed 2 values. Fill sets a decimal to seed + i/4 for its property position i, so i =
            // 5 gives 4.25 + 3.25 = 7.5, expected as 7.
            decimal money = Fill<wap2_games_TBaPay_Model>(403, 3).payCent + Fill<wap2_games_TBaPay_Model>(403, 2).payCent;
            Assert.Equal((long)decimal.Truncate(money), bll.GetListCount_Money("siteid=403"));
            Assert.Equal(2, bll.GetListVo("siteid=403").Count);
            bll.Delete(id);
            Assert.Null(bll.GetModel(id));
        }

        [Fact]
        public void BetsOfOneMatch()
        {
            var bll = new wap2_games_TBaPay_BLL(Instance);
            // Match 5 gets two type 1 bets (10 and 2.5) and one type 2 bet (4); the type 1 bet on
            // match 6 must stay out of the match 5 groups.
            foreach (var (payType, cent, match) in new[] { (1L, 10m, 5L), (1L, 2.5m, 5L), (2L, 4m, 5L), (1L, 7m, 6L) })
            {
                var bet = Fill<wap2_games_TBaPay_Model>(410, 1);
                bet.PayType = payType;
                bet.payCent = cent;
                bet.bcid = match;
                bll.Add(bet);
            }
            // Each grouped item carries the bet count in ID and the stake sum in payCent, so type
            // 1 gives (2, 12.5) and type 2 gives (1, 4). The list is sorted first so the checks do
            // not depend on the order returned.
            var perType = bll.GetListType7_countVo(410, 5).OrderBy(m => m.PayType).ToList();
            Assert.Equal(2, perType.Count);
            Assert.Equal((1L, 2L, 12.5m), (perType[0].PayType, perType[0].ID, perType[0].payCent));
            Assert.Equal((2L, 1L, 4m), (perType[1].PayType, perType[1].ID, perType[1].payCent));
            Assert.Null(bll.GetListType7_countVo(410, 7));
            Assert.Equal(2, bll.GetList_adminView_Bet_Vo_Count("siteid=410 and bcid=5 and PayType=1"));
            // With last argument 1 the rows are expected newest first, so the match 6 bet, added
            // last, leads.
            var admin = bll.GetList_adminView_Bet_Vo(10, 1, "siteid=410", "*", "ID", 0, 1);
            Assert.Equal(new[] { 7m, 4m, 2.5m, 10m }, admin.Select(m => m.payCent));
            Assert.Equal(6, admin[0].bcid);
        }

        [Fact]
        public void TempOdds()
        {
            var bll = new wap2_games_TBaPay_Temp_BLL(Instance);
            // No key is passed because this model's key property is the lower-case "id"; the
            // lookup by condition must also miss after the delete.
            long id = Records<wap2_games_TBaPay_Temp_Model>(bll, 404);
            bll.Delete(id);
            Assert.Null(bll.GetModel(id));
            Assert.Null(bll.GetModel("siteid=404 and id=" + id));
        }

        [Fact]
        public void SuperBets()
        {
            var bll = new wap2_games_TBaPay_super_BLL(Instance);
            long id = Records<wap2_games_TBaPay_super_Model>(bll, 405, key: "ID");
            decimal money = Fill<wap2_games_TBaPay_super_Model>(405, 3).payCent + Fill<wap2_games_TBaPay_super_Model>(405, 2).payCent;
            Assert.Equal((long)decimal.Truncate(money), bll.GetListCount_Money("siteid=405"));
            Assert.Equal(2, bll.GetListVo("siteid=405").Count);
            bll.Delete(id);
            Assert.Null(bll.GetModel(id));
        }
    }
}
